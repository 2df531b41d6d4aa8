<%@ Page Language="C#" MasterPageFile="~/MobileMaster.Master" Inherits="Express.PO.Web.Mobile.PRItemDetails" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h2 id="PRHeader" runat="server"></h2>
<% if (Item == null) { %><p>The requisition item was not found.</p><% } else { %>
<p><%= Item.Short_Text %><br />
Quantity <%= Item.Quantity %> <%= Item.Unit %>, net value <%= ReqDetailInfo.NetValue(Item).ToString("#,##0.00") %>, total <%= ReqDetailInfo.TotalValue(Item).ToString("#,##0.00") %> <%= Item.Currency %><br />
Requested by <%= Item.Preq_Name %>, created by <%= Item.Created_By %>, delivery <%= Item.Deliv_Date %><br />
Material <%= Item.Material %>, plant <%= Item.Plant %></p>
<p><%= ReqDetailInfo.HeaderText %></p>
<% } %>
<p><a href='LineItemDetails.aspx?PONumber=<%= PONumber %>&amp;item=<%= POItem %>'>Back</a></p>
</asp:Content>
