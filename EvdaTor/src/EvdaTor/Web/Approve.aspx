<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Inherits="EvdaTor.Web.Approve" %>
<%@ Import Namespace="Common.Utility" %>
<%@ Register TagPrefix="inv" TagName="LineItem" Src="~/LineItem.ascx" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<div id="messages" runat="server" visible="false"></div>
<cl:Equal ID="notFoundChk" runat="server" Scope="page" Param="InvoiceFound" Value="false"><p>Invoice <cw:Write ID="Write3" runat="server" Scope="page" Param="InvoiceNoFiscalYear" /> was not found.</p>
  <p><asp:Button ID="Button1" runat="server" Text="OK" OnClick="btnOK_Click" /></p></cl:Equal>
<cl:Equal ID="Equal5" runat="server" Scope="page" Param="InvoiceFound" Value="true">
<div id="Div1" runat="server">
  <% BLayer.InvoiceProfile p = InvoiceDetails; SapConnector.BAPIADDRESS a = VendorAddress; %>
  <h2>Invoice <%= p.Invoice.InvoiceId %> / <%= p.Invoice.FiscalYear %></h2>
  <cl:Equal ID="Equal1" runat="server" Scope="page" Param="Status" Value="1"><p><asp:Button ID="btnOK" runat="server" Text="OK" OnClick="btnOK_Click" /></p></cl:Equal>
  <table>
    <tr><td>Vendor</td><td><%= p.Invoice.VendorId %> <%= a.Name1 %>, <%= a.Street %>, <%= a.Post_Code1 %> <%= a.City1 %>, <%= a.Country %>, <%= a.Tel_Number %></td></tr>
    <tr><td>Reference</td><td><%= p.Invoice.HeaderData.Ref_Doc_No %></td></tr>
    <tr><td>Document Date</td><td><%= SAPHelper.SapDateValue(p.Invoice.HeaderData.Doc_Date).ToString("d") %></td></tr>
    <tr><td>Created By</td><td><%= p.Invoice.HeaderData.Username %></td></tr>
    <tr><td>Gross Amount</td><td><%= p.Invoice.HeaderData.Gross_Amnt.ToString("#,##0.00") %> <%= p.Invoice.HeaderData.Currency %></td></tr>
    <tr><td>Net Amount</td><td><%= InvoiceNetAmount.ToString("#,##0.00") %> <%= p.Invoice.HeaderData.Currency %></td></tr>
  </table>
  <cl:Equal ID="lgHasNotes" runat="server" Scope="page" Param="HasNotes" Value="true">
    <p><cw:TextArea ID="lblHeaderText" runat="server" ReadOnly="true" /></p>
    <p><cw:TextArea ID="lblHeaderNotes" runat="server" ReadOnly="true" /></p>
  </cl:Equal>
  <h3>Items</h3>
  <table>
    <tr><th>Item</th><th>Purchase Order</th><th>Description</th><th>Quantity</th><th>Amount</th></tr>
    <asp:Repeater ID="rptLineItems" runat="server" OnItemDataBound="rptLineItems_DataBound"><ItemTemplate><inv:LineItem ID="ctlitem" runat="server" /></ItemTemplate></asp:Repeater>
  </table>
  <h3>Assigned To</h3>
  <ul><asp:Repeater ID="rptAssignedTo" runat="server"><ItemTemplate><li><%# Eval("UserName") %> <%# Eval("FirstName") %> <%# Eval("LastName") %> (<%# Eval("NotifyTypeEvent") %>)</li></ItemTemplate></asp:Repeater></ul>
  <cl:Equal ID="Equal3" runat="server" Scope="page" Param="Status" Value="0"><p><a id="btnNotify" runat="server" href="#">Forward</a></p></cl:Equal>
  <cl:Equal ID="approved" runat="server" Scope="page" Param="Status" Value="0">
    <cl:Equal ID="chkAllowRelease" runat="server" Scope="page" Param="AllowRelease" Value="true">
      <h3>Release</h3>
      <cl:Equal ID="SSOEnabledCheck" runat="server" Scope="page" Param="IsSSOEnabledWeb" Value="false"><p><asp:Label ID="lblSelectUser" runat="server" Text="SAP Password" /> <ecw:UserPasswordCtl ID="txtPassword" runat="server" ControlName="SAP Password" IsRequired="true" /></p></cl:Equal>
      <cl:Equal ID="Equal2" runat="server" Scope="page" Param="IsWebSAPLoginTicketWinPwdMethod" Value="true"><p>Windows Password <ecw:UserPasswordCtl ID="txtWinPassword" runat="server" ControlName="Windows Password" IsRequired="true" /></p></cl:Equal>
      <p>Comments <cw:TextArea ID="txtComments" runat="server" ControlName="Comments" /></p>
      <p><asp:Button ID="btnApprove" runat="server" Text="Release" OnClick="btnApprove_Click" /></p>
    </cl:Equal>
    <cl:Equal ID="Equal6" runat="server" Scope="page" Param="AllowRelease" Value="false"><p>You are not assigned to release this invoice.</p></cl:Equal>
  </cl:Equal>
  <ajaxToolkit:ModalPopupExtender ID="ApprovePopup" runat="server" TargetControlID="btnNotify" PopupControlID="pnlNotify" CancelControlID="lnkclose" />
  <asp:Panel ID="pnlNotify" runat="server">
    <p>Forward the invoice <asp:LinkButton ID="lnkclose" runat="server" Text="Close" /></p>
    <div id="emailmsgs" runat="server" visible="false"></div>
    <p>SAP User <cw:TextBox ID="txtSelectUser" runat="server" ControlName="SAP User" /></p>
    <p>Reason <asp:DropDownList ID="ddlReason" runat="server" /></p>
    <p>Comments <cw:TextArea ID="txtCommentsForward" runat="server" ControlName="Comments" /></p>
    <p><asp:Button ID="cmdSend" runat="server" Text="Forward" OnClick="cmdSend_Click" /></p>
  </asp:Panel>
</div>
</cl:Equal>
</asp:Content>
