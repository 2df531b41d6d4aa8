<%@ Page Language="C#" MasterPageFile="~/MobileMaster.Master" Inherits="Express.PR.Web.Mobile.Notes" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<div id="divPRNotFound" runat="server"><p>The requisition item is not awaiting your approval.</p></div>
<div id="divPRFound" runat="server">
  <p>Header note<br /><cw:TextBox ID="txtHeaderText" runat="server" TextMode="MultiLine" ReadOnly="true" /></p>
  <p>Item text<br /><cw:TextBox ID="txtItemText" runat="server" TextMode="MultiLine" ReadOnly="true" /></p>
  <p>Item note<br /><cw:TextBox ID="txtItemNote" runat="server" TextMode="MultiLine" ReadOnly="true" /></p>
</div>
<p><a href="PRApprove.aspx?PRNumber=<%= PRNumber %>&amp;Item=<%= Item %>">Back</a></p>
</asp:Content>
