<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Inherits="Express.PR.Web.Default" %>
<%@ Register TagPrefix="pr" TagName="LineItem" Src="~/LineItem.ascx" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<cl:Equal ID="checkCache" runat="server" Scope="page" Param="InitialCacheCompleted" Value="false"><p>The requisitions are being loaded from SAP. Please try again in a moment.</p></cl:Equal>
<cl:Equal ID="checkCache2" runat="server" Scope="page" Param="InitialCacheCompleted" Value="true">
<p id="infotext" runat="server"></p>
<cl:Equal ID="Equal2" runat="server" Scope="page" Param="HasPRNumber" Value="true">
  <cl:Equal ID="Equal3" runat="server" Scope="page" Param="NoRecordsFoundWithPRNumber" Value="true">
    <p>Requisition <cw:Write ID="PRNumberlabel" runat="server" Scope="page" Param="PRNumber" /> is not awaiting your approval. <asp:Button ID="btnOK" runat="server" Text="OK" OnClick="btnOK_Click" /></p>
  </cl:Equal>
</cl:Equal>
<cl:Equal ID="Equal13" runat="server" Scope="page" Param="PRBulkApproval" Value="true"><p><a id="btnNotify" runat="server" href="#">Bulk approve</a></p></cl:Equal>
<cl:Equal ID="Equal10" runat="server" Scope="page" Param="HasPRNumber" Value="false">
<ul class="tabs">
  <li><a id="MyQueue" runat="server" href="Default.aspx?View=MyQueue">My Queue</a></li>
  <cl:Equal ID="Equal12" runat="server" Scope="page" Param="ShowPipeline" Value="true"><li><a id="MyPipeline" runat="server" href="Default.aspx?View=Pipeline">My Pipeline</a></li></cl:Equal>
  <cl:Equal ID="Equal4" runat="server" Scope="page" Param="ViewDelegatesTab" Value="true"><li><a id="OtherQueues" runat="server" href="Default.aspx?View=OtherQueues">Other Queues</a></li></cl:Equal>
  <cl:Equal ID="Equal5" runat="server" Scope="page" Param="ViewAllTab" Value="true"><li><a id="ViewAll" runat="server" href="Default.aspx?View=ViewAll">View All</a></li></cl:Equal>
</ul>
</cl:Equal>
<cl:Equal ID="Equal7" runat="server" Scope="page" Param="CurrentTabPosition" Value="OtherQueues">
  <cl:Equal ID="Equal6" runat="server" Scope="page" Param="ViewDelegatesTab" Value="true">
    <p>Queue <asp:DropDownList ID="cboDelegateList" runat="server" DataValueField="UserId" DataTextField="FullName" AutoPostBack="true" OnSelectedIndexChanged="cboDelegateList_SelectedIndexChanged" /></p>
  </cl:Equal>
</cl:Equal>
<cl:Equal ID="chkAnyRecords" runat="server" Scope="page" Param="HasDataRecords" Value="true">
<asp:Repeater ID="rptLineItems" runat="server" OnItemDataBound="rptLineItems_ItemDataBound">
<ItemTemplate>
<div class="requisition">
  <h3>Requisition <%# Eval("PRNumber") %> - Plant <%# Eval("Plant") %> <%# Eval("PlantDesc") %> - <%# Eval("VendorName") %> - Total <%# Eval("TotalValue") %></h3>
  <asp:HiddenField ID="hiddenPRItem" runat="server" Value='<%# Eval("PRNumber") %>' />
  <pr:LineItem ID="ctlLineItem" runat="server" />
  <asp:PlaceHolder runat="server" Visible='<%# Convert.ToBoolean(Eval("DisplayOverallApprovalButton")) %>'>
    <a id="lnkOverall" runat="server" href="#">Approve or reject the requisition</a>
    <ajaxToolkit:ModalPopupExtender ID="OverallApprovePopup" runat="server" TargetControlID="lnkOverall" PopupControlID="ApproveBox" />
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
        <asp:Button ID="btnApprove" runat="server" Text="Approve" OnClick="btnApprove_Click" CommandArgument='<%# Eval("PRNumber") %>' />
        <asp:Button ID="btnReject" runat="server" Text="Reject" OnClick="btnReject_Click" CommandArgument='<%# Eval("PRNumber") %>' Visible='<%# SupportRejections %>' />
      </div>
      <div id="ApproveBoxReleaseLevel" runat="server" class="content">
        <asp:Repeater ID="rptReleaseCode" runat="server"><ItemTemplate><p><asp:CheckBox ID="chkReleaseCode" runat="server" /> <asp:Label ID="lblReleaseCode" runat="server" Text='<%# Container.DataItem %>' /></p></ItemTemplate></asp:Repeater>
      </div>
    </div>
  </asp:PlaceHolder>
