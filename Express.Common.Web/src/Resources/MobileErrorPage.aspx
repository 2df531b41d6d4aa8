<%@ Page Language="C#" MasterPageFile="~/MobileMaster.Master" Inherits="Express.Common.Web.Resources.MobileErrorPage" %>
<%@ Import Namespace="Express.Common.Web" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h2><%= ExpressSuite.Error %></h2>
<cl:Equal ID="logicMobile" runat="server" Scope="page" Param="ErrorType" Value="mobileaccess"><p><%= ExpressSuite.AccessViolation %></p></cl:Equal>
<cl:Equal ID="logicAdmin" runat="server" Scope="page" Param="ErrorType" Value="admin"><p><%= ExpressSuite.YouDoNotHaveAccessToTheAdministrator %></p></cl:Equal>
<cl:Equal ID="Equal1" runat="server" Scope="page" Param="ErrorType" Value="LicenseInvalid"><p><%= ExpressSuite.LicenseNotValid %></p></cl:Equal>
<cl:Equal ID="Equal2" runat="server" Scope="page" Param="ErrorType" Value="NumberOfLicenses"><p><%= ExpressSuite.SiteLicenseIssue %></p></cl:Equal>
<cl:Equal ID="Equal2499" runat="server" Scope="page" Param="ErrorType" Value=""><p><%= ExpressSuite.AnErrorOccurred %> <%= ExpressSuite.IfThisErrorPersistsPleaseAskYour %></p></cl:Equal>
<cl:Equal ID="Equal3" runat="server" Scope="page" Param="IsLoggedIn" Value="true"><p><a href="<%= AppPath %>Mobile/Default.aspx"><%= ExpressSuite.MyQueue %></a></p></cl:Equal>
<cl:Equal ID="logicIsFormsAuthAndLoggedOut" runat="server" Scope="page" Param="IsFormsAuthAndLoggedOut" Value="true"><p><a href="<%= AppPath %>Resources/LoginPageMobile.aspx">Login</a></p></cl:Equal>
</asp:Content>
