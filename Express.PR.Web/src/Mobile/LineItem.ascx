<%@ Control Language="C#" Inherits="Express.PR.Web.Mobile.LineItem" %>
<%@ Import Namespace="System.Data" %>
<p><a href="BulkApprove.aspx?Id=<%= ReqNo %>">Approve or reject requisition <%= ReqNo %></a></p>
<asp:Repeater ID="rptLineItems" runat="server">
<ItemTemplate><p>
  <cl:Equal runat="server" Scope="page" Param="IsPRBulkApproveDalvavik" Value="true"><input id="chkBulkApprove" runat="server" type="checkbox" /></cl:Equal>
  <asp:HiddenField ID="hiddenLineItem" runat="server" Value='<%# ((DataRow)Container.DataItem)["Item"] %>' />
  <a href='PRApprove.aspx?PRNumber=<%# ((DataRow)Container.DataItem)["PRNumber"] %>&amp;Item=<%# ((DataRow)Container.DataItem)["Item"] %>'>Item <%# ((DataRow)Container.DataItem)["Item"] %></a>
  <%# ((DataRow)Container.DataItem)["ShortText"] %> - <%# ((DataRow)Container.DataItem)["DisplayQuantity"] %> <%# ((DataRow)Container.DataItem)["Unit"] %>
  - <%# ((DataRow)Container.DataItem)["Total"] %> <%# ((DataRow)Container.DataItem)["Currency"] %>
</p></ItemTemplate>
</asp:Repeater>
