<%@ Page Language="C#" MasterPageFile="~/MobileMaster.Master" Inherits="Express.PO.Web.Mobile.POApprove" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<div id="messageHeader" runat="server" visible="false"></div>
<div id="messages" runat="server" visible="false"></div>
<cl:Equal ID="Equal2" runat="server" Scope="page" Param="POStatus" Value="2"><p><asp:Button ID="btnOKError" runat="server" Text="OK" OnClick="btnOKError_Click" /></p></cl:Equal>
<cl:Equal ID="Equal7" runat="server" Scope="page" Param="POStatus" Value="1|3"><p><asp:Button ID="btnOK" runat="server" Text="OK" OnClick="btnOK_Click" /></p></cl:Equal>
<div id="divPONotFound" runat="server"><p><%= PurchaseOrderMessage() %></p><p><asp:Button ID="Button1" runat="server" Text="OK" OnClick="btnOK_Click" /></p></div>
<div id="divPOFound" runat="server">
<h2 id="POHeader" runat="server"></h2>
<cl:Equal ID="approved" runat="server" Scope="page" Param="POStatus" Value="0">
  <p><%= HeaderRecord.VendorName %><br /><%= HeaderRecord.TargetVal.ToString("#,##0.00") %> <%= HeaderRecord.Currency %>, created by <%= HeaderRecord.CreatedBy %> on <%= HeaderRecord.CreatedOn.ToString("d") %></p>
  <cl:Equal ID="lgcNotes" runat="server" Scope="page" Param="HasNotes" Value="true"><p><a href='Notes.aspx?PONumber=<%= PONumber %>&amp;Mode=<%= Mode %>'>Notes</a></p></cl:Equal>
  <asp:Repeater ID="rptLineItem" runat="server">
    <ItemTemplate><p><a href='LineItemDetails.aspx?PONumber=<%# PONumber %>&amp;item=<%# Eval("Item") %>&amp;Mode=<%# Mode %>'><%# Eval("Item") %> <%# Eval("ShortText") %></a> <%# Eval("Total", "{0:#,##0.00}") %></p></ItemTemplate>
  </asp:Repeater>
  <cl:Equal ID="Equal10" runat="server" Scope="page" Param="HasAttachments" Value="true"><h3>Attachments</h3></cl:Equal>
  <uc:AttachmentsView ID="ctlAttach" runat="server" />
  <cl:Equal ID="Equal14" runat="server" Scope="page" Param="CancelReleaseMode" Value="false">
  <cl:Equal ID="Equal11" runat="server" Scope="page" Param="IsRejectedInSAP" Value="false">
    <cl:Equal ID="SSOEnabledCheck" runat="server" Scope="page" Param="IsSSOEnabledMobile" Value="false">
      <p>SAP User Name <cw:TextBox ID="txtUserName" runat="server" ControlName="SAP User Name" /></p>
      <p>SAP Password <ecw:UserPasswordCtl ID="txtPassword" runat="server" ControlName="SAP Password" IsRequired="true" /></p>
    </cl:Equal>
    <cl:Equal ID="Equal3" runat="server" Scope="page" Param="IsMobileSAPLoginTicketWinPwdMethod" Value="true"><p>Windows Password <ecw:UserPasswordCtl ID="txtWinPassword" runat="server" ControlName="Windows Password" IsRequired="true" /></p></cl:Equal>
    <p><asp:LinkButton ID="lnkComments" runat="server" Text="Comments" OnClick="lnkComments_Click" /></p>
    <cl:Equal ID="Equal4" runat="server" Scope="page" Param="CommentsFlag" Value="true"><p><cw:TextBox ID="txtComments" runat="server" ControlName="Comments" TextMode="MultiLine" /></p></cl:Equal>
    <p><asp:LinkButton ID="lnkReleaseCodes" runat="server" Text="Release codes" OnClick="lnkReleaseCodes_Click" /></p>
    <cl:Equal ID="lgcReleaseCode" runat="server" Scope="page" Param="ShowReleaseCodes" Value="true">
      <asp:Repeater ID="rptReleaseCode" runat="server"><ItemTemplate><p><asp:CheckBox ID="chkReleaseCode" runat="server" /> <asp:Label ID="lblReleaseCode" runat="server" Text='<%# Container.DataItem %>' /></p></ItemTemplate></asp:Repeater>
    </cl:Equal>
    <p><asp:Button ID="btnApprove" runat="server" Text="Approve" OnClick="btnApprove_Click" />
      <cl:Equal ID="Equal6" runat="server" Scope="page" Param="SupportsRejections" Value="true"><asp:Button ID="btnReject" runat="server" Text="Reject" OnClick="btnReject_Click" /></cl:Equal></p>
  </cl:Equal>
  </cl:Equal>
  <cl:Equal ID="Equal13" runat="server" Scope="page" Param="CancelReleaseMode" Value="true">
    <div id="cancelmessage" runat="server" visible="false"></div>
    <p>Release group <%= GeneralReleaseInfo.Rel_Group %>, strategy <%= GeneralReleaseInfo.Rel_Strat %></p>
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
</div>
</asp:Content>
