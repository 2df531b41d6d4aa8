<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Inherits="Express.Common.Web.Admin.SAPSetup" %>
<%@ Import Namespace="Express.Common.Web" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h2><asp:Literal ID="Literal1" runat="server" Text="<%$ Code: ExpressSuite.SAPConnectionConfiguration %>" /></h2>
<p><asp:Label ID="span1" runat="server" Text="<%$ Code: ExpressSuite.SetupYourSAPConnectionDetails %>" /></p>
<div id="saperrors" runat="server" visible="false"></div>
<p>Connection type
  <asp:DropDownList ID="cboConnectionType" runat="server" AutoPostBack="true">
    <asp:ListItem>Application Server</asp:ListItem><asp:ListItem>Group Server</asp:ListItem>
  </asp:DropDownList></p>
<cl:Equal ID="lgcAppServer" runat="server" Scope="page" Param="IsApplicationConnectionType" Value="true">
  <p><%= ExpressSuite.Server %> <cw:TextBox ID="txtServer" runat="server" ControlName="Server" /></p>
  <p><%= ExpressSuite.SystemNo %> <cw:TextBox ID="txtSysNo" runat="server" ControlName="System No" /></p>
</cl:Equal>
<cl:Equal ID="lgcGroupServer" runat="server" Scope="page" Param="IsApplicationConnectionType" Value="false">
  <p>Message server <cw:TextBox ID="txtMessageServer" runat="server" /></p>
  <p>System Id <cw:TextBox ID="txtSystemId" runat="server" /></p>
  <p>Logon group <cw:TextBox ID="txtLogonGroup" runat="server" /></p>
</cl:Equal>
<p><asp:Literal ID="Literal3" runat="server" Text="<%$ Code: ExpressSuite.Client %>" /> <cw:TextBox ID="txtClient" runat="server" IsRequired="true" ControlName="Client" /></p>
<p><%= ExpressSuite.SystemUser %> <cw:TextBox ID="txtSysAccount" runat="server" IsRequired="true" ControlName="System User" /></p>
<p><%= ExpressSuite.SystemUserPwd %> <cw:Password ID="txtSysAccountPwd" runat="server" ControlName="System User Pwd" /></p>
<p><asp:Literal ID="Literal2" runat="server" Text="<%$ Code: ExpressSuite.PollSAPEvery %>" />
  <asp:DropDownList ID="cboPollMinutes" runat="server">
    <asp:ListItem>1</asp:ListItem><asp:ListItem>2</asp:ListItem><asp:ListItem>3</asp:ListItem><asp:ListItem>4</asp:ListItem><asp:ListItem>5</asp:ListItem>
    <asp:ListItem>6</asp:ListItem><asp:ListItem>7</asp:ListItem><asp:ListItem>8</asp:ListItem><asp:ListItem>9</asp:ListItem><asp:ListItem>10</asp:ListItem>
    <asp:ListItem>15</asp:ListItem><asp:ListItem>20</asp:ListItem><asp:ListItem>30</asp:ListItem><asp:ListItem>60</asp:ListItem>
  </asp:DropDownList> minutes</p>
<asp:UpdatePanel ID="updAuth" runat="server">
  <ContentTemplate>
    <p><%= ExpressSuite.BrowserApprovalAuthenticationMethod %> <cw:DropDownList ID="cboWebAuthMethod" runat="server" AutoPostBack="true" /></p>
    <p><%= ExpressSuite.MobileApprovalAuthenticationMethod %> <cw:DropDownList ID="cboMobileAuthtMethod" runat="server" AutoPostBack="true" /></p>
    <cl:Equal ID="logicLoginTicket" runat="server" Scope="page" Param="UsingLoginTicket" Value="true">
      <p><%= ExpressSuite.URLToRetrieveTheSAPLogonTicket %> <cw:TextBox ID="txtNetweaverURL" runat="server" /></p>
      <p><asp:Button ID="btnTestSSO" runat="server" Text="<%$ Code: ExpressSuite.TestSAPLogonTicket %>" OnClick="btnTestSSO_Click" />
        <asp:Button ID="btnHelpSSO" runat="server" Text="<%$ Code: ExpressSuite.SSOTestPage %>" OnClick="btnHelpSSO_Click" /></p>
    </cl:Equal>
  </ContentTemplate>
  <Triggers><asp:PostBackTrigger ControlID="btnTestSSO" /><asp:PostBackTrigger ControlID="btnHelpSSO" /></Triggers>
</asp:UpdatePanel>
<p><asp:Button ID="btnUpdateSAPSettings" runat="server" Text="<%$ Code: ExpressSuite.Save %>" OnClick="btnUpdateSAPSettings_Click" /></p>
<cl:Equal ID="logicTestSAP" runat="server" Scope="page" Param="IsConnectionSetup" Value="true">
  <p><%= ExpressSuite.ValidateYourConnectionSettings %> <asp:Button ID="cmdTestSAP" runat="server" Text="<%$ Code: ExpressSuite.TestConnection %>" OnClick="cmdTestSAP_Click" /></p>
</cl:Equal>
</asp:Content>
