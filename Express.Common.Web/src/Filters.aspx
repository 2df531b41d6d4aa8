<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Inherits="Express.Common.Web.Filters" %>
<%@ Import Namespace="Express.Common.Web" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h2 id="header" runat="server">Add Filter</h2>
<div id="messages" runat="server" visible="false"></div>
<cl:Equal ID="Equal1" runat="server" Scope="page" Param="HasBeenSubmitted" Value="true">
  <p><asp:Button ID="btnReturn" runat="server" Text="OK" OnClick="btnReturn_Click" /></p>
</cl:Equal>
<cl:Equal ID="IsSaved" runat="server" Scope="page" Param="HasBeenSubmitted" Value="false">
<p><%= ExpressSuite.AddOneOrMoreFiltersToIdentifyWhat %></p>
<table>
<cl:Equal ID="logicCombo" runat="server" Scope="page" Param="ShowReleaseCombo" Value="true">
<tr><td><%= ExpressSuite.ReleaseGrpCode %></td><td colspan="3"><cw:DropDownList ID="cboReleaseGrpCode" runat="server" DataValueField="Id" DataTextField="Description" ControlName="Release Grp Code" /></td></tr>
</cl:Equal>
<cl:Equal ID="logicFields" runat="server" Scope="page" Param="ShowReleaseCombo" Value="false">
<tr><td><%= ExpressSuite.ReleaseGroup %></td><td><cw:TextBox ID="txtReleaseGrp" runat="server" ControlName="Release Group" /></td><td><%= ExpressSuite.ReleaseCode %></td><td><cw:TextBox ID="txtReleaseCode" runat="server" ControlName="Release Code" /></td></tr>
</cl:Equal>
<tr><td><%= ExpressSuite.PurchasingOrgFrom %></td><td><cw:TextBox ID="txtPurchOrgFrom" runat="server" /></td><td><%= ExpressSuite.PurchasingOrgTo %></td><td><cw:TextBox ID="txtPurchOrgTo" runat="server" /></td></tr>
<tr><td><%= ExpressSuite.PurchasingGroupFrom %></td><td><cw:TextBox ID="txtPurchGroupFrom" runat="server" /></td><td><%= ExpressSuite.PurchasingGroupTo %></td><td><cw:TextBox ID="txtPurchGroupTo" runat="server" /></td></tr>
<tr><td><%= ExpressSuite.DocumentTypeFrom %></td><td><cw:TextBox ID="txtDocTypeFrom" runat="server" /></td><td><%= ExpressSuite.DocumentTypeTo %></td><td><cw:TextBox ID="txtDocTypeTo" runat="server" /></td></tr>
<tr><td><%= ExpressSuite.SupplyingPlantFrom %></td><td><cw:TextBox ID="txtPlantFrom" runat="server" /></td><td><%= ExpressSuite.SupplyingPlantTo %></td><td><cw:TextBox ID="txtPlantTo" runat="server" /></td></tr>
<tr><td><%= ExpressSuite.CostCentreFrom %></td><td><cw:TextBox ID="txtCostCentreFrom" runat="server" /></td><td><%= ExpressSuite.CostCentreTo %></td><td><cw:TextBox ID="txtCostCentreTo" runat="server" /></td></tr>
<tr><td><%= ExpressSuite.BusinessAreaFrom %></td><td><cw:TextBox ID="txtBusAreaFrom" runat="server" /></td><td><%= ExpressSuite.BusinessAreaTo %></td><td><cw:TextBox ID="txtBusAreaTo" runat="server" /></td></tr>
<tr><td><%= ExpressSuite.ProfitCentreFrom %></td><td><cw:TextBox ID="txtProfitCentreFrom" runat="server" /></td><td><%= ExpressSuite.ProfitCentreTo %></td><td><cw:TextBox ID="txtPRofitCentreTo" runat="server" /></td></tr>
<tr><td><%= ExpressSuite.OrderNoFrom %></td><td><cw:TextBox ID="txtOrderNoFrom" runat="server" /></td><td><%= ExpressSuite.OrderNoTo %></td><td><cw:TextBox ID="txtOrderNoTo" runat="server" /></td></tr>
<tr><td><%= ExpressSuite.MaterialGroupFrom %></td><td><cw:TextBox ID="txtMaterialGrpFrom" runat="server" /></td><td><%= ExpressSuite.MaterialGroupTo %></td><td><cw:TextBox ID="txtMaterialGrpTo" runat="server" /></td></tr>
<tr><td><%= ExpressSuite.GLAccountFrom %></td><td><cw:TextBox ID="txtGLAccFrom" runat="server" /></td><td><%= ExpressSuite.GLAccountTo %></td><td><cw:TextBox ID="txtGLAccTo" runat="server" /></td></tr>
<tr><td><%= ExpressSuite.WBSElementFrom %></td><td><cw:TextBox ID="txtWBSElementFrom" runat="server" /></td><td><%= ExpressSuite.WBSElementTo %></td><td><cw:TextBox ID="txtWBSElementTo" runat="server" /></td></tr>
<tr><td><%= ExpressSuite.AccountAssignmentCategoryFrom %></td><td><cw:TextBox ID="txtAccAssCatFrom" runat="server" /></td><td><%= ExpressSuite.AccountAssignmentCategoryTo %></td><td><cw:TextBox ID="txtAcctAssCatTo" runat="server" /></td></tr>
<cl:NotEqual ID="NotEqual1" runat="server" Scope="page" Param="ApplicationName" Value="ExpressPR">
<tr><td><%= ExpressSuite.VendorFrom %></td><td><cw:TextBox ID="txtVendorFrom" runat="server" /></td><td><%= ExpressSuite.VendorTo %></td><td><cw:TextBox ID="txtVendorTo" runat="server" /></td></tr>
</cl:NotEqual>
<cl:NotEqual ID="NotEqual121" runat="server" Scope="page" Param="ApplicationName" Value="ExpressServiceEntry">
<tr><td><%= ExpressSuite.TrackingNoFrom %></td><td><cw:TextBox ID="txtTrackingNoFrom" runat="server" /></td><td><%= ExpressSuite.TrackingNoTo %></td><td><cw:TextBox ID="txtTrackingNoTo" runat="server" /></td></tr>
</cl:NotEqual>
<tr><td><%= ExpressSuite.PurchaseAmountFrom %></td><td><cw:TextBox ID="txtAmountFrom" runat="server" /></td><td><%= ExpressSuite.PurchaseAmountTo %></td><td><cw:TextBox ID="txtAmountTo" runat="server" /></td></tr>
<tr><td><%= ExpressSuite.DateFilter %></td><td colspan="3"><cw:DropDownList ID="cboFilterRange" runat="server" DataValueField="FilterRangeId" DataTextField="Description" /></td></tr>
<tr><td><%= ExpressSuite.CreatedBy %></td><td colspan="3"><cw:TextBox ID="txtCreatedBy" runat="server" /></td></tr>
<cl:Equal ID="EqualUnloadingPoint" runat="server" Scope="page" Param="ApplicationName" Value="ExpressPO">
<tr><td>Unloading Point</td><td colspan="3"><cw:TextBox ID="txtUnloadingPoint" runat="server" /></td></tr>
</cl:Equal>
<tr><td>Requested By</td><td colspan="3"><cw:TextBox ID="txtRequestedBy" runat="server" /></td></tr>
</table>
<cl:Equal ID="logicMaintainFilters" runat="server" Scope="page" Param="UsersNotAllowedToMaintainFilters" Value="false">
  <p><asp:Literal ID="Literal1" runat="server" Text="" /><asp:Button ID="btnUpdate" runat="server" Text="<%$ Code: ExpressSuite.Add %>" OnClick="btnUpdate_Click" />
  <asp:Button ID="btnCancel" runat="server" Text="<%$ Code: ExpressSuite.Cancel %>" OnClick="btnReturn_Click" /></p>
</cl:Equal>
<cl:Equal ID="notlogicMaintainFilters" runat="server" Scope="page" Param="UsersNotAllowedToMaintainFilters" Value="true">
  <p><asp:Literal ID="Literal2" runat="server" Text="<%$ Code: ExpressSuite.OnlySiteAdministratorsCanMaintainFilters %>" /></p>
</cl:Equal>
</cl:Equal>
</asp:Content>
