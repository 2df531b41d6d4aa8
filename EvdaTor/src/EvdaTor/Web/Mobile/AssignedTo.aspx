<%@ Page Language="C#" MasterPageFile="~/MobileMaster.Master" Inherits="EvdaTor.Web.Mobile.AssignedTo" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<cl:Equal ID="notFoundChk" runat="server" Scope="page" Param="InvoiceFound" Value="false"><p>Invoice <cw:Write ID="Write3" runat="server" Scope="page" Param="InvoiceNoFiscalYear" /> was not found.</p></cl:Equal>
<cl:Equal ID="Equal8" runat="server" Scope="page" Param="InvoiceFound" Value="true">
<div id="Div2" runat="server">
  <h2>Invoice <%= InvoiceDetails.Invoice.InvoiceId %> / <%= InvoiceDetails.Invoice.FiscalYear %>: assigned to</h2>
  <asp:Repeater ID="rptAssighedTo" runat="server"><ItemTemplate><p><%# Eval("UserName") %> <%# Eval("FirstName") %> <%# Eval("LastName") %> (<%# Eval("NotifyTypeEvent") %>)</p></ItemTemplate></asp:Repeater>
  <p><a href='Approve.aspx?Id=<%: InvoiceNoFiscalYear %>'>Back to the invoice</a></p>
</div>
</cl:Equal>
</asp:Content>
