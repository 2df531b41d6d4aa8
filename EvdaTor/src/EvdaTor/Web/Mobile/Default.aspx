<%@ Page Language="C#" MasterPageFile="~/MobileMaster.Master" Inherits="EvdaTor.Web.Mobile.Default" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<cl:Equal ID="lgcCacheFinished" runat="server" Scope="page" Param="InitialCacheCompleted" Value="false"><p>The blocked invoices are being loaded from SAP. Please refresh in a moment.</p></cl:Equal>
<cl:Equal ID="Equal3" runat="server" Scope="page" Param="InitialCacheCompleted" Value="true">
<p id="infotext" runat="server"></p>
<asp:Repeater ID="rptInvoice" runat="server">
  <ItemTemplate><p><a href='Approve.aspx?Id=<%# Eval("DocumentId") %>'><%# Eval("InvoiceId") %></a> <%# Eval("VendorName") %><br />
    <%# Eval("Amount", "{0:#,##0.00}") %> <%# Eval("Currency") %>, created by <%# Eval("CreatedBy") %></p></ItemTemplate>
</asp:Repeater>
<ul id="pager" runat="server"></ul>
</cl:Equal>
<p><asp:Button ID="btnRefresh" runat="server" Text="Refresh" OnClick="btnRefresh_Click" /></p>
</asp:Content>
