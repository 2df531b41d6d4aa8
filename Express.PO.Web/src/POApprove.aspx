<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Inherits="Express.PO.Web.POApprove" %>
<%@ Register TagPrefix="po" TagName="ReqDetails" Src="~/ReqDetails.ascx" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<cl:Equal ID="notFoundChk" runat="server" Scope="page" Param="POFound" Value="false">
  <div id="Div1" runat="server"><p><%= PurchaseOrderMessage %></p><p><asp:Button ID="btnBack" runat="server" Text="OK" OnClick="btnOK_Click" /></p></div>
</cl:Equal>
<cl:Equal ID="Equal5" runat="server" Scope="page" Param="POFound" Value="true">
<h2><asp:Literal ID="Literal48" runat="server" Text="Purchase Order " /><cw:Write ID="Write2" runat="server" Scope="page" Param="PONumber" /></h2>
<div id="messageHeader" runat="server" visible="false"></div>
<div id="messages" runat="server" visible="false"></div>
<cl:Equal ID="Equal1" runat="server" Scope="page" Param="POStatus" Value="1"><p><asp:Literal ID="Literal47" runat="server" Text="Released: purchase order " /><cw:Write ID="poapproved" runat="server" Scope="page" Param="PONumber" /> <asp:Button ID="btnOK" runat="server" Text="OK" OnClick="btnOK_Click" /></p></cl:Equal>
<cl:Equal ID="Equal3" runat="server" Scope="page" Param="POStatus" Value="2"><p><asp:Literal ID="Literal46" runat="server" Text="Rejected: purchase order " /><cw:Write ID="Write1" runat="server" Scope="page" Param="PONumber" /> <asp:Button ID="Button1" runat="server" Text="OK" OnClick="btnOK_Click" /></p></cl:Equal>
<cl:Equal ID="approved" runat="server" Scope="page" Param="POStatus" Value="0">
  <h3>Vendor <span id="lblVendorName" runat="server"></span></h3>
  <p><asp:Label ID="lblName" runat="server" /><br /><asp:Label ID="lblStreet" runat="server" /> <asp:Label ID="lblHouseNo" runat="server" /><br />
    <asp:Label ID="lblPostCode" runat="server" /> <asp:Label ID="lblCity" runat="server" /> <asp:Label ID="lblCountry" runat="server" /><br />
    Telephone <asp:Label ID="lblTelephon" runat="server" /> <asp:Label ID="lblTelExt" runat="server" />, fax <asp:Label ID="lblFax" runat="server" /> <asp:Label ID="lblFaxExt" runat="server" /></p>
  <table>
    <tr><td>Created On</td><td><asp:Label ID="lblCreatedOn" runat="server" /></td><td>Created By</td><td><asp:Label ID="lblCreatedBy" runat="server" /></td></tr>
    <tr><td>Purchasing Group</td><td><asp:Label ID="lblPurchaseGrp" runat="server" /></td><td>Purchasing Organisation</td><td><asp:Label ID="lblPurchaseOrg" runat="server" /></td></tr>
    <tr><td>Document Type</td><td><asp:Label ID="lblDocType" runat="server" /></td><td>Currency</td><td><asp:Label ID="lblCurrency" runat="server" /></td></tr>
    <tr><td>Non-deductible Tax</td><td><asp:Label ID="lblTax" runat="server" /></td><td>Effective Value</td><td><asp:Label ID="lblEffectiveValue" runat="server" /></td></tr>
    <cl:Equal ID="Equal6" runat="server" Scope="page" Param="ShowDownPmt" Value="true"><tr><td>Down Payment</td><td><%= POInfo.HeaderDownPmtAmount.ToString("#,##0.00") %> (<%= POInfo.HeaderDownPmtPercent(POInfo.TotalPOValue).ToString("0.##") %> %)</td><td>Due</td><td><%= POInfo.HeaderPmtDueDate %></td></tr></cl:Equal>
  </table>
  <cl:Equal ID="lgHasNotes" runat="server" Scope="page" Param="HasNotes" Value="true">
    <h3>Notes</h3><p><asp:Label ID="lblHeaderText" runat="server" /></p><p><asp:Label ID="lblHeaderNotes" runat="server" /></p>
  </cl:Equal>
  <cl:Equal ID="Equal11" runat="server" Scope="page" Param="HasAttachments" Value="true"><h3>Attachments</h3></cl:Equal>
  <uc:AttachmentsView ID="ctlAttach" runat="server" />
  <h3>Items</h3>
  <table>
    <tr><th>Item</th><th>Description</th><th>Quantity</th><th>Net Price</th><th>Total</th><th></th></tr>
    <asp:Repeater ID="rptLineItems" runat="server" OnItemDataBound="rptLineItems_ItemDataBound">
      <ItemTemplate>
        <tr><td><%# Eval("Item") %></td><td><%# Eval("ShortText") %></td><td><%# Eval("DisplayQuantity") %> <%# Eval("Unit") %></td>
          <td><%# Eval("NetPrice", "{0:#,##0.00}") %></td><td><%# Eval("Total", "{0:#,##0.00}") %></td>
          <td><a id="lnkMore" runat="server" href="#">More</a> <po:ReqDetails ID="reqDetails" runat="server" /></td></tr>
        <tr><td colspan="6"><asp:Panel ID="pnlMore" runat="server">
          Material group <%# Eval("MaterialGroup") %>, plant <%# Eval("Plant") %>;
          G/L account <%# Eval("GLAcc") %>, cost centre <%# Eval("CostCentre") %>, order <%# Eval("OrderNo") %>, WBS element <%# Eval("WBSElement") %>;
          <%# Eval("ItemText") %>
          <cl:Equal runat="server" Scope="page" Param="ShowDownPmt" Value="true">Down payment due <%# ShowDownPmt ? POInfo.GetLineItemPmtDueDate((string)Eval("Item")) : "" %></cl:Equal>
        </asp:Panel>
        <ajaxToolkit:CollapsiblePanelExtender ID="cpeMoreDetails" runat="server" TargetControlID="pnlMore" ExpandControlID="lnkMore" CollapseControlID="lnkMore" Collapsed="true" OnResolveControlID="cpeMoreDetails_ResolveControlId" /></td></tr>
      </ItemTemplate>
    </asp:Repeater>
  </table>
  <h3>Assigned To</h3>
  <asp:GridView ID="grdAssignedTo" runat="server" AutoGenerateColumns="false" OnRowDataBound="grdAssignTo_RowDataBound">
    <Columns>
      <asp:TemplateField><ItemTemplate><%# Container.DataItemIndex + 1 %></ItemTemplate></asp:TemplateField>
      <asp:BoundField HeaderText="First Name" DataField="FirstName" />
      <asp:BoundField HeaderText="Last Name" DataField="LastName" />
    </Columns>
  </asp:GridView>
  <cl:Equal ID="Equal19" runat="server" Scope="page" Param="CancelReleaseMode" Value="false">
    <cl:Equal ID="Equal20" runat="server" Scope="page" Param="IsRejectedInSAP" Value="true"><p>This purchase order has been rejected in SAP.</p></cl:Equal>
    <cl:Equal ID="Equal13" runat="server" Scope="page" Param="IsRejectedInSAP" Value="false">
      <h3><asp:Literal ID="Literal45" runat="server" Text="Release Codes" /></h3>
      <asp:Repeater ID="rptReleaseCode" runat="server"><ItemTemplate><p><asp:CheckBox ID="chkReleaseCode" runat="server" /> <asp:Label ID="lblReleaseCode" runat="server" Text='<%# Container.DataItem %>' /></p></ItemTemplate></asp:Repeater>
      <cl:Equal ID="SSOEnabledCheck" runat="server" Scope="page" Param="IsSSOEnabledWeb" Value="false">
        <p>SAP User Name <cw:TextBox ID="txtUserName" runat="server" ControlName="SAP User Name" IsRequired="true" /></p>
        <p>SAP Password <ecw:UserPasswordCtl ID="txtPassword" runat="server" ControlName="SAP Password" IsRequired="true" /></p>
      </cl:Equal>
      <cl:Equal ID="Equal2" runat="server" Scope="page" Param="IsWebSAPLoginTicketWinPwdMethod" Value="true"><p>Windows Password <ecw:UserPasswordCtl ID="txtWinPassword" runat="server" ControlName="Windows Password" IsRequired="true" /></p></cl:Equal>
      <p>Comments <cw:TextArea ID="txtComments" runat="server" ControlName="Comments" /></p>
      <p><asp:Button ID="btnApprove" runat="server" Text="Approve" OnClick="btnApprove_Click" />
        <cl:Equal ID="Equal4" runat="server" Scope="page" Param="SupportsRejections" Value="true"><asp:Button ID="btnReject" runat="server" Text="Reject" OnClick="btnReject_Click" /></cl:Equal>
        <cl:Equal ID="Equal10" runat="server" Scope="page" Param="POAllowForward" Value="true"><a id="btnNotify" runat="server" href="#">Forward</a></cl:Equal></p>
    </cl:Equal>
  </cl:Equal>
  <cl:Equal ID="Equal14" runat="server" Scope="page" Param="CancelReleaseMode" Value="true">
    <h3><asp:Literal ID="Literal2" runat="server" Text="Cancel Release" /></h3>
    <div id="cancelmessage" runat="server" visible="false"></div>
    <p><asp:Literal ID="Literal3" runat="server" Text="Release group and strategy: " /><%= GeneralReleaseInfo.Rel_Group %> / <%= GeneralReleaseInfo.Rel_Strat %> (<%= GeneralReleaseInfo.Rel_Ind %>)</p>
    <cl:Equal ID="lgcReleaseCodesFound" runat="server" Scope="page" Param="HasReleaseCodes" Value="true">
      <asp:Repeater ID="rptReleaseItems" runat="server"><ItemTemplate><p><asp:CheckBox ID="chkReleaseCode" runat="server" /> <asp:Label ID="lblReleaseCode" runat="server" Text='<%# Eval("ReleaseCode") %>' /> <%# Eval("ReleaseCodeText") %></p></ItemTemplate></asp:Repeater>
      <cl:Equal ID="Equal15" runat="server" Scope="page" Param="IsSSOEnabledWeb" Value="false"><p><asp:Literal ID="Literal4" runat="server" Text="SAP Password " /><ecw:UserPasswordCtl ID="txtPasswordStd" runat="server" ControlName="SAP Password" IsRequired="true" /></p></cl:Equal>
      <cl:Equal ID="Equal16" runat="server" Scope="page" Param="IsWebSAPLoginTicketWinPwdMethod" Value="true"><p><asp:Literal ID="Literal6" runat="server" Text="Windows Password " /><ecw:UserPasswordCtl ID="txtWinPasswordStd" runat="server" ControlName="Windows Password" IsRequired="true" /></p></cl:Equal>
      <p><asp:Literal ID="Literal7" runat="server" Text="Comments " /><cw:TextArea ID="txtCancelComments" runat="server" ControlName="Comments" /></p>
      <p><asp:Button ID="btnCancelApproval" runat="server" Text="Cancel Release" OnClick="btnCancelApproval_Click" /></p>
    </cl:Equal>
    <cl:Equal ID="Equal21" runat="server" Scope="page" Param="HasReleaseCodes" Value="false"><p>No release has been effected on this purchase order.</p></cl:Equal>
  </cl:Equal>
</cl:Equal>
<cl:Equal ID="Equal8" runat="server" Scope="page" Param="POAllowForward" Value="true">
<ajaxToolkit:ModalPopupExtender ID="ApprovePopup" runat="server" TargetControlID="btnNotify" PopupControlID="pnlNotify" CancelControlID="lnkclose" />
<asp:Panel ID="pnlNotify" runat="server">
  <p>Forward the purchase order <asp:LinkButton ID="lnkclose" runat="server" Text="Close" /></p>
  <div id="emailmsgs" runat="server" visible="false"></div>
  <p>User Name <cw:TextBox ID="txtSelectUser" runat="server" ControlName="User Name" /></p>
  <p>Comments <cw:TextArea ID="txtCommentsForward" runat="server" ControlName="Comments" /></p>
  <p><asp:Button ID="cmdSend" runat="server" Text="Send" OnClick="cmdSend_Click" /></p>
</asp:Panel>
</cl:Equal>
</cl:Equal>
</asp:Content>
