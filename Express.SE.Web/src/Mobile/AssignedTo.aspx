<%@ Page Language="C#" MasterPageFile="~/MobileMaster.Master" Inherits="Express.SE.Web.Mobile.AssignedTo" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<cl:Equal runat="server" Scope="page" Param="EntrySheetFound" Value="false"><p>Service entry sheet <%= EntrySheetId %> was not found.</p></cl:Equal>
<cl:Equal runat="server" Scope="page" Param="EntrySheetFound" Value="true">
  <h2>Service Entry Sheet <%= EntrySheetId %> is assigned to</h2>
  <asp:Repeater ID="rptAssighedTo" runat="server"><ItemTemplate><p><%# Eval("FirstName") %> <%# Eval("LastName") %></p></ItemTemplate></asp:Repeater>
</cl:Equal>
<p><a href='Approve.aspx?Id=<%= EntrySheetId %>'>Back</a></p>
</asp:Content>
