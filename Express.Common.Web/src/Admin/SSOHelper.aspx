<%@ Page Language="C#" Inherits="Express.Common.Web.Admin.SSOHelper" %>
<%@ Import Namespace="Express.Common.Web" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>SSO Test Page</title></head>
<body>
<form id="form1" runat="server">
<h2><%= ExpressSuite.SSOTestPage %></h2>
<h3><asp:Literal ID="Literal1" runat="server" Text="Windows integrated identity" /></h3>
<div id="errors" runat="server" visible="false"></div>
<p><%= ExpressSuite.URL %> <asp:TextBox ID="txtURL" runat="server" Columns="60" /></p>
<p>User agent <asp:TextBox ID="txtWinUserAgent" runat="server" Columns="60" /></p>
<p><asp:Button ID="cmdTest" runat="server" Text="<%$ Code: ExpressSuite.Test %>" OnClick="cmdTest_Click" /></p>
<h3><asp:Literal ID="Literal2" runat="server" Text="User name and password" /></h3>
<div id="errors2" runat="server" visible="false"></div>
<p>Domain <asp:TextBox ID="txtDomain" runat="server" /></p>
<p><%= ExpressSuite.UserName %> <asp:TextBox ID="txtUserName" runat="server" /></p>
<p><%= ExpressSuite.Password %> <asp:TextBox ID="txtPassword" runat="server" TextMode="Password" /></p>
<p><asp:Literal ID="Literal3" runat="server" Text="<%$ Code: ExpressSuite.URL %>" /> <asp:TextBox ID="txtURL2" runat="server" Columns="60" /></p>
<p>Authentication <asp:DropDownList ID="cboAuthMethod" runat="server">
  <asp:ListItem>Basic</asp:ListItem><asp:ListItem>Digest</asp:ListItem><asp:ListItem>Kerberos</asp:ListItem><asp:ListItem>Negotiate</asp:ListItem><asp:ListItem>NTLM</asp:ListItem>
</asp:DropDownList></p>
<p>User agent <asp:TextBox ID="txtUserAgent" runat="server" Columns="60" /></p>
<p><asp:Button ID="cmdTest1" runat="server" Text="<%$ Code: ExpressSuite.Test %>" OnClick="cmdTest1_Click" /></p>
<h3><asp:Literal ID="Literal4" runat="server" Text="Basic authentication header" /></h3>
<div id="errors3" runat="server" visible="false"></div>
<p><%= ExpressSuite.UserName %> <asp:TextBox ID="txtUserNameSimple" runat="server" /></p>
<p><%= ExpressSuite.Password %> <asp:TextBox ID="txtPasswordSimple" runat="server" TextMode="Password" /></p>
<p><asp:Literal ID="Literal5" runat="server" Text="<%$ Code: ExpressSuite.URL %>" /> <asp:TextBox ID="txtUrlSimple" runat="server" Columns="60" /></p>
<p>User agent <asp:TextBox ID="txtUserAgentSimple" runat="server" Columns="60" /></p>
<p><asp:Button ID="Button1" runat="server" Text="<%$ Code: ExpressSuite.Test %>" OnClick="cmdTest2_Click" /></p>
<asp:GridView ID="grdCookie" runat="server" AutoGenerateColumns="false" EmptyDataText="<%$ Code: ExpressSuite.NoCookiesFound %>">
  <Columns><asp:BoundField HeaderText="<%$ Code: ExpressSuite.CookieName %>" DataField="Name" /><asp:BoundField HeaderText="<%$ Code: ExpressSuite.Value %>" DataField="Value" />
    <asp:BoundField HeaderText="Domain" DataField="Domain" /><asp:BoundField HeaderText="<%$ Code: ExpressSuite.Expires %>" DataField="Expires" /></Columns>
</asp:GridView>
</form>
</body>
</html>
