<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Inherits="Express.SE.Web.Approve" %>
<%@ Register TagPrefix="se" TagName="LineItem" Src="~/LineItem.ascx" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<div id="messages" runat="server" visible="false"></div>
<cl:Equal ID="notFoundChk" runat="server" Scope="page" Param="EntrySheetFound" Value="false"><p>Service entry sheet <cw:Write ID="Write3" runat="server" Scope="page" Param="EntrySheetId" /> was not found.</p>
  <p><asp:Button ID="Button1" runat="server" Text="OK" OnClick="btnOK_Click" /></p></cl:Equal>
<cl:Equal ID="Equal5" runat="server" Scope="page" Param="EntrySheetFound" Value="true">
<div id="Div1" runat="server">
  <h2>Service Entry Sheet <%= EntrySheetId %></h2>
  <cl:Equal ID="Equal1" runat="server" Scope="page" Param="Status" Value="1"><p><asp:Button ID="btnOK" runat="server" Text="OK" OnClick="btnOK_Click" /></p></cl:Equal>
  <table>
    <tr><td>Description</td><td><%= EntrySheetDetails.Entrysheet_Header.Short_Text %></td></tr>
    <tr><td>Purchase Order</td><td><%= EntrySheetDetails.Entrysheet_Header.Po_Number %> / <%= EntrySheetDetails.Entrysheet_Header.Po_Item %></td></tr>
    <tr><td>Vendor</td><td><%= VendorAddress.Name1 %>, <%= VendorAddress.City1 %></td></tr>
    <tr><td>Created By</td><td><%= EntrySheetDetails.Entrysheet_Header.Created_By %></td></tr>
    <tr><td>Net Value</td><td><%= EntrySheetDetails.Entrysheet_Header.Net_Value.ToString("#,##0.00") %> <%= EntrySheetDetails.Entrysheet_Header.Currency %></td></tr>
  </table>
  <cl:Equal ID="lgHasNotes" runat="server" Scope="page" Param="HasNotes" Value="true">
    <p><cw:TextArea ID="lblHeaderText" runat="server" ReadOnly="true" /></p>
    <p><cw:TextArea ID="lblHeaderNotes" runat="server" ReadOnly="true" /></p>
  </cl:Equal>
  <h3>Services</h3>
  <table>
    <tr><th>Line</th><th>Service</th><th>Description</th><th>Quantity</th><th>Unit</th><th>Price</th><th>Net Value</th></tr>
    <asp:Repeater ID="rptLineItems" runat="server" OnItemDataBound="rptLineItems_DataBound"><ItemTemplate><se:LineItem ID="ctlitem" runat="server" /></ItemTemplate></asp:Repeater>
  </table>
  <h3>Assigned To</h3>
  <ul><asp:Repeater ID="rptAssignedTo" runat="server"><ItemTemplate><li><%# Eval("FirstName") %> <%# Eval("LastName") %></li></ItemTemplate></asp:Repeater></ul>
  <cl:Equal ID="Equal11" runat="server" Scope="page" Param="HasAttachments" Value="true"><h3>Attachments</h3></cl:Equal>
  <uc:AttachmentsView ID="ctlAttach" runat="server" />
  <cl:Equal ID="approved" runat="server" Scope="page" Param="Status" Value="0">
    <h3>Release</h3>
    <asp:Repeater ID="rptReleaseCode" runat="server"><ItemTemplate><p><asp:CheckBox ID="chkReleaseCode" runat="server" /> <asp:Label ID="lblReleaseCode" runat="server" Text='<%# Container.DataItem %>' /></p></ItemTemplate></asp:Repeater>
    <cl:Equal ID="SSOEnabledCheck" runat="server" Scope="page" Param="IsSSOEnabledWeb" Value="false">
      <p>SAP User Name <cw:TextBox ID="txtUserName" runat="server" ControlName="SAP User Name" IsRequired="true" /></p>
      <p>SAP Password <ecw:UserPasswordCtl ID="txtPassword" runat="server" ControlName="SAP Password" IsRequired="true" /></p>
    </cl:Equal>
    <cl:Equal ID="Equal2" runat="server" Scope="page" Param="IsWebSAPLoginTicketWinPwdMethod" Value="true"><p>Windows Password <ecw:UserPasswordCtl ID="txtWinPassword" runat="server" ControlName="Windows Password" IsRequired="true" /></p></cl:Equal>
    <p>Comments <cw:TextArea ID="txtComments" runat="server" ControlName="Comments" /></p>
    <p><asp:Button ID="btnApprove" runat="server" Text="Release" OnClick="btnApprove_Click" /></p>
  </cl:Equal>
</div>
</cl:Equal>
</asp:Content>
