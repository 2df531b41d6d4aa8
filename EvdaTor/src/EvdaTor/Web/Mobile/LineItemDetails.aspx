<%@ Page Language="C#" MasterPageFile="~/MobileMaster.Master" Inherits="EvdaTor.Web.Mobile.LineItemDetails" %>
<%@ Register TagPrefix="inv" TagName="VarianceDisplay" Src="~/Mobile/VarianceDisplay.ascx" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<div id="messages" runat="server" visible="false"></div>
<cl:Equal ID="notFoundChk" runat="server" Scope="page" Param="InvoiceFound" Value="false"><p>Invoice <%: InvoiceNoFiscalYear %> item <%: InvoiceItemId %> was not found.</p>
  <p><asp:Button ID="Button1" runat="server" Text="OK" OnClick="btnOK_Click" /></p></cl:Equal>
<cl:Equal ID="Equal8" runat="server" Scope="page" Param="InvoiceFound" Value="true">
<div id="Div2" runat="server">
  <h2>Invoice <%= InvoiceDetails.Invoice.InvoiceId %> / <%= InvoiceDetails.Invoice.FiscalYear %>, item <%= InvoiceLineItem.Invoice_Doc_Item %></h2>
  <p><%= POLineItem.Short_Text %><br />Invoiced <%= InvoiceLineItem.Quantity %> <%= InvoiceLineItem.Po_Unit %>, <%= InvoiceLineItem.Item_Amount.ToString("#,##0.00") %> <%= InvoiceCurrency %></p>
  <p>Purchase order <%= InvoiceLineItem.Po_Number %> / <%= InvoiceLineItem.Po_Item %>: ordered <%= POLineItem.Quantity %> <%= POLineItem.Unit %>, net price <%= POLineItem.Net_Price.ToString("#,##0.00") %> per <%= POLineItem.Price_Unit %></p>
  <p>G/L account <%= POLineItemAssignment.G_L_Acct %>, cost centre <%= POLineItemAssignment.Cost_Ctr %>, order <%= POLineItemAssignment.Order_No %>, WBS element <%= POLineItemAssignment.Wbs_Elem_E %></p>
</div>
<inv:VarianceDisplay ID="ctlVariance" runat="server" />
<cl:Equal ID="Equal5" runat="server" Scope="page" Param="HasGoodReceipts" Value="true">
  <% foreach (SapConnector.BAPIEKBES t in GoodReceiptsTotal) { %><p>Delivered <%= t.Deliv_Qty %> (<%= t.Val_Gr_For.ToString("#,##0.00") %>), invoiced <%= t.Iv_Qty %> (<%= t.Val_Iv_For.ToString("#,##0.00") %>) <%= t.Currency %></p><% } %>
</cl:Equal>
<cl:Equal ID="Equal2" runat="server" Scope="page" Param="NonGoodReceiptsIV" Value="true"><p>The invoice is not verified against goods receipts.</p></cl:Equal>
<table>
  <asp:Repeater ID="rptHistory" runat="server" OnItemDataBound="rptHistory_DataBound"><ItemTemplate>
    <tr id="totalsrow" runat="server"><td colspan="2"><span id="HistoryTypeDescription" runat="server"></span></td><td><span id="totalqty" runat="server"></span></td><td><span id="totalamt" runat="server"></span></td></tr>
    <tr><td><%# Eval("Hist_Type") %> <%# Eval("Mat_Doc") %></td><td><span id="debitcreditdesc" runat="server"></span></td><td><%# Eval("Quantity") %></td><td><%# Eval("Val_Forcur", "{0:#,##0.00}") %></td></tr>
  </ItemTemplate></asp:Repeater>
</table>
<cl:Equal ID="Equal3" runat="server" Scope="page" Param="Status" Value="0">
  <cl:Equal ID="chkVal" runat="server" Scope="page" Param="DisplayLineItemApprove" Value="true">
    <cl:Equal ID="SSOEnabledCheck" runat="server" Scope="page" Param="IsSSOEnabledMobile" Value="false"><p><asp:Label ID="lblSelectUser" runat="server" Text="SAP Password" /> <ecw:UserPasswordCtl ID="txtPassword" runat="server" ControlName="SAP Password" IsRequired="true" /></p></cl:Equal>
    <cl:Equal ID="Equal11" runat="server" Scope="page" Param="IsMobileSAPLoginTicketWinPwdMethod" Value="true"><p>Windows Password <ecw:UserPasswordCtl ID="txtWinPassword" runat="server" ControlName="Windows Password" IsRequired="true" /></p></cl:Equal>
    <p>Comments <cw:TextBox ID="txtComments" runat="server" ControlName="Comments" /></p>
    <p><asp:Button ID="btnApprove" runat="server" Text="Release Item" OnClick="btnApprove_Click" /></p>
  </cl:Equal>
  <p><asp:Button ID="Button3" runat="server" Text="Back" OnClick="btnOKItem_Click" /></p>
</cl:Equal>
<cl:Equal ID="Equal1" runat="server" Scope="page" Param="Status" Value="1"><p><asp:Button ID="btnOK" runat="server" Text="OK" OnClick="btnOK_Click" /></p></cl:Equal>
<cl:Equal ID="Equal7" runat="server" Scope="page" Param="Status" Value="2"><p><asp:Button ID="btnOKError" runat="server" Text="OK" OnClick="btnOKError_Click" /></p></cl:Equal>
<cl:Equal ID="Equal4" runat="server" Scope="page" Param="Status" Value="5"><p><asp:Button ID="Button2" runat="server" Text="OK" OnClick="btnOKItem_Click" /></p></cl:Equal>
</cl:Equal>
</asp:Content>
