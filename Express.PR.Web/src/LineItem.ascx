<%@ Control Language="C#" Inherits="Express.PR.Web.LineItem" %>
<%@ Import Namespace="System.Data" %>
<cl:Equal ID="Equal6" runat="server" Scope="page" Param="HasAttachments" Value="true">
  <script type="text/javascript">function ShowAttachments<%= attachinfo.ClientID %>() { var d = document.getElementById('<%= attachinfo.ClientID %>'); d.style.display = d.style.display == 'none' ? 'block' : 'none'; return false; }</script>
  <a id="lnkAttach" runat="server" href="#">Attachments</a>
  <div id="attachinfo" runat="server" style="display:none"><uc:AttachmentsView ID="ctlAttach" runat="server" /></div>
</cl:Equal>
<cl:Equal ID="Equal8" runat="server" Scope="page" Param="DisplayHeaderInfo" Value="true"><a id="lnkItems" runat="server" href="#">Show or hide the items</a></cl:Equal>
<ajaxToolkit:CollapsiblePanelExtender ID="cpeMoreDetails" runat="server" TargetControlID="itemsDisplay" ExpandControlID="lnkItems" CollapseControlID="lnkItems" OnResolveControlID="cpeMoreDetails_ResolveControlId" />
<div id="itemsDisplay" runat="server">
<asp:Repeater ID="rptLineItems" runat="server" OnItemDataBound="rptLineItems_ItemDataBound">
<ItemTemplate>
<div class="line">
  <cl:Equal runat="server" Scope="page" Param="MoreThanOneItem" Value="true"><asp:CheckBox ID="chkApprove" runat="server" /></cl:Equal>
  <cl:Equal runat="server" Scope="page" Param="IsPRBulkApproveDalvavik" Value="true"><input id="chkBulkApprove" runat="server" type="checkbox" /></cl:Equal>
  <asp:HiddenField ID="hiddenLineItem" runat="server" />
  <a id="itemclick" runat="server" href="#">Item <%# ((DataRow)Container.DataItem)["Item"] %></a>
  <%# ((DataRow)Container.DataItem)["ShortText"] %> - <%# ((DataRow)Container.DataItem)["DisplayQuantity"] %> <%# ((DataRow)Container.DataItem)["Unit"] %>
  - <%# ((DataRow)Container.DataItem)["Total"] %> <%# ((DataRow)Container.DataItem)["Currency"] %>
  <div id="detailsRow" runat="server" style="display:none">
    <div id="tabparent" runat="server">
      <div class="header"><ul>
        <li><a id="DetailsTab" runat="server" href="#" class="active">Summary</a></li>
        <li><a id="NotesTab" runat="server" href="#">Notes</a></li>
        <li><a id="ServicesTab" runat="server" href="#">Services</a></li>
        <li><a id="ApproverTab" runat="server" href="#">Approvers</a></li>
      </ul></div>
      <div id="tabSummary" runat="server" class="content">
        <p>Material <%# ((DataRow)Container.DataItem)["Material"] %>, material group <%# ((DataRow)Container.DataItem)["MaterialGroup"] %>, plant <%# ((DataRow)Container.DataItem)["Plant"] %></p>
        <p>Price <%# ((DataRow)Container.DataItem)["NetPrice"] %> per <%# ((DataRow)Container.DataItem)["PriceUnit"] %></p>
        <p>Requisitioner <%# ((DataRow)Container.DataItem)["PreqName"] %>, created by <%# ((DataRow)Container.DataItem)["CreatedBy"] %> on <%# string.Format("{0:d}", ((DataRow)Container.DataItem)["CreatedOn"]) %></p>
        <p>Account assignment <%# ((DataRow)Container.DataItem)["AccountAssignmentCategory"] %>: cost centre <%# ((DataRow)Container.DataItem)["CostCentre"] %>, G/L account <%# ((DataRow)Container.DataItem)["GLAcc"] %>,
          order <%# ((DataRow)Container.DataItem)["OrderNo"] %> <%# OrderDesciption(((DataRow)Container.DataItem)["OrderNo"].ToString()) %></p>
      </div>
      <div id="tabNotes" runat="server" class="content">
        <p>Header note: <%# ((DataRow)Container.DataItem)["HeaderNote"] %></p>
        <p>Item note: <%# ((DataRow)Container.DataItem)["ItemNotes"] %></p>
        <p>Item text: <%# ((DataRow)Container.DataItem)["ItemText"] %></p>
      </div>
      <div id="tabServices" runat="server" class="content">
        <asp:GridView ID="grdServices" runat="server" AutoGenerateColumns="false"><Columns>
          <asp:BoundField DataField="Line" HeaderText="Line" /><asp:BoundField DataField="ServiceNo" HeaderText="Service" /><asp:BoundField DataField="ShortText" HeaderText="Text" />
          <asp:BoundField DataField="Quantity" HeaderText="Quantity" /><asp:BoundField DataField="Unit" HeaderText="Unit" /><asp:BoundField DataField="NetValue" HeaderText="Value" />
        </Columns></asp:GridView>
      </div>
      <div id="tabApprovers" runat="server" class="content">
        <asp:GridView ID="grdAssignedTo" runat="server" AutoGenerateColumns="false"><Columns>
          <asp:BoundField DataField="FirstName" HeaderText="First name" /><asp:BoundField DataField="LastName" HeaderText="Last name" /><asp:BoundField DataField="EmailAddress" HeaderText="E-mail" />
        </Columns></asp:GridView>
      </div>
    </div>
  </div>
  <cl:Equal runat="server" Scope="page" Param="HideApprovalButton" Value="false"><cl:Equal runat="server" Scope="page" Param="MoreThanOneItem" Value="false">
    <a id="lnkApprove" runat="server" href="#">Approve or reject</a>
    <ajaxToolkit:ModalPopupExtender ID="ApprovePopup" runat="server" TargetControlID="lnkApprove" PopupControlID="ApproveBox" />
  </cl:Equal></cl:Equal>
  <div id="ApproveBox" runat="server">
    <div class="header"><ul><li><a id="ApproveTabLink" runat="server" href="#" class="active">Approve</a></li><li><a id="ReleaseCodeTabLink" runat="server" href="#">Release codes</a></li></ul></div>
    <div id="ApproveBoxApprove" runat="server" class="content">
      <div id="messages" runat="server" visible="false"></div>
      <cl:Equal runat="server" Scope="page" Param="IsSSOEnabledWeb" Value="false">
        <p>User name <cw:TextBox ID="txtUserName" runat="server" Text='<%# UserName() %>' IsRequired="true" ControlName="User name" /></p>
        <p>Password <ecw:UserPasswordCtl ID="txtPassword" runat="server" IsRequired="true" ControlName="Password" /></p>
      </cl:Equal>
      <cl:Equal runat="server" Scope="page" Param="IsWebSAPLoginTicketWinPwdMethod" Value="true"><p>Windows password <ecw:UserPasswordCtl ID="txtWinPassword" runat="server" ControlName="Windows password" /></p></cl:Equal>
      <p>Comments <asp:TextBox ID="txtComments" runat="server" TextMode="MultiLine" /></p>
      <asp:Button ID="btnApprove" runat="server" Text="Approve" OnClick="btnApprove_Click" />
      <asp:Button ID="btnReject" runat="server" Text="Reject" OnClick="btnReject_Click" Visible='<%# SupportsRejections %>' />
    </div>
    <div id="ApproveBoxReleaseLevel" runat="server" class="content">
      <asp:Repeater ID="rptReleaseCode" runat="server"><ItemTemplate><p><asp:CheckBox ID="chkReleaseCode" runat="server" /> <asp:Label ID="lblReleaseCode" runat="server" Text='<%# Container.DataItem %>' /></p></ItemTemplate></asp:Repeater>
    </div>
  </div>
