<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Inherits="Express.Common.Web.Admin.EmailSetup" %>
<%@ Import Namespace="Express.Common.Web" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h2><%= ExpressSuite.EmailServerConfiguration %></h2>
<p><asp:Label ID="span1" runat="server" Text="<%$ Code: ExpressSuite.SetupYourCompanySSMTPServerSettings %>" /></p>
<div id="emailerrors" runat="server" visible="false"></div>
<p><%= ExpressSuite.SMTPServer %> <cw:TextBox ID="txtSMTPServer" runat="server" IsRequired="true" ControlName="SMTP Server" /></p>
<p><%= ExpressSuite.EmailAddress %> <cw:TextBox ID="txtEmailAddress" runat="server" IsRequired="true" ControlName="Email Address" /></p>
<p><%= ExpressSuite.UserName %> <cw:TextBox ID="txtUserName" runat="server" /></p>
<p><%= ExpressSuite.Password %> <cw:TextBox ID="txtPassword" runat="server" TextMode="Password" /></p>
<p><%= ExpressSuite.Port %> <cw:TextBox ID="txtPort" runat="server" IsNumeric="true" ControlName="Port" /></p>
<p><cw:CheckBox ID="chkSecureConnection" runat="server" Text="<%$ Code: ExpressSuite.SecureConnection %>" /></p>
<p><asp:Button ID="cmdUpdateEmail" runat="server" Text="<%$ Code: ExpressSuite.Save %>" OnClick="cmdUpdateEmail_Click" /></p>
<cl:Equal ID="logicTestEmail" runat="server" Scope="page" Param="IsEmailSetup" Value="true">
  <h3><%= ExpressSuite.TestEmailSettings %></h3>
  <p><asp:Label ID="Label1" runat="server" Text="<%$ Code: ExpressSuite.EnterAnyValidEmailAddressToRun %>" /></p>
  <div id="testemailmsg" runat="server" visible="false"></div>
  <p><cw:TextBox ID="txtSampleEmailAddress" runat="server" /> <asp:Button ID="cmdTestEmail" runat="server" Text="<%$ Code: ExpressSuite.Send %>" OnClick="cmdTestEmail_Click" /></p>
</cl:Equal>
</asp:Content>