</div>
</ItemTemplate>
</asp:Repeater>
</cl:Equal>
<cl:Equal ID="Equal1" runat="server" Scope="page" Param="HasDataRecords" Value="false">
  <cl:Equal ID="Equal11" runat="server" Scope="page" Param="NoFiltersSet" Value="true"><p>You have no filters yet: add them under <a href="MySettings.aspx">My Settings</a> to see the requisitions awaiting your release.</p></cl:Equal>
  <cl:Equal ID="Equal9" runat="server" Scope="page" Param="NoFiltersSet" Value="false"><p>No purchase requisitions are awaiting approval.</p></cl:Equal>
</cl:Equal>
<div id="pager" runat="server"></div>
<cl:Equal ID="Equal8" runat="server" Scope="page" Param="HasDataRecords" Value="true">
  <p><a href="Default.aspx?Mode=Excel">Export to Excel</a> | <asp:LinkButton ID="btnRefresh" runat="server" Text="Refresh" OnClick="btnRefresh_Click" /> | <a href="Help.aspx">Help</a></p>
</cl:Equal>
<asp:HiddenField ID="ctlHidden" runat="server" />
<ajaxToolkit:ModalPopupExtender ID="SummaryPopup" runat="server" TargetControlID="ctlHidden" PopupControlID="pnlSummary" />
<asp:Panel ID="pnlSummary" runat="server">
  <div id="messagesummary" runat="server" visible="false"></div>
  <asp:Button ID="btnSummary" runat="server" Text="OK" OnClick="btnSummary_Click" />
</asp:Panel>
<cl:Equal ID="Equal18" runat="server" Scope="page" Param="PRBulkApproval" Value="true">
<ajaxToolkit:ModalPopupExtender ID="BulkApprovePopup" runat="server" TargetControlID="btnNotify" PopupControlID="pnlBulkNotify" CancelControlID="lnkbulkclose" />
<asp:Panel ID="pnlBulkNotify" runat="server">
  <div id="BulkApproveBox" runat="server">
    <div class="header"><ul><li><a id="BulkApproveTabLink" runat="server" href="#" class="active">Bulk approve</a></li></ul></div>
    <div id="ApproveBoxApprove" runat="server" class="content">
      <div id="bulksummarymessage" runat="server" visible="false"></div>
      <div id="bulkmessages" runat="server" visible="false"></div>
      <cl:Equal ID="approved" runat="server" Scope="page" Param="BulkPRStatus" Value="0">
        <cl:Equal ID="BulkSSOEnabledCheck" runat="server" Scope="page" Param="IsSSOEnabledWeb" Value="false">
          <p>User name <cw:TextBox ID="txtBulkUserName" runat="server" IsRequired="true" ControlName="User name" /></p>
          <p>Password <ecw:UserPasswordCtl ID="txtBulkPassword" runat="server" IsRequired="true" ControlName="Password" /></p>
        </cl:Equal>
        <cl:Equal ID="Equal15" runat="server" Scope="page" Param="IsSSOEnabledWeb" Value="true">
          <cl:Equal ID="Equal16" runat="server" Scope="page" Param="IsWebSAPLoginTicketWinPwdMethod" Value="true"><p>Windows password <ecw:UserPasswordCtl ID="txtBulkWinPassword" runat="server" IsRequired="true" ControlName="Windows password" /></p></cl:Equal>
        </cl:Equal>
        <p>Comments <asp:TextBox ID="txtBulkComments" runat="server" TextMode="MultiLine" /></p>
        <p><asp:Button ID="btnBulkApprove" runat="server" Text="Approve selected" OnClick="btnBulkApprove_Click" /> <asp:LinkButton ID="lnkbulkclose" runat="server" Text="Close" /></p>
      </cl:Equal>
      <cl:Equal ID="Equal17" runat="server" Scope="page" Param="BulkPRStatus" Value="1"><p><asp:Button ID="btnBulkClose" runat="server" Text="OK" OnClick="btnBulkClose_Click" /></p></cl:Equal>
    </div>
  </div>
</asp:Panel>
</cl:Equal>
</cl:Equal>
</asp:Content>
