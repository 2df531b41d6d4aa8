<%@ Page Language="C#" MasterPageFile="~/MobileMaster.Master" Inherits="Express.PR.Web.Mobile.Default" %>
<%@ Register TagPrefix="pr" TagName="LineItem" Src="~/Mobile/LineItem.ascx" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<cl:Equal ID="ltLogic" runat="server" Scope="page" Param="RecordsFound" Value="true"><p>The requisitions are being loaded from SAP. Please try again in a moment.</p></cl:Equal>
<cl:Equal ID="lgLogic" runat="server" Scope="page" Param="RecordsFound" Value="false"><p id="infotext" runat="server"></p></cl:Equal>
<cl:Equal ID="Equal2" runat="server" Scope="page" Param="HasPRNumber" Value="true">
  <cl:Equal ID="Equal6" runat="server" Scope="page" Param="NotFoundWithPRNumber" Value="true"><p>Requisition <cw:Write ID="PRNumberlabel" runat="server" Scope="page" Param="PRNumber" /> is not awaiting your approval. <a href="Default.aspx">All requisitions</a></p></cl:Equal>
</cl:Equal>
<asp:Repeater ID="rptLineItems" runat="server" OnItemDataBound="rptLineItems_ItemDataBound">
<ItemTemplate><div class="item clearfix">
  <h3 id="ReqNo" runat="server"></h3>
  <asp:HiddenField ID="hiddenPRItem" runat="server" Value='<%# Eval("PRNumber") %>' />
  <pr:LineItem ID="ctlLineItem" runat="server" />
</div></ItemTemplate>
</asp:Repeater>
<cl:Equal ID="Equal1" runat="server" Scope="page" Param="IsPRBulkApproveDalvavik" Value="true">
  <div id="summarymessage" runat="server" visible="false"></div>
  <div id="messages" runat="server" visible="false"></div>
  <cl:Equal ID="SSOEnabledCheck" runat="server" Scope="page" Param="IsSSOEnabledWeb" Value="false">
    <p>User name <cw:TextBox ID="txtUserName" runat="server" IsRequired="true" ControlName="User name" /></p>
    <p>Password <ecw:UserPasswordCtl ID="txtPassword" runat="server" IsRequired="true" ControlName="Password" /></p>
  </cl:Equal>
  <cl:Equal ID="Equal7" runat="server" Scope="page" Param="IsSSOEnabledWeb" Value="true">
    <cl:Equal ID="Equal11" runat="server" Scope="page" Param="IsWebSAPLoginTicketWinPwdMethod" Value="true"><p>Windows password <ecw:UserPasswordCtl ID="txtWinPassword" runat="server" IsRequired="true" ControlName="Windows password" /></p></cl:Equal>
  </cl:Equal>
  <p>Comments <cw:TextBox ID="txtComments" runat="server" TextMode="MultiLine" /></p>
  <p><asp:Button ID="btnApprove" runat="server" Text="Approve checked items" OnClick="btnBulkApprove_Click" /></p>
</cl:Equal>
<cl:Equal ID="Equal3" runat="server" Scope="page" Param="RecordsFound" Value="false"><div id="pager" runat="server"></div></cl:Equal>
<cl:Equal ID="Equal4" runat="server" Scope="page" Param="NoFiltersSet" Value="true">
  <cl:Equal ID="Equal5" runat="server" Scope="page" Param="HasPRNumber" Value="false"><p>You have no filters yet: add them under My Settings on the full site.</p></cl:Equal>
</cl:Equal>
</asp:Content>
