<%@ Control Language="C#" Inherits="Express.SE.Web.LineItem" %>
<tr id="divLineItem" runat="server">
  <td id="LineNoCell" runat="server"><a id="ServiceNo" runat="server" href="#"><%= ServiceItem.Ext_Line %></a></td>
  <td><%= ServiceItem.Service %></td><td><%= ServiceItem.Short_Text %></td><td><%= ServiceItem.Quantity %></td>
  <td><%= ServiceItem.Base_Uom %></td><td><%= ServiceItem.Gr_Price %></td><td><%= ServiceItem.Net_Value %></td>
</tr>
<tr id="DetailsLine" runat="server">
  <td colspan="7">G/L Account <%= AccountAssignment.Gl_Account %> | Cost Centre <%= AccountAssignment.Costcenter %> | Order <%= AccountAssignment.Order %> | WBS Element <%= AccountAssignment.Wbs_Elem %></td>
</tr>
<ajaxToolkit:CollapsiblePanelExtender ID="cpeMoreDetails" runat="server" TargetControlID="DetailsLine" ExpandControlID="ServiceNo" CollapseControlID="ServiceNo" Collapsed="true" OnResolveControlID="cpeMoreDetails_ResolveControlId" />
