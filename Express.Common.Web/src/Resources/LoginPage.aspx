<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Inherits="Express.Common.Web.Resources.LoginPage" %>
<%@ Import Namespace="Express.Common.Web" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h2>Login</h2>
<div id="loginerrors" runat="server" visible="false"></div>
<asp:Panel runat="server" DefaultButton="btnLogin">
<p><%= ExpressSuite.UserName %> <cw:TextBox ID="txtUsername" runat="server" /></p>
<p><%= ExpressSuite.Password %> <cw:TextBox ID="txtPassword" runat="server" TextMode="Password" /></p>
<p><asp:Button ID="btnLogin" runat="server" Text="Login" OnClick="btnLogin_Click" /></p>
</asp:Panel>
</asp:Content>
