<%@ Control Language="C#" Inherits="EvdaTor.Web.VarianceDisplay" %>
<cl:Equal ID="lgcVariance" runat="server" Scope="page" Param="AnythingToDisplay" Value="true">
  <ul><asp:Repeater ID="rptLineItems" runat="server"><ItemTemplate><li><%# Eval("Reason") %>: <%# Eval("Description") %></li></ItemTemplate></asp:Repeater></ul>
  <p>Liaise with <%= AssignedToList %>.</p>
  <cl:Equal runat="server" Scope="page" Param="DisplayLineItemApprove" Value="true">
    <p><a id="lnkRelease" runat="server" href="#">Release this item</a></p>
    <ajaxToolkit:ModalPopupExtender ID="ApprovePopup" runat="server" TargetControlID="lnkRelease" PopupControlID="pnlRelease" CancelControlID="lnkCancel" />
    <asp:Panel ID="pnlRelease" runat="server">
      <div id="messages" runat="server" visible="false"></div>
      <cl:Equal runat="server" Scope="page" Param="NoItemsThatAreBlocked" Value="1"><p>This is the last blocked item: releasing it releases the invoice.</p></cl:Equal>
      <cl:Equal runat="server" Scope="page" Param="IsSSOEnabledWeb" Value="false"><p>SAP Password <ecw:UserPasswordCtl ID="txtPassword" runat="server" ControlName="SAP Password" IsRequired="true" /></p></cl:Equal>
      <cl:Equal runat="server" Scope="page" Param="IsWebSAPLoginTicketWinPwdMethod" Value="true"><p>Windows Password <ecw:UserPasswordCtl ID="txtWinPassword" runat="server" ControlName="Windows Password" IsRequired="true" /></p></cl:Equal>
      <p>Comments <asp:TextBox ID="txtComms" runat="server" TextMode="MultiLine" /></p>
      <p><asp:Button ID="btnRelease" runat="server" Text="Release Item" OnClick="btnRelease_Click" /> <asp:LinkButton ID="lnkCancel" runat="server" Text="Cancel" /></p>
    </asp:Panel>
  </cl:Equal>
</cl:Equal>
<asp:HiddenField ID="ctlHidden" runat="server" />
<ajaxToolkit:ModalPopupExtender ID="SummaryPopup" runat="server" TargetControlID="ctlHidden" PopupControlID="pnlSummary" CancelControlID="lnkSummaryClose" />
<asp:Panel ID="pnlSummary" runat="server">
  <div id="messagesummary" runat="server" visible="false"></div>
  <p><asp:LinkButton ID="lnkSummaryClose" runat="server" Text="Close" /></p>
</asp:Panel>
