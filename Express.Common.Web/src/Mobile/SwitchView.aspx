<%@ Page Language="C#" MasterPageFile="~/MobileMaster.Master" Inherits="Express.Common.Web.Mobile.SwitchView" %>
<%@ Import Namespace="Express.Common.Web" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<p><asp:Button ID="cmdMyQueue" runat="server" Text="<%$ Code: ExpressSuite.MyQueue %>" OnClick="cmdMyQueue_Click" /></p>
<cl:Equal runat="server" Scope="page" Param="ViewAllTab" Value="true"><p><asp:Button ID="cmdComplete" runat="server" Text="<%$ Code: ExpressSuite.CompleteList %>" OnClick="cmdComplete_Click" /></p></cl:Equal>
<cl:Equal runat="server" Scope="page" Param="ViewDelegatesTab" Value="true">
  <p><%= ExpressSuite.DelegatedUser %> <asp:DropDownList ID="cboDelegateList" runat="server" AutoPostBack="true" DataValueField="UserId" DataTextField="FullName" OnSelectedIndexChanged="cboDelegateList_SelectedIndexChanged" /></p>
</cl:Equal>
</asp:Content>
