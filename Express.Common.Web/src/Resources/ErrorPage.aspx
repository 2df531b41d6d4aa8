<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Inherits="Express.Common.Web.Resources.ErrorPage" %>
<%@ Import Namespace="Express.Common.Web" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h2><%= ExpressSuite.Error %></h2>
<cl:Equal ID="logicAdmin" runat="server" Scope="page" Param="ErrorType" Value="admin"><p><%= ExpressSuite.YouDoNotHaveAccessToTheAdministrator %></p></cl:Equal>
<cl:Equal ID="Equal1" runat="server" Scope="page" Param="ErrorType" Value="LicenseInvalid"><p><%= ExpressSuite.LicenseNotValid %></p></cl:Equal>
<cl:Equal ID="Equal2" runat="server" Scope="page" Param="ErrorType" Value="NumberOfLicenses"><p><%= ExpressSuite.SiteLicenseIssue %>: <%= ExpressSuite.TheTotalNumberOfUsersAllowedFor %></p></cl:Equal>
<cl:Equal ID="Equal32" runat="server" Scope="page" Param="ErrorType" Value="OnlyAdminCanCreateUsers"><p><%= ExpressSuite.OnlyAdministratorsCanCreateUsers %></p></cl:Equal>
<cl:Equal ID="Equal4" runat="server" Scope="page" Param="ErrorType" Value="SiteMinderAuthLoginTicket"><p>SiteMinder login failed.</p></cl:Equal>
<cl:Equal ID="Equal5" runat="server" Scope="page" Param="ErrorType" Value="UnregisteredUser"><p><%= ExpressSuite.LoginFailureTheUserCredentials %></p></cl:Equal>
<cl:Equal ID="Equal6" runat="server" Scope="page" Param="ErrorType" Value="SQLServerSQLCredentials"><p><%= ExpressSuite.DatabaseConnectionIssue %>: SQL Server login failed.</p></cl:Equal>
<cl:Equal ID="Equal7" runat="server" Scope="page" Param="ErrorType" Value="SQLServerNotFound"><p><%= ExpressSuite.DatabaseConnectionIssue %>: <%= ExpressSuite.ServerNotFoundOrNotRespondingPlease %></p></cl:Equal>
<cl:Equal ID="Equal227" runat="server" Scope="page" Param="ErrorType" Value="SQLUnknown"><p><%= ExpressSuite.UnknownSQLServerErrorPleaseContact %></p></cl:Equal>
<cl:Equal ID="Equal29927" runat="server" Scope="page" Param="ErrorType" Value="mobileaccess"><p><%= ExpressSuite.AccessViolation %></p></cl:Equal>
<cl:Equal ID="Equal2427" runat="server" Scope="page" Param="ErrorType" Value=""><p><%= ExpressSuite.AnErrorOccurred %> <%= ExpressSuite.IfThisErrorPersistsPleaseAskYour %></p></cl:Equal>
<cl:Equal ID="Equal2499" runat="server" Scope="page" Param="IsLoggedIn" Value="true"><p><a href="<%= AppPath %>Default.aspx"><%= ExpressSuite.WorkQueue %></a></p></cl:Equal>
<cl:Equal ID="Equal3" runat="server" Scope="page" Param="IsFormsAuthAndLoggedOut" Value="true"><p><a href="<%= AppPath %>Resources/LoginPage.aspx">Login</a></p></cl:Equal>
</asp:Content>
