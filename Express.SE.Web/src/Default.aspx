<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Inherits="Express.SE.Web.Default" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<cl:Equal ID="lgcCacheFinished" runat="server" Scope="page" Param="InitialCacheCompleted" Value="false"><p>The service entry sheets are being loaded from SAP. Please refresh in a moment.</p></cl:Equal>
<cl:Equal ID="Equal3" runat="server" Scope="page" Param="InitialCacheCompleted" Value="true">
<p id="infotext" runat="server"></p>
<cl:Equal ID="chkRecords" runat="server" Scope="page" Param="HasDataRecords" Value="true">
  <cl:Equal ID="Equal1" runat="server" Scope="page" Param="SEBulkApproval" Value="true"><p><a id="btnNotify" runat="server" href="#" onserverclick="btnNotify_Click">Approve the selected service entry sheets</a></p></cl:Equal>
</cl:Equal>
<ul class="tabs">
  <li><a id="MyQueue" runat="server" href="Default.aspx?View=MyQueue">My Queue</a></li>
  <cl:Equal ID="Equal4" runat="server" Scope="page" Param="ViewDelegatesTab" Value="true"><li><a id="OtherQueues" runat="server" href="Default.aspx?View=OtherQueues">Other Queues</a></li></cl:Equal>
  <cl:Equal ID="Equal5" runat="server" Scope="page" Param="ViewAllTab" Value="true"><li><a id="ViewAll" runat="server" href="Default.aspx?View=ViewAll">View All</a></li></cl:Equal>
</ul>
<cl:Equal ID="Equal7" runat="server" Scope="page" Param="ViewDelegatesTab" Value="true">
  <cl:Equal ID="Equal6" runat="server" Scope="page" Param="CurrentTabPosition" Value="OtherQueues">
    <p><asp:DropDownList ID="cboDelegateList" runat="server" DataValueField="UserId" DataTextField="FullName" AutoPostBack="true" OnSelectedIndexChanged="cboDelegateList_SelectedIndexChanged" /></p>
  </cl:Equal>
</cl:Equal>
<asp:GridView ID="grdIV" runat="server" AutoGenerateColumns="false" AllowSorting="true" OnSorting="OnSort" OnRowDataBound="grdIV_RowDataBound">
  <Columns>
    <asp:HyperLinkField HeaderText="Entry Sheet" DataTextField="EntrySheetId" DataNavigateUrlFields="EntrySheetId" DataNavigateUrlFormatString="Approve.aspx?Id={0}" SortExpression="EntrySheetId" />
    <asp:BoundField HeaderText="Description" DataField="ShortText" SortExpression="ShortText" />
    <asp:BoundField HeaderText="Purchase Order" DataField="PONumber" SortExpression="PONumber" />
    <asp:BoundField HeaderText="Created By" DataField="CreatedBy" SortExpression="CreatedBy" />
    <asp:BoundField HeaderText="Currency" DataField="Currency" SortExpression="Currency" />
    <asp:BoundField HeaderText="Net Value" DataField="NetValue" SortExpression="NetValue" DataFormatString="{0:#,##0.00}" />
    <asp:BoundField HeaderText="Created On" DataField="CreatedOn" SortExpression="CreatedOn" DataFormatString="{0:d}" />
    <asp:TemplateField><ItemTemplate><input id="chkApprove" runat="server" type="checkbox" /></ItemTemplate></asp:TemplateField>
  </Columns>
</asp:GridView>
<cl:Equal ID="eqHasRecords2" runat="server" Scope="page" Param="HasDataRecords" Value="true"><ul id="pager" runat="server" class="pager"></ul></cl:Equal>
<p><asp:Button ID="btnRefresh" runat="server" Text="Refresh" OnClick="btnRefresh_Click" />
<cl:Equal ID="logicData" runat="server" Scope="page" Param="HasDataRecords" Value="true"><asp:Button ID="btnPrint" runat="server" Text="Export to Excel" OnClientClick="window.location='Default.aspx?Mode=Excel';return false;" /></cl:Equal></p>
</cl:Equal>
<cl:Equal ID="Equal9" runat="server" Scope="page" Param="SEBulkApproval" Value="true">
<ajaxToolkit:ModalPopupExtender ID="ApprovePopup" runat="server" TargetControlID="btnNotify" PopupControlID="pnlNotify" CancelControlID="lnkclose" />
<asp:Panel ID="pnlNotify" runat="server">
<div id="ApproveBox" runat="server">
  <p><a id="ApproveTabLink" runat="server" href="#">Approve</a> <asp:LinkButton ID="lnkclose" runat="server" Text="Close" /></p>
  <div id="ApproveBoxApprove" runat="server">
    <div id="summarymessage" runat="server" visible="false"></div>
    <div id="messages" runat="server" visible="false"></div>
    <cl:Equal ID="approved" runat="server" Scope="page" Param="SEStatus" Value="0">
      <cl:Equal ID="SSOEnabledCheck" runat="server" Scope="page" Param="IsSSOEnabledWeb" Value="false">
        <p>SAP User Name <cw:TextBox ID="txtUserName" runat="server" ControlName="SAP User Name" IsRequired="true" /></p>
        <p>SAP Password <ecw:UserPasswordCtl ID="txtPassword" runat="server" ControlName="SAP Password" IsRequired="true" /></p>
      </cl:Equal>
      <cl:Equal ID="Equal10" runat="server" Scope="page" Param="IsWebSAPLoginTicketWinPwdMethod" Value="true">
        <p>Windows Password <ecw:UserPasswordCtl ID="txtWinPassword" runat="server" ControlName="Windows Password" IsRequired="true" /></p>
      </cl:Equal>
      <p>Comments <asp:TextBox ID="txtComments" runat="server" TextMode="MultiLine" /></p>
      <p><asp:Button ID="btnApprove" runat="server" Text="Approve" OnClick="btnApprove_Click" /></p>
    </cl:Equal>
    <cl:Equal ID="Equal12" runat="server" Scope="page" Param="SEStatus" Value="1"><p><asp:Button ID="btnClose" runat="server" Text="Close" OnClick="btnClose_Click" /></p></cl:Equal>
  </div>
</div>
</asp:Panel>
</cl:Equal>
</asp:Content>
