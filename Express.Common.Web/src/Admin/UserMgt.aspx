<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Inherits="Express.Common.Web.Admin.UserMgt" %>
<%@ Import Namespace="Express.Common.Web" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h2><%= ExpressSuite.UserList %></h2>
<ul>
  <li><a id="GeneralTab" runat="server" class="active" href="~/Admin/UserMgt.aspx"><%= ExpressSuite.General %></a></li>
  <li><a id="ReportsTab" runat="server" href="#reports"><%= ExpressSuite.Reports %></a></li>
</ul>
<p><asp:TextBox ID="txtSearch" runat="server" />
  <asp:Button ID="cmdSearch" runat="server" Text="<%$ Code: ExpressSuite.Search %>" OnClick="cmdSearch_Click" />
  <asp:LinkButton ID="lnkClear" runat="server" Text="Clear" OnClick="cmdClear_Click" />
  <asp:Button ID="btnAddUser" runat="server" Text="<%$ Code: ExpressSuite.AddUser %>" OnClick="btnAddUser_Click" /></p>
<asp:GridView ID="grdUser" runat="server" AutoGenerateColumns="false" AllowSorting="true" OnSorting="OnSort" OnRowDataBound="grdUser_RowDataBound" EmptyDataText="<%$ Code: ExpressSuite.NoUserRecordsFound %>">
  <Columns>
    <asp:BoundField HeaderText="<%$ Code: ExpressSuite.UserName %>" DataField="UserName" SortExpression="UserName" />
    <asp:BoundField HeaderText="<%$ Code: ExpressSuite.FirstName %>" DataField="FirstName" SortExpression="FirstName" />
    <asp:BoundField HeaderText="<%$ Code: ExpressSuite.LastName %>" DataField="LastName" SortExpression="LastName" />
    <asp:BoundField HeaderText="<%$ Code: ExpressSuite.EmailAddress %>" DataField="EmailAddress" SortExpression="EmailAddress" />
    <asp:BoundField HeaderText="<%$ Code: ExpressSuite.Role %>" DataField="RoleId" SortExpression="RoleId" />
    <asp:BoundField HeaderText="<%$ Code: ExpressSuite.SAPUserName %>" DataField="SAPUserName" SortExpression="SAPUserName" />
    <asp:BoundField HeaderText="Status" DataField="AccountStatus" SortExpression="AccountStatus" />
    <asp:HyperLinkField Text="<%$ Code: ExpressSuite.Edit %>" DataNavigateUrlFields="UserId" DataNavigateUrlFormatString="~/MySettings.aspx?id={0}" />
  </Columns>
</asp:GridView>
<cl:Equal ID="eqHasRecords2" runat="server" Scope="page" Param="HasRecords" Value="true"><ul id="pager" runat="server"></ul></cl:Equal>
<h3 id="reports"><%= ExpressSuite.Reports %></h3>
<ul>
  <li><a href="<%= AppPath %>Admin/UserMgt.aspx?Mode=ExcelUser"><asp:Literal ID="Literal3" runat="server" Text="<%$ Code: ExpressSuite.UserList %>" /></a></li>
  <cl:Equal ID="Equal1" runat="server" Scope="page" Param="UsesFilters" Value="true"><li><a href="<%= AppPath %>Admin/UserMgt.aspx?Mode=ExcelUserFilters"><asp:Literal ID="Literal1" runat="server" Text="<%$ Code: ExpressSuite.PurchasingApprovalFilterList %>" /></a></li></cl:Equal>
  <cl:Equal ID="Equal2" runat="server" Scope="page" Param="UsesQueueDelegation" Value="true"><li><a href="<%= AppPath %>Admin/UserMgt.aspx?Mode=ExcelUserQueueDelegation"><asp:Literal ID="Literal2" runat="server" Text="<%$ Code: ExpressSuite.QueueDelegation %>" /></a></li></cl:Equal>
</ul>
</asp:Content>
