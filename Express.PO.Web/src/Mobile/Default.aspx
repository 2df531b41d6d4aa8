<%@ Page Language="C#" MasterPageFile="~/MobileMaster.Master" Inherits="Express.Common.Web.Helper.ExpressPage" %>
<%@ Import Namespace="BLayer" %>
<%-- The mobile list, which SwitchView, the phone redirect and the approval page's OK button open: the current queue's purchase orders. --%>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<% UserDS.HeaderDataTable pos; UserDS.LineItemDataTable items;
   if (!CacheEngine.GetUsersPurchaseOrders(CurrentUserQueue, out pos, out items)) { %><p>The purchase orders are being loaded from SAP. Please refresh in a moment.</p><% } else foreach (UserDS.HeaderRow po in pos) { %>
<p><a href='POApprove.aspx?PONumber=<%= po.PONumber %>'><%= po.PONumber %></a> <%= po.VendorName %><br /><%= po.TargetVal.ToString("#,##0.00") %> <%= po.Currency %></p>
<% } %>
</asp:Content>
