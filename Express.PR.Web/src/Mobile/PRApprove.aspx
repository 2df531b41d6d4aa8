<%@ Page Language="C#" MasterPageFile="~/MobileMaster.Master" Inherits="Express.PR.Web.Mobile.PRApprove" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<div id="divPRNotFound" runat="server"><p>The requisition item is not awaiting your approval. <a href="Default.aspx">All requisitions</a></p></div>
<div id="divPRFound" runat="server">
<h3 id="PRHeader" runat="server"></h3>
<cl:Equal ID="approved" runat="server" Scope="page" Param="PRStatus" Value="0">
  <p><cw:Write runat="server" Scope="page" Param="LineItemDetails.ShortText" /> - <cw:Write runat="server" Scope="page" Param="LineItemDetails.DisplayQuantity" /> <cw:Write runat="server" Scope="page" Param="LineItemDetails.Unit" />
    - <cw:Write runat="server" Scope="page" Param="LineItemDetails.Total" /> <cw:Write runat="server" Scope="page" Param="LineItemDetails.Currency" /></p>
  <p>Material <cw:Write runat="server" Scope="page" Param="LineItemDetails.Material" />, plant <cw:Write runat="server" Scope="page" Param="LineItemDetails.Plant" />,
    requisitioner <cw:Write runat="server" Scope="page" Param="LineItemDetails.PreqName" />, created by <cw:Write runat="server" Scope="page" Param="LineItemDetails.CreatedBy" /></p>
  <p>Cost centre <cw:Write runat="server" Scope="page" Param="LineItemDetails.CostCentre" />, G/L account <cw:Write runat="server" Scope="page" Param="LineItemDetails.GLAcc" />,
    order <cw:Write runat="server" Scope="page" Param="LineItemDetails.OrderNo" /> <%= OrderDescription(LineItemDetails.OrderNo) %></p>
  <p><cl:Equal ID="chkNotes" runat="server" Scope="page" Param="DisplayNotesLink" Value="true"><a href="Notes.aspx?PRNumber=<%= PRNumber %>&amp;Item=<%= Item %>">Notes</a></cl:Equal>
    <cl:Equal ID="Equal9" runat="server" Scope="page" Param="HasServices" Value="true"><a href="Services.aspx?PRNumber=<%= PRNumber %>&amp;Item=<%= Item %>">Services</a></cl:Equal></p>
  <cl:Equal ID="Equal10" runat="server" Scope="page" Param="HasAttachments" Value="true"><uc:AttachmentsView ID="ctlAttach" runat="server" /></cl:Equal>
  <cl:Equal ID="Equal12" runat="server" Scope="page" Param="IsOverallRelease" Value="true"><p>This requisition is released as a whole: <a href="BulkApprove.aspx?Id=<%= PRNumber %>">approve or reject the requisition</a>.</p></cl:Equal>
  <cl:Equal ID="SSOEnabledCheck" runat="server" Scope="page" Param="IsSSOEnabledMobile" Value="false">
    <p>User name <cw:TextBox ID="txtUserName" runat="server" IsRequired="true" ControlName="User name" /></p>
    <p>Password <ecw:UserPasswordCtl ID="txtPassword" runat="server" IsRequired="true" ControlName="Password" /></p>
  </cl:Equal>
  <cl:Equal ID="Equal3" runat="server" Scope="page" Param="IsSSOEnabledMobile" Value="true">
    <cl:Equal ID="Equal11" runat="server" Scope="page" Param="IsMobileSAPLoginTicketWinPwdMethod" Value="true"><p>Windows password <ecw:UserPasswordCtl ID="txtWinPassword" runat="server" IsRequired="true" ControlName="Windows password" /></p></cl:Equal>
  </cl:Equal>
  <cl:Equal ID="Equal8" runat="server" Scope="page" Param="CommentsFlag" Value="false"><p><asp:Button ID="lnkComments" runat="server" Text="Add comments" OnClick="lnkComments_Click" /></p></cl:Equal>
  <cl:Equal ID="Equal5" runat="server" Scope="page" Param="CommentsFlag" Value="true"><p>Comments <cw:TextBox ID="txtComments" runat="server" TextMode="MultiLine" /></p></cl:Equal>
  <cl:Equal ID="Equal4" runat="server" Scope="page" Param="ShowReleaseCodes" Value="false"><p><asp:Button ID="lnkReleaseCodes" runat="server" Text="Choose release codes" OnClick="lnkReleaseCodes_Click" /></p></cl:Equal>
  <cl:Equal ID="lgcReleaseCode" runat="server" Scope="page" Param="ShowReleaseCodes" Value="true">
    <asp:Repeater ID="rptReleaseCode" runat="server"><ItemTemplate><p><asp:CheckBox ID="chkReleaseCode" runat="server" /> <asp:Label ID="lblReleaseCode" runat="server" Text='<%# Container.DataItem %>' /></p></ItemTemplate></asp:Repeater>
  </cl:Equal>
  <p><asp:Button ID="btnApprove" runat="server" Text="Approve" OnClick="btnApprove_Click" />
    <cl:Equal ID="Equal6" runat="server" Scope="page" Param="SupportsRejections" Value="true"><asp:Button ID="btnReject" runat="server" Text="Reject" OnClick="btnReject_Click" /></cl:Equal></p>
</cl:Equal>
<div id="messages" runat="server" visible="false"></div>
<cl:Equal ID="Equal2" runat="server" Scope="page" Param="PRStatus" Value="2"><p><asp:Button ID="btnOKError" runat="server" Text="OK" OnClick="btnOKError_Click" /></p></cl:Equal>
<cl:Equal ID="Equal7" runat="server" Scope="page" Param="PRStatus" Value="1"><p><asp:Button ID="btnOK" runat="server" Text="OK" OnClick="btnOK_Click" /></p></cl:Equal>
<cl:Equal ID="Equal1" runat="server" Scope="page" Param="PRStatus" Value="0"><p><asp:Button ID="Button1" runat="server" Text="Back" OnClick="btnOK_Click" /></p></cl:Equal>
</div>
</asp:Content>
