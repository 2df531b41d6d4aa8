<%@ Page Language="C#" Inherits="Express.Common.Web.Resources.MobileLoginPage" %>
<!DOCTYPE html>
<html>
<head><title>Login</title><meta name="viewport" content="width=device-width" /></head>
<body>
<form runat="server">
<h2>Login</h2>
<cl:Equal ID="logicLogin" runat="server" Scope="page" Param="ErrorType" Value="LoginFailure"><p class="msg msg-error">Login failed - check your domain, user name and password.</p></cl:Equal>
<p>Domain <cw:TextBox ID="txtDomain" runat="server" /></p>
<p>User name <cw:TextBox ID="txtUsername" runat="server" /></p>
<p>Password <cw:TextBox ID="txtPassword" runat="server" TextMode="Password" /></p>
<p><asp:Button ID="btnLogin" runat="server" Text="Login" OnClick="btnLogin_Click" /></p>
</form>
</body>
</html>
