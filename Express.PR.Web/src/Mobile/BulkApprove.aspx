<%@ Page Language="C#" MasterPageFile="~/MobileMaster.Master" Inherits="Express.PR.Web.Mobile.BulkApprove" %>
<%@ Import Namespace="System.Data" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<div id="divPRNotFound" runat="server"><p>The requisition is not awaiting your approval. <a href="Default.aspx">All requisitions</a></p></div>
<div id="divPRFound" runat="server">
<h3 id="PRHeader" runat="server"></h3>
<cl:Equal ID="approved" runat="server" Scope="page" Param="PRStatus" Value="0">
  <asp:Repeater ID="rptLineItems" runat="server" OnItemDataBound="rptLineItems_ItemDataBound">
  <ItemTemplate><p>
    <asp:CheckBox ID="chkLineItem" runat="server" /><asp:HiddenField ID="hdnItemId" runat="server" />
    Item <%# ((DataRow)Container.DataItem)["Item"] %> <%# ((DataRow)Container.DataItem)["ShortText"] %> - <%# ((DataRow)Container.DataItem)["DisplayQuantity"] %> <%# ((DataRow)Container.DataItem)["Unit"] %>
    - <%# ((DataRow)Container.DataItem)["Total"] %> <%# ((DataRow)Container.DataItem)["Currency"] %>
  </p></ItemTemplate>
  </asp:Repeater>
  <cl:Equal ID="SSOEnabledCheck" runat="server" Scope="page" Param="IsSSOEnabledMobile" Value="false">
    <p>User name <cw:TextBox ID="txtUserName" runat="server" IsRequired="true" ControlName="User name" /></p>
    <p>Password <ecw:UserPasswordCtl ID="txtPassword" runat="server" IsRequired="true" ControlName="Password" /></p>
  </cl:Equal>
  <cl:Equal ID="Equal3" runat="server" Scope="page" Param="IsSSOEnabledMobile" Value="true">
    <cl:Equal ID="Equal11" runat="server" Scope="page" Param="IsMobileSAPLoginTicketWinPwdMethod" Value="true"><p>Windows password <ecw:UserPasswordCtl ID="txtWinPassword" runat="server" IsRequired="true" ControlName="Windows password" /></p></cl:Equal>
  </cl:Equal>
  <cl:Equal ID="Equal8" runat="server" Scope="page" Param="CommentsFlag" Value="false"><p><asp:LinkButton ID="lnkComments" runat="server" Text="Add comments" OnClick="lnkComments_Click" /></p></cl:Equal>
  <cl:Equal ID="Equal5" runat="server" Scope="page" Param="CommentsFlag" Value="true"><p>Comments <cw:TextBox ID="txtComments" runat="server" TextMode="MultiLine" /></p></cl:Equal>
  <cl:Equal ID="Equal4" runat="server" Scope="page" Param="ShowReleaseCodes" Value="false"><p><asp:LinkButton ID="lnkReleaseCodes" runat="server" Text="Choose release codes" OnClick="lnkReleaseCodes_Click" /></p></cl:Equal>
  <cl:Equal ID="lgcReleaseCode" runat="server" Scope="page" Param="ShowReleaseCodes" Value="true">
    <asp:Repeater ID="rptReleaseCode" runat="server"><ItemTemplate><p><asp:CheckBox ID="chkReleaseCode" runat="server" /> <asp:Label ID="lblReleaseCode" runat="server" Text='<%# Container.DataItem %>' /></p></ItemTemplate></asp:Repeater>
  </cl:Equal>
  <cl:Equal ID="Equal9" runat="server" Scope="page" Param="IsOverallRelease" Value="true">
    <p><asp:Button ID="btnOverallApproval" runat="server" Text="Approve requisition" OnClick="btnOverallApprove_Click" />
    <cl:Equal ID="Equal665" runat="server" Scope="page" Param="SupportsRejections" Value="true"><asp:Button ID="Button2" runat="server" Text="Reject requisition" OnClick="btnOverallReject_Click" /></cl:Equal></p>
  </cl:Equal>
  <cl:Equal ID="lgcOverall" runat="server" Scope="page" Param="IsOverallRelease" Value="false">
    <p><asp:Button ID="btnApprove" runat="server" Text="Approve checked" OnClick="btnApprove_Click" /> <asp:Button ID="btnApprovalAll" runat="server" Text="Approve all" OnClick="btnApproveAll_Click" />
    <cl:Equal ID="Equal6" runat="server" Scope="page" Param="SupportsRejections" Value="true"><asp:Button ID="btnReject" runat="server" Text="Reject checked" OnClick="btnReject_Click" /> <asp:Button ID="btnRejectAll" runat="server" Text="Reject all" OnClick="btnRejectAll_Click" /></cl:Equal></p>
  </cl:Equal>
</cl:Equal>
<div id="messages" runat="server" visible="false"></div>
<cl:Equal ID="Equal2" runat="server" Scope="page" Param="PRStatus" Value="2"><p><asp:Button ID="btnOKError" runat="server" Text="OK" OnClick="btnOKError_Click" /></p></cl:Equal>
<cl:Equal ID="Equal7" runat="server" Scope="page" Param="PRStatus" Value="1|3"><p><asp:Button ID="btnOK" runat="server" Text="OK" OnClick="btnOK_Click" /></p></cl:Equal>
<cl:Equal ID="Equal1" runat="server" Scope="page" Param="PRStatus" Value="0"><p><asp:Button ID="Button1" runat="server" Text="Back" OnClick="btnOK_Click" /></p></cl:Equal>
</div>
</asp:Content>
