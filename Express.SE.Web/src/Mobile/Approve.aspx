<%@ Page Language="C#" MasterPageFile="~/MobileMaster.Master" Inherits="Express.SE.Web.Mobile.Approve" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<div id="messages" runat="server" visible="false"></div>
<cl:Equal runat="server" Scope="page" Param="Status" Value="4"><p>Service entry sheet <%= EntrySheetId %> was not found.</p></cl:Equal>
<cl:Equal runat="server" Scope="page" Param="Status" Value="1|4"><p><asp:Button ID="btnOK" runat="server" Text="OK" OnClick="btnOK_Click" /></p></cl:Equal>
<cl:Equal runat="server" Scope="page" Param="Status" Value="2"><p><asp:Button ID="btnOKError" runat="server" Text="OK" OnClick="btnOKError_Click" /></p></cl:Equal>
<cl:Equal runat="server" Scope="page" Param="Status" Value="0">
<cl:Equal runat="server" Scope="page" Param="EntrySheetFound" Value="true">
  <h2>Service Entry Sheet <%= EntrySheetId %></h2>
  <p><%= EntrySheetDetails.Entrysheet_Header.Short_Text %><br />
  <%= EntrySheetDetails.Entrysheet_Header.Net_Value.ToString("#,##0.00") %> <%= EntrySheetDetails.Entrysheet_Header.Currency %><br />
  <a href='PODetailsInfo.aspx?Id=<%= EntrySheetDetails.Entrysheet_Header.Po_Number %>&amp;item=<%= EntrySheetDetails.Entrysheet_Header.Po_Item %>&amp;EntrySheetId=<%= EntrySheetId %>'>Purchase order <%= EntrySheetDetails.Entrysheet_Header.Po_Number %></a><br />
  <a href='AssignedTo.aspx?Id=<%= EntrySheetId %>'>Assigned to</a></p>
  <asp:Repeater ID="rptLineItem" runat="server" OnItemDataBound="rptLineItems_DataBound">
    <ItemTemplate><p><a href='LineItemDetails.aspx?Id=<%# EntrySheetId %>&amp;Item=<%# Eval("Line_No") %>'><%# Eval("Ext_Line") %> <%# Eval("Short_Text") %></a> <%# Eval("Net_Value", "{0:#,##0.00}") %></p></ItemTemplate>
  </asp:Repeater>
  <cl:Equal runat="server" Scope="page" Param="HasAttachments" Value="true"><h3>Attachments</h3></cl:Equal>
  <uc:AttachmentsView ID="ctlAttach" runat="server" />
  <cl:Equal runat="server" Scope="page" Param="AllowRelease" Value="true">
    <p><asp:LinkButton ID="lnkReleaseCodes" runat="server" Text="Release codes" OnClick="lnkReleaseCodes_Click" /></p>
    <cl:Equal runat="server" Scope="page" Param="ShowReleaseCodes" Value="true">
      <asp:Repeater ID="rptReleaseCode" runat="server"><ItemTemplate><p><asp:CheckBox ID="chkReleaseCode" runat="server" /> <asp:Label ID="lblReleaseCode" runat="server" Text='<%# Container.DataItem %>' /></p></ItemTemplate></asp:Repeater>
    </cl:Equal>
    <cl:Equal runat="server" Scope="page" Param="IsSSOEnabledMobile" Value="false">
      <p>SAP User Name <cw:TextBox ID="txtUserName" runat="server" ControlName="SAP User Name" /></p>
      <p>SAP Password <ecw:UserPasswordCtl ID="txtPassword" runat="server" ControlName="SAP Password" IsRequired="true" /></p>
    </cl:Equal>
    <cl:Equal runat="server" Scope="page" Param="IsMobileSAPLoginTicketWinPwdMethod" Value="true"><p>Windows Password <ecw:UserPasswordCtl ID="txtWinPassword" runat="server" ControlName="Windows Password" IsRequired="true" /></p></cl:Equal>
    <p><asp:LinkButton ID="lnkComments" runat="server" Text="Comments" OnClick="lnkComments_Click" /></p>
    <cl:Equal runat="server" Scope="page" Param="CommentsFlag" Value="true"><p><cw:TextArea ID="txtComments" runat="server" ControlName="Comments" /></p></cl:Equal>
    <p><asp:Button ID="btnApprove" runat="server" Text="Release" OnClick="btnApprove_Click" /></p>
  </cl:Equal>
</cl:Equal>
</cl:Equal>
</asp:Content>
