<%@ Control Language="C#" Inherits="EvdaTor.Web.LineItem" %>
<%@ Register TagPrefix="inv" TagName="VarianceDisplay" Src="~/VarianceDisplay.ascx" %>
<tr id="clickitem" runat="server">
  <td><a href="#"><%= InvoiceLineItem.Invoice_Doc_Item %></a></td><td><%= InvoiceLineItem.Po_Number %> / <%= InvoiceLineItem.Po_Item %></td><td><%= POLineItem.Short_Text %></td>
  <td><%= InvoiceLineItem.Quantity %> <%= InvoiceLineItem.Po_Unit %></td><td><%= InvoiceLineItem.Item_Amount.ToString("#,##0.00") %> <%= InvoiceCurrency %></td>
</tr>
<tr id="detailsRow" runat="server">
  <td colspan="5">
    <inv:VarianceDisplay ID="ctlVariance" runat="server" />
    <div id="box1" runat="server">
      <div class="header"><ul>
        <li><a href="#" class="active" rel="<%= summary.ClientID %>">Summary</a></li><li><a href="#" rel="<%= cost.ClientID %>">Cost</a></li>
        <li><a href="#" rel="<%= sources.ClientID %>">Sources</a></li><li><a href="#" rel="<%= history.ClientID %>">History</a></li>
      </ul></div>
      <div id="summary" runat="server" class="content">Material <%= POLineItem.Material %> | Plant <%= POLineItem.Plant %> | Ordered <%= POLineItem.Quantity %> <%= POLineItem.Unit %> | Net Price <%= POLineItem.Net_Price.ToString("#,##0.00") %> per <%= POLineItem.Price_Unit %> | Net Value <%= POLineItem.Net_Value.ToString("#,##0.00") %></div>
      <div id="cost" runat="server" class="content">G/L Account <%= POLineItemAssignment.G_L_Acct %> | Cost Centre <%= POLineItemAssignment.Cost_Ctr %> | Order <%= POLineItemAssignment.Order_No %> | WBS Element <%= POLineItemAssignment.Wbs_Elem_E %></div>
      <div id="sources" runat="server" class="content">
        <cl:Equal ID="Equal5" runat="server" Scope="page" Param="HasGoodReceipts" Value="true">
          <% foreach (SapConnector.BAPIEKBES t in GoodReceiptsTotal) { %><p>Delivered <%= t.Deliv_Qty %> (<%= t.Val_Gr_For.ToString("#,##0.00") %>) | Invoiced <%= t.Iv_Qty %> (<%= t.Val_Iv_For.ToString("#,##0.00") %>) <%= t.Currency %></p><% } %>
        </cl:Equal>
        <cl:Equal ID="Equal2" runat="server" Scope="page" Param="NonGoodReceiptsIV" Value="true"><p>The invoice is not verified against goods receipts.</p></cl:Equal>
      </div>
      <div id="history" runat="server" class="content">
        <table>
          <tr><th>Type</th><th>Document</th><th>Movement</th><th>Debit/Credit</th><th>Posted</th><th>Quantity</th><th>Amount</th></tr>
          <asp:Repeater ID="rptHistory" runat="server" OnItemDataBound="rptHistory_DataBound"><ItemTemplate>
            <tr id="totalsrow" runat="server"><td colspan="5"><span id="HistoryTypeDescription" runat="server"></span></td><td><span id="totalqty" runat="server"></span></td><td><span id="totalamt" runat="server"></span></td></tr>
            <tr><td><%# Eval("Hist_Type") %></td><td><%# Eval("Mat_Doc") %></td><td><%# Eval("Move_Type") %> <span id="movementdesc" runat="server"></span></td><td><span id="debitcreditdesc" runat="server"></span></td>
              <td><%# Eval("Pstng_Date") %></td><td><%# Eval("Quantity") %></td><td><%# Eval("Val_Forcur", "{0:#,##0.00}") %> <%# Eval("Currency") %></td></tr>
          </ItemTemplate></asp:Repeater>
        </table>
      </div>
    </div>
  </td>
</tr>
