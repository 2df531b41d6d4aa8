<%@ Page Language="C#" MasterPageFile="~/MobileMaster.Master" Inherits="EvdaTor.Web.Mobile.Forward" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<div id="messages" runat="server" visible="false"></div>
<h2>Forward invoice <%: InvoiceNoFiscalYear %> to <%: SAPUserName %></h2>
<cl:Equal ID="ForwardLogic" runat="server" Scope="page" Param="Status" Value="0">
  <p>Reason <cw:DropDownList ID="cboReason" runat="server" ControlName="Reason" /></p>
  <p>Comments <cw:TextArea ID="txtComments" runat="server" ControlName="Comments" /></p>
  <p><asp:Button ID="cmdForward" runat="server" Text="Forward" OnClick="cmdForward_Click" /></p>
</cl:Equal>
<cl:Equal ID="Equal1" runat="server" Scope="page" Param="Status" Value="1"><p><a href='Approve.aspx?Id=<%: InvoiceNoFiscalYear %>'>Back to the invoice</a></p></cl:Equal>
<cl:Equal ID="Equal2" runat="server" Scope="page" Param="Status" Value="2"><p><asp:Button ID="btnOKError" runat="server" Text="OK" OnClick="btnOKError_Click" /></p></cl:Equal>
</asp:Content>
