<%@ Page Language="C#" MasterPageFile="~/MobileMaster.Master" Inherits="Express.PO.Web.Mobile.Notes" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h2 id="POHeader" runat="server"></h2>
<p>Header text<br /><cw:TextArea ID="lblHeaderText" runat="server" ReadOnly="true" /></p>
<p>Header note<br /><cw:TextArea ID="lblHeaderNote" runat="server" ReadOnly="true" /></p>
<p><a id="lnkback" runat="server" href="POApprove.aspx"><asp:Literal ID="Literal1" runat="server" Text="Back" /></a></p>
</asp:Content>
