<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Inherits="Express.Common.Web.Admin.Log" %>
<%@ Import Namespace="Express.Common.Web" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h2><%= ExpressSuite.SystemLogReport %></h2>
<div id="emailerrors" runat="server" visible="false"></div>
<p><%= ExpressSuite.LogLevel %>
  <asp:DropDownList ID="cboLogLevel" runat="server">
    <asp:ListItem>All</asp:ListItem><asp:ListItem>Trace</asp:ListItem><asp:ListItem>Debug</asp:ListItem><asp:ListItem>Info</asp:ListItem>
    <asp:ListItem>Warn</asp:ListItem><asp:ListItem>Error</asp:ListItem><asp:ListItem>Fatal</asp:ListItem>
  </asp:DropDownList>
  <%= ExpressSuite.DateFilter %>
  <asp:DropDownList ID="cboRange" runat="server">
    <asp:ListItem>Last Hour</asp:ListItem><asp:ListItem>Today</asp:ListItem><asp:ListItem>Last Week</asp:ListItem>
    <asp:ListItem>Last Fortnight</asp:ListItem><asp:ListItem>Last Month</asp:ListItem><asp:ListItem>All</asp:ListItem>
  </asp:DropDownList>
  <asp:Button ID="cmdRunReport" runat="server" Text="<%$ Code: ExpressSuite.Search %>" OnClick="cmdRunReport_Click" />
</p>
<cl:Equal ID="eqSearchRun" runat="server" Scope="page" Param="SearchBeenRun" Value="true">
  <cl:Equal ID="eqHasRecords" runat="server" Scope="page" Param="HasRecords" Value="false"><p><%= ExpressSuite.NoLogRecordsFound %></p></cl:Equal>
</cl:Equal>
<asp:GridView ID="grdLog" runat="server" AutoGenerateColumns="false" AllowSorting="true" OnSorting="OnSort">
  <Columns>
    <asp:HyperLinkField HeaderText="Id" DataTextField="LogId" DataNavigateUrlFields="LogId" DataNavigateUrlFormatString="~/Admin/LogDetails.aspx?Id={0}" SortExpression="LogId" />
    <asp:BoundField HeaderText="Time" DataField="LogTime" SortExpression="LogTime" />
    <asp:BoundField HeaderText="Level" DataField="LogLevel" SortExpression="LogLevel" />
    <asp:BoundField HeaderText="Page" DataField="CallerObject" SortExpression="CallerObject" />
    <asp:BoundField HeaderText="Message" DataField="Message" SortExpression="Message" />
  </Columns>
</asp:GridView>
<cl:Equal ID="eqHasRecords2" runat="server" Scope="page" Param="HasRecords" Value="true">
  <ul id="pager" runat="server"></ul>
  <p><a href="<%= AppPath %>Admin/Log.aspx?Mode=Excel"><%= ExpressSuite.ExportToExcel %></a></p>
</cl:Equal>
</asp:Content>
