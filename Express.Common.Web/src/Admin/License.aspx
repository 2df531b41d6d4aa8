<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Inherits="Express.Common.Web.Admin.License" %>
<%@ Import Namespace="Express.Common.Web" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h2><%= ExpressSuite.License %></h2>
<div id="licensemsg" runat="server" visible="false"></div>
<cl:Equal ID="Equal2" runat="server" Scope="page" Param="IsValidLicense" Value="false"><p class="msg msg-error"><%= ExpressSuite.YourLicenseHasExpiredOrIsInvalid %></p></cl:Equal>
<p><%= ExpressSuite.NumberOfUsersAllowed %>: <asp:Label ID="lblLicensesAllowed" runat="server" /></p>
<p><%= ExpressSuite.NumberOfUsersAllocated %>: <asp:Label ID="lblNoUsers" runat="server" /></p>
<cl:Equal ID="log1" runat="server" Scope="page" Param="IsEvaluation" Value="true"><p><%= ExpressSuite.Evaluation %> - <%= ExpressSuite.DaysLeft %>: <asp:Label ID="lblDaysLeft" runat="server" /></p></cl:Equal>
<cl:Equal ID="Equal1" runat="server" Scope="page" Param="IsValidLicense" Value="true"><p><%= ExpressSuite.SiteLicence %></p></cl:Equal>
<h3><%= ExpressSuite.EnterLicense %></h3>
<div id="msgs" runat="server" visible="false"></div>
<p><cw:TextBox ID="txtLicenseKey" runat="server" TextMode="MultiLine" Rows="6" Columns="60" IsRequired="true" ControlName="License" /></p>
<p><asp:Button ID="cmdValidateLicense" runat="server" Text="<%$ Code: ExpressSuite.Submit %>" OnClick="cmdValidateLicense_Click" /></p>
</asp:Content>
