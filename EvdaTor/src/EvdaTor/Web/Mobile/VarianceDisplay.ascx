<%@ Control Language="C#" Inherits="EvdaTor.Web.Mobile.VarianceDisplay" %>
<cl:Equal runat="server" Scope="page" Param="AnythingToDisplay" Value="true">
  <asp:Repeater ID="rptLineItems" runat="server"><ItemTemplate><p><%# Eval("Reason") %><cl:Equal runat="server" Scope="page" Param="DisplayDescription" Value="true">: <%# Eval("Description") %></cl:Equal></p></ItemTemplate></asp:Repeater>
  <p>Liaise with <%= AssignedToList %>.</p>
</cl:Equal>
