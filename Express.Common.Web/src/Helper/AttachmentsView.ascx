<%@ Control Language="C#" Inherits="Express.Common.Web.Helper.AttachmentsView" %>
<div id="messages" runat="server" visible="false"></div>
<cl:Equal ID="chkAttach" runat="server" Scope="page" Param="HasData" Value="true">
  <cl:Equal ID="Equal191" runat="server" Scope="page" Param="IsMobilePage" Value="false">
    <div id="Div1" runat="server">
      <asp:Repeater ID="rptAttachments" runat="server">
        <HeaderTemplate><ul></HeaderTemplate>
        <ItemTemplate><li><asp:LinkButton runat="server" OnClick="lnkAttach_Click" CommandArgument='<%# Eval("DocumentId") %>' Text='<%# Eval("DocumentName") %>' /></li></ItemTemplate>
        <FooterTemplate></ul></FooterTemplate>
      </asp:Repeater>
    </div>
  </cl:Equal>
  <cl:Equal ID="Equal44491" runat="server" Scope="page" Param="IsMobilePage" Value="true">
    <div id="div2" runat="server">
      <asp:Repeater ID="rptMobile" runat="server">
        <ItemTemplate><p><asp:LinkButton runat="server" OnClick="lnkAttach_Click" CommandArgument='<%# Eval("DocumentId") %>' Text='<%# Eval("DocumentName") %>' /></p></ItemTemplate>
      </asp:Repeater>
    </div>
  </cl:Equal>
</cl:Equal>
<cl:Equal ID="Equalw291" runat="server" Scope="page" Param="HasData" Value="false"><p>No attachments</p></cl:Equal>
