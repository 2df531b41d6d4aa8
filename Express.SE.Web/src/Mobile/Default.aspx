<%@ Page Language="C#" MasterPageFile="~/MobileMaster.Master" Inherits="Express.SE.Web.Mobile.Default" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<cl:Equal runat="server" Scope="page" Param="InitialCacheCompleted" Value="false"><p>The service entry sheets are being loaded from SAP. Please refresh in a moment.</p></cl:Equal>
<p id="infotext" runat="server"></p>
<div id="summarymessage" runat="server" visible="false"></div>
<div id="messages" runat="server" visible="false"></div>
<asp:Repeater ID="rptServiceEntry" runat="server">
  <ItemTemplate><p>
    <cl:Equal runat="server" Scope="page" Param="SEBulkApproval" Value="true"><input id="chkBulkApprove" runat="server" type="checkbox" /></cl:Equal>
    <asp:HiddenField ID="hiddenEntrySheetId" runat="server" Value='<%# Eval("EntrySheetId") %>' />
    <a href='Approve.aspx?Id=<%# Eval("EntrySheetId") %>'><%# Eval("EntrySheetId") %></a> <%# Eval("ShortText") %><br />
    <%# Eval("NetValue", "{0:#,##0.00}") %> <%# Eval("Currency") %>, purchase order <%# Eval("PONumber") %>
  </p></ItemTemplate>
</asp:Repeater>
<ul id="pager" runat="server"></ul>
<cl:Equal runat="server" Scope="page" Param="SEBulkApproval" Value="true">
  <cl:Equal runat="server" Scope="page" Param="IsSSOEnabledWeb" Value="false">
    <p>SAP User Name <cw:TextBox ID="txtUserName" runat="server" ControlName="SAP User Name" IsRequired="true" /></p>
    <p>SAP Password <ecw:UserPasswordCtl ID="txtPassword" runat="server" ControlName="SAP Password" IsRequired="true" /></p>
  </cl:Equal>
  <cl:Equal runat="server" Scope="page" Param="IsWebSAPLoginTicketWinPwdMethod" Value="true"><p>Windows Password <ecw:UserPasswordCtl ID="txtWinPassword" runat="server" ControlName="Windows Password" IsRequired="true" /></p></cl:Equal>
  <p>Comments <asp:TextBox ID="txtComments" runat="server" TextMode="MultiLine" /></p>
  <p><asp:Button ID="btnBulkApprove" runat="server" Text="Approve Selected" OnClick="btnBulkApprove_Click" /></p>
</cl:Equal>
<p><asp:Button ID="btnRefresh" runat="server" Text="Refresh" OnClick="btnRefresh_Click" /></p>
</asp:Content>
