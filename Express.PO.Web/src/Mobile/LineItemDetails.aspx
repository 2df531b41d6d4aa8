<%@ Page Language="C#" MasterPageFile="~/MobileMaster.Master" Inherits="Express.PO.Web.Mobile.LineItemDetails" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h2 id="HeaderCaption" runat="server"></h2>
<% if (ReqRow == null) { %><p>Item <%= LineItem %> of purchase order <%= PONumber %> was not found.</p><% } else { %>
  <p><%= ReqRow.ShortText %><br />
  Quantity <%= ReqRow.DisplayQuantity %> <%= ReqRow.Unit %> at <%= ReqRow.NetPrice.ToString("#,##0.00") %>, total <%= ReqRow.Total.ToString("#,##0.00") %> <%= HeaderRecord.Currency %><br />
  Material group <%= ReqRow.MaterialGroup %>, plant <%= ReqRow.Plant %><br />
  G/L account <%= ReqRow.GLAcc %>, cost centre <%= ReqRow.CostCentre %>, order <%= ReqRow.OrderNo %>, WBS element <%= ReqRow.WBSElement %><br />
  <%= ReqRow.ItemText %></p>
  <cl:Equal ID="Equal14" runat="server" Scope="page" Param="ShowDownPmt" Value="true"><p>Down payment due <%= POInfo.GetLineItemPmtDueDate(LineItem) %></p></cl:Equal>
  <cl:Equal ID="notFoundChk" runat="server" Scope="page" Param="HasRequisition" Value="true"><p><a href='PRItemDetails.aspx?PRNumber=<%= ReqRow.RequisitionNo %>&amp;Item=<%= ReqRow.RequisitionItem %>&amp;PONumber=<%= PONumber %>&amp;POItem=<%= LineItem %>'>Requisition <%= ReqRow.RequisitionNo %> / <%= ReqRow.RequisitionItem %></a></p></cl:Equal>
<% } %>
<p><a id="lnkback" runat="server" href="POApprove.aspx"><asp:Literal ID="Literal1" runat="server" Text="Back" /></a></p>
</asp:Content>
