<%@ Control Language="C#" Inherits="Express.PO.Web.ReqDetails" %>
<cl:Equal ID="notFoundChk" runat="server" Scope="page" Param="HasRequisition" Value="true">
<a id="lnkReq" runat="server" href="#">Requisition <%= ReqNo %> / <%= ItemNo %></a>
<ajaxToolkit:ModalPopupExtender ID="ApprovePopup" runat="server" TargetControlID="lnkReq" PopupControlID="pnlRequisition" CancelControlID="lnkclose" OnResolveControlID="cpeMoreDetails_ResolveControlId" />
<asp:Panel ID="pnlRequisition" runat="server">
<div id="ApproveBox" runat="server">
  <p><a id="ApproveTabLink" runat="server" href="#">Requisition <%= ReqNo %></a> <asp:LinkButton ID="lnkclose" runat="server" Text="Close" /></p>
  <p><cw:TextArea ID="lblNotes" runat="server" ReadOnly="true" /></p>
  <table>
    <tr><th>Item</th><th>Description</th><th>Quantity</th><th>Net Value</th><th>Total Value</th></tr>
    <asp:Repeater ID="rptItems" runat="server" OnItemDataBound="rptItems_ItemDataBound">
      <ItemTemplate><tr><td><%# Eval("Preq_Item") %></td><td><%# Eval("Short_Text") %></td><td><%# Eval("Quantity") %> <%# Eval("Unit") %></td>
        <td><span id="spnNetValue" runat="server"></span></td><td><span id="spnTotalValue" runat="server"></span> <%# Eval("Currency") %></td></tr></ItemTemplate>
    </asp:Repeater>
  </table>
</div>
</asp:Panel>
</cl:Equal>
