<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Inherits="Express.PO.Web.Default" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<cl:Equal ID="lgcCacheFinished" runat="server" Scope="page" Param="InitialCacheCompleted" Value="false"><p>The purchase orders are being loaded from SAP. Please refresh in a moment.</p></cl:Equal>
<cl:Equal ID="Equal3" runat="server" Scope="page" Param="InitialCacheCompleted" Value="true">
<p id="infotext" runat="server"></p>
<cl:Equal ID="Equal2" runat="server" Scope="page" Param="NoFiltersSet" Value="true">
  <p><asp:Literal ID="Literal2" runat="server" Text="You have no filters set, so no purchase orders reach your queue." />
  <asp:HyperLink ID="exampleLink" runat="server" NavigateUrl="~/Filters.aspx" Text="Set your filters" /><asp:Literal ID="Literal3" runat="server" Text="." /></p>
</cl:Equal>
<cl:Equal ID="chkRecords" runat="server" Scope="page" Param="HasDataRecords" Value="true">
  <cl:Equal ID="Equal1" runat="server" Scope="page" Param="POBulkApproval" Value="true"><p><asp:Literal ID="Literal1" runat="server" Text="Tick the purchase orders to release and " /><a id="btnNotify" runat="server" href="#" onserverclick="btnNotify_Click">approve the selected purchase orders</a></p></cl:Equal>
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
<cl:Equal ID="Equal8" runat="server" Scope="page" Param="HasDataRecords" Value="true">
<table>
  <tr><th></th><th><a href="Default.aspx?Sort=PONumber">Purchase Order</a></th><th><a href="Default.aspx?Sort=VendorName">Vendor</a></th>
    <th><a href="Default.aspx?Sort=CreatedBy">Created By</a></th><th><a href="Default.aspx?Sort=CreatedOn">Created On</a></th>
    <th><a href="Default.aspx?Sort=TargetVal">Value</a></th><th><a href="Default.aspx?Sort=Currency">Currency</a></th>
    <cl:Equal runat="server" Scope="page" Param="POShowDownPmt" Value="true"><th>Down Payment</th><th>Due</th></cl:Equal></tr>
  <asp:Repeater ID="rptPO" runat="server">
    <ItemTemplate><tr>
      <td><cl:Equal runat="server" Scope="page" Param="POBulkApproval" Value="true"><input id="chkApprove" runat="server" type="checkbox" /></cl:Equal></td>
      <td><a href='POApprove.aspx?PONumber=<%# Eval("PONumber") %>'><asp:Label ID="lblPONumber" runat="server" Text='<%# Eval("PONumber") %>' /></a></td>
      <td><%# Eval("VendorName") %></td><td><%# Eval("CreatedBy") %></td><td><%# Eval("CreatedOn", "{0:d}") %></td>
      <td><%# Eval("TargetVal", "{0:#,##0.00}") %></td><td><%# Eval("Currency") %></td>
      <cl:Equal runat="server" Scope="page" Param="POShowDownPmt" Value="true"><td><%# POShowDownPmt ? GetPODetails((string)Eval("PONumber")).HeaderDownPmtAmount.ToString("#,##0.00") : "" %></td><td><%# POShowDownPmt ? GetPODetails((string)Eval("PONumber")).HeaderPmtDueDate : "" %></td></cl:Equal>
    </tr></ItemTemplate>
  </asp:Repeater>
</table>
</cl:Equal>
<cl:Equal ID="eqHasRecords2" runat="server" Scope="page" Param="HasDataRecords" Value="true"><ul id="pager" runat="server" class="pager"></ul></cl:Equal>
<p><asp:Button ID="btnRefresh" runat="server" Text="Refresh" OnClick="btnRefresh_Click" />
<cl:Equal ID="logicData" runat="server" Scope="page" Param="HasDataRecords" Value="true"><asp:Button ID="btnPrint" runat="server" Text="Export to Excel" OnClientClick="window.location='Default.aspx?Mode=Excel';return false;" /></cl:Equal></p>
</cl:Equal>
<cl:Equal ID="Equal9" runat="server" Scope="page" Param="POBulkApproval" Value="true">
<ajaxToolkit:ModalPopupExtender ID="ApprovePopup" runat="server" TargetControlID="btnNotify" PopupControlID="pnlNotify" CancelControlID="lnkclose" />
<asp:Panel ID="pnlNotify" runat="server">
<div id="ApproveBox" runat="server">
  <p><a id="ApproveTabLink" runat="server" href="#">Approve</a> <asp:LinkButton ID="lnkclose" runat="server" Text="Close" /></p>
  <div id="ApproveBoxApprove" runat="server">
    <div id="summarymessage" runat="server" visible="false"></div>
    <div id="messages" runat="server" visible="false"></div>
    <cl:Equal ID="approved" runat="server" Scope="page" Param="POStatus" Value="0">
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
    <cl:Equal ID="Equal12" runat="server" Scope="page" Param="POStatus" Value="1"><p><asp:Button ID="btnClose" runat="server" Text="Close" OnClick="btnClose_Click" /></p></cl:Equal>
  </div>
</div>
</asp:Panel>
</cl:Equal>
</asp:Content>
