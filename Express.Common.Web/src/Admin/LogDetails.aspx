<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Inherits="Express.Common.Web.Admin.LogDetails" %>
<%@ Import Namespace="Express.Common.Web" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h2><%= ExpressSuite.LogDetails %></h2>
<cl:Equal ID="lgcLogLevel" runat="server" Scope="page" Param="IsFatal" Value="true"><p class="msg msg-error"><%= ExpressSuite.Fatal %></p></cl:Equal>
<table>
<tr><td><%= ExpressSuite.LogId %></td><td><asp:Label ID="lblLogId" runat="server" /></td></tr>
<tr><td><%= ExpressSuite.LogTime %></td><td><asp:Label ID="lblLogTime" runat="server" /></td></tr>
<tr><td><%= ExpressSuite.ProcessId %></td><td><asp:Label ID="lblProcessId" runat="server" /></td></tr>
<tr><td><%= ExpressSuite.Level %></td><td><asp:Label ID="lblLevel" runat="server" /></td></tr>
<tr><td><%= ExpressSuite.MachineName %></td><td><asp:Label ID="lblMachineName" runat="server" /></td></tr>
<tr><td><%= ExpressSuite.SessionId %></td><td><asp:Label ID="lblSession" runat="server" /></td></tr>
<tr><td><%= ExpressSuite.UserName %></td><td><asp:Label ID="lblUserName" runat="server" /></td></tr>
<tr><td><%= ExpressSuite.CallingFunction %></td><td><asp:Label ID="lblCallingFunction" runat="server" /></td></tr>
<tr><td><%= ExpressSuite.CallingWebPage %></td><td><asp:Label ID="lblCallingPage" runat="server" /></td></tr>
<tr><td><%= ExpressSuite.Message %></td><td><asp:Label ID="lblMessage" runat="server" /></td></tr>
<tr><td><%= ExpressSuite.StackTrace %></td><td><asp:Label ID="lblStackTrace" runat="server" /></td></tr>
<tr><td><%= ExpressSuite.ExceptionDetails %></td><td><asp:Label ID="lblExceptionMsg" runat="server" /></td></tr>
</table>
<p><a href="<%= AppPath %>Admin/Log.aspx"><%= ExpressSuite.SystemLog %></a></p>
</asp:Content>
