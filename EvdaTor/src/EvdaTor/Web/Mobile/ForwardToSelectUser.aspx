<%@ Page Language="C#" MasterPageFile="~/MobileMaster.Master" Inherits="EvdaTor.Web.Mobile.ForwardToSelectUser" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h2>Forward invoice <%: InvoiceNoFiscalYear %> to</h2>
<p>First Name <cw:TextBox ID="txtFirstName" runat="server" /></p>
<p>Last Name <cw:TextBox ID="txtLastName" runat="server" /></p>
<p><asp:Button ID="cmdSearch" runat="server" Text="Search" OnClick="cmdSearch_Click" /></p>
<asp:Repeater ID="rptUserList" runat="server">
  <ItemTemplate><p><a href='Forward.aspx?Id=<%# Server.UrlEncode(InvoiceNoFiscalYear) %>&amp;SAPUserName=<%# Server.UrlEncode((string)Eval("SAPUserName")) %>'><%# Eval("SAPUserName") %></a></p></ItemTemplate>
</asp:Repeater>
<ul id="pager" runat="server"></ul>
</asp:Content>
