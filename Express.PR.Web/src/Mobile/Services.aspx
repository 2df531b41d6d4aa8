<%@ Page Language="C#" MasterPageFile="~/MobileMaster.Master" Inherits="Express.PR.Web.Mobile.Services" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<div id="divPRNotFound" runat="server"><p>The requisition item is not awaiting your approval.</p></div>
<div id="divPRFound" runat="server">
  <asp:Repeater ID="rptSevices" runat="server"><ItemTemplate>
    <p><%# Eval("Line") %> <%# Eval("ServiceNo") %> <%# Eval("ShortText") %> - <%# Eval("Quantity") %> <%# Eval("Unit") %> - <%# Eval("NetValue") %></p>
  </ItemTemplate></asp:Repeater>
</div>
<p><a href="PRApprove.aspx?PRNumber=<%= PRNumber %>&amp;Item=<%= Item %>">Back</a></p>
</asp:Content>
