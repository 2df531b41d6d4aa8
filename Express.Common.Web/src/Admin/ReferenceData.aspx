<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Inherits="Express.Common.Web.Admin.ReferenceData" %>
<%@ Import Namespace="Express.Common.Web" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h2>Reference Data</h2>
<div id="emailerrors" runat="server" visible="false"></div>
<p><asp:DropDownList ID="cboReferenceType" runat="server" />
  <asp:Button ID="cmdRunReport" runat="server" Text="<%$ Code: ExpressSuite.Search %>" OnClick="cmdRunReport_Click" /></p>
<cl:Equal ID="eqSearchRun" runat="server" Scope="page" Param="SearchBeenRun" Value="true">
  <cl:Equal ID="eqHasRecords" runat="server" Scope="page" Param="HasRecords" Value="false"><p>No records found</p></cl:Equal>
</cl:Equal>
<asp:GridView ID="grdReferenceData" runat="server" AutoGenerateColumns="true" AllowSorting="true" OnSorting="OnSort" />
<cl:Equal ID="eqHasRecords2" runat="server" Scope="page" Param="HasRecords" Value="true">
  <ul id="pager" runat="server"></ul>
  <p><a href="<%= AppPath %>Admin/ReferenceData.aspx?Mode=Excel"><%= ExpressSuite.ExportToExcel %></a></p>
</cl:Equal>
</asp:Content>