</div>
</ItemTemplate>
<FooterTemplate><asp:PlaceHolder runat="server">
  <cl:Equal runat="server" Scope="page" Param="HideApprovalButton" Value="false"><cl:Equal runat="server" Scope="page" Param="MoreThanOneItem" Value="true">
    <a id="lnkApprove" runat="server" href="#">Approve or reject the checked items</a>
    <ajaxToolkit:ModalPopupExtender ID="ApprovePopup" runat="server" TargetControlID="lnkApprove" PopupControlID="ApproveBox" />
  </cl:Equal></cl:Equal>
  <div id="ApproveBox" runat="server">
    <div class="header"><ul><li><a id="ApproveTabLink" runat="server" href="#" class="active">Approve</a></li><li><a id="ReleaseCodeTabLink" runat="server" href="#">Release codes</a></li></ul></div>
    <div id="ApproveBoxApprove" runat="server" class="content">
      <div id="messages" runat="server" visible="false"></div>
      <cl:Equal runat="server" Scope="page" Param="IsSSOEnabledWeb" Value="false">
        <p>User name <cw:TextBox ID="txtUserName" runat="server" Text='<%# UserName() %>' IsRequired="true" ControlName="User name" /></p>
        <p>Password <ecw:UserPasswordCtl ID="txtPassword" runat="server" IsRequired="true" ControlName="Password" /></p>
      </cl:Equal>
      <cl:Equal runat="server" Scope="page" Param="IsWebSAPLoginTicketWinPwdMethod" Value="true"><p>Windows password <ecw:UserPasswordCtl ID="txtWinPassword" runat="server" ControlName="Windows password" /></p></cl:Equal>
      <p>Comments <asp:TextBox ID="txtComments" runat="server" TextMode="MultiLine" /></p>
      <asp:Button ID="btnApprove" runat="server" Text="Approve checked" OnClick="btnApprove_Click" />
      <asp:Button ID="btnApproveAll" runat="server" Text="Approve all" OnClick="btnApproveAll_Click" />
      <asp:Button ID="btnReject" runat="server" Text="Reject checked" OnClick="btnReject_Click" Visible='<%# SupportsRejections %>' />
      <asp:Button ID="btnRejectAll" runat="server" Text="Reject all" OnClick="btnRejectAll_Click" Visible='<%# SupportsRejections %>' />
    </div>
    <div id="ApproveBoxReleaseLevel" runat="server" class="content">
      <asp:Repeater ID="rptReleaseCode" runat="server"><ItemTemplate><p><asp:CheckBox ID="chkReleaseCode" runat="server" /> <asp:Label ID="lblReleaseCode" runat="server" Text='<%# Container.DataItem %>' /></p></ItemTemplate></asp:Repeater>
    </div>
  </div>
</asp:PlaceHolder></FooterTemplate>
</asp:Repeater>
</div>
