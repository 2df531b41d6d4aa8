<%@ Page Language="C#" MasterPageFile="~/MobileMaster.Master" Inherits="EvdaTor.Web.Mobile.Approve" %>
<%@ Register TagPrefix="inv" TagName="VarianceDisplay" Src="~/Mobile/VarianceDisplay.ascx" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<div id="messages" runat="server" visible="false"></div>
<cl:Equal ID="notFoundChk" runat="server" Scope="page" Param="InvoiceFound" Value="false"><p>Invoice <%: InvoiceNoFiscalYear %> was not found.</p>
  <p><asp:Button ID="Button1" runat="server" Text="OK" OnClick="btnOK_Click" /></p></cl:Equal>
<cl:Equal ID="Equal8" runat="server" Scope="page" Param="InvoiceFound" Value="true">
<div id="Div2" runat="server">
  <% BLayer.InvoiceProfile p = InvoiceDetails; SapConnector.BAPIADDRESS a = VendorAddress; %>
  <h2>Invoice <%= p.Invoice.InvoiceId %> / <%= p.Invoice.FiscalYear %></h2>
  <p><%= a.Name1 %>, <%= a.City1 %><br />Net <%= InvoiceNetAmount.ToString("#,##0.00") %> <%= p.Invoice.HeaderData.Currency %>, reference <%= p.Invoice.HeaderData.Ref_Doc_No %></p>
  <p><a href='AssignedTo.aspx?Id=<%: InvoiceNoFiscalYear %>'>Assigned to</a> | <a href='ForwardToSelectUser.aspx?Id=<%: InvoiceNoFiscalYear %>'>Forward</a></p>
</div>
<asp:Repeater ID="rptLineItem" runat="server" OnItemDataBound="rptLineItems_DataBound">
  <ItemTemplate><p><a href='LineItemDetails.aspx?Id=<%# Server.UrlEncode(InvoiceNoFiscalYear) %>&amp;Item=<%# Eval("Invoice_Doc_Item") %>'><%# Eval("Invoice_Doc_Item") %></a> <span id="ItemDescription" runat="server"></span>
    <%# Eval("Item_Amount", "{0:#,##0.00}") %></p><inv:VarianceDisplay ID="ctlVariance" runat="server" /></ItemTemplate>
</asp:Repeater>
<cl:Equal ID="approved" runat="server" Scope="page" Param="Status" Value="0">
  <cl:Equal ID="chkAllowRelease" runat="server" Scope="page" Param="AllowRelease" Value="true">
    <cl:Equal ID="SSOEnabledCheck" runat="server" Scope="page" Param="IsSSOEnabledMobile" Value="false"><p><asp:Label ID="lblSelectUser" runat="server" Text="SAP Password" /> <ecw:UserPasswordCtl ID="txtPassword" runat="server" ControlName="SAP Password" IsRequired="true" /></p></cl:Equal>
    <cl:Equal ID="Equal9" runat="server" Scope="page" Param="IsMobileSAPLoginTicketWinPwdMethod" Value="true"><p>Windows Password <ecw:UserPasswordCtl ID="txtWinPassword" runat="server" ControlName="Windows Password" IsRequired="true" /></p></cl:Equal>
    <p>Comments <cw:TextBox ID="txtComments" runat="server" ControlName="Comments" /></p>
    <p><asp:Button ID="btnApprove" runat="server" Text="Release" OnClick="btnApprove_Click" /></p>
  </cl:Equal>
</cl:Equal>
<cl:Equal ID="Equal1" runat="server" Scope="page" Param="Status" Value="1"><p><asp:Button ID="btnOK" runat="server" Text="OK" OnClick="btnOK_Click" /></p></cl:Equal>
<cl:Equal ID="Equal2" runat="server" Scope="page" Param="Status" Value="2"><p><asp:Button ID="btnOKError" runat="server" Text="OK" OnClick="btnOKError_Click" /></p></cl:Equal>
</cl:Equal>
</asp:Content>
