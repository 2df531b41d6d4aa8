<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Inherits="EvdaTor.Web.Default" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<cl:Equal ID="lgcCacheFinished" runat="server" Scope="page" Param="InitialCacheCompleted" Value="false"><p>The blocked invoices are being loaded from SAP. Please refresh in a moment.</p></cl:Equal>
<cl:Equal ID="Equal3" runat="server" Scope="page" Param="InitialCacheCompleted" Value="true">
<p id="infotext" runat="server"></p>
<cl:Equal ID="chkRecords" runat="server" Scope="page" Param="HasDataRecords" Value="false"><p>No blocked invoices.</p></cl:Equal>
<ul class="tabs">
  <li><a id="MyQueue" runat="server" href="Default.aspx?View=MyQueue">My Queue</a></li>
  <cl:Equal ID="Equal4" runat="server" Scope="page" Param="ViewDelegatesTab" Value="true"><li><a id="OtherQueues" runat="server" href="Default.aspx?View=OtherQueues">Other Queues</a></li></cl:Equal>
  <cl:Equal ID="Equal5" runat="server" Scope="page" Param="ViewAllTab" Value="true"><li><a id="ViewAll" runat="server" href="Default.aspx?View=ViewAll">View All</a></li></cl:Equal>
</ul>
<cl:Equal ID="Equal7" runat="server" Scope="page" Param="ViewDelegatesTab" Value="true">
  <cl:Equal ID="Equal6" runat="server" Scope="page" Param="CurrentTabPosition" Value="OtherQueues">
    <p><asp:DropDownList ID="cboDelegateList" runat="server" DataValueField="UserId" DataTextField="FullName" AutoPostBack="true" OnSelectedIndexChanged="cboDelegateList_SelectedIndexChanged" /></p>
  </cl:Equal>
</cl:Equal>
<asp:GridView ID="grdIV" runat="server" AutoGenerateColumns="false" AllowSorting="true" OnSorting="OnSort" OnRowDataBound="grdIV_RowDataBound">
  <Columns>
    <asp:HyperLinkField HeaderText="Invoice" DataTextField="DocumentId" DataNavigateUrlFields="DocumentId" DataNavigateUrlFormatString="Approve.aspx?Id={0}" SortExpression="DocumentId" />
    <asp:BoundField HeaderText="Vendor" DataField="VendorId" SortExpression="VendorId" />
    <asp:BoundField HeaderText="Vendor Name" DataField="VendorName" SortExpression="VendorName" />
    <asp:BoundField HeaderText="Document Date" DataField="DocDate" SortExpression="DocDate" DataFormatString="{0:d}" />
    <asp:BoundField HeaderText="Created By" DataField="CreatedBy" SortExpression="CreatedBy" />
    <asp:BoundField HeaderText="Currency" DataField="Currency" SortExpression="Currency" />
    <asp:BoundField HeaderText="Amount" DataField="Amount" SortExpression="Amount" DataFormatString="{0:#,##0.00}" />
    <asp:BoundField HeaderText="Reference" DataField="Reference" SortExpression="Reference" />
  </Columns>
</asp:GridView>
<cl:Equal ID="eqHasRecords2" runat="server" Scope="page" Param="HasDataRecords" Value="true"><ul id="pager" runat="server" class="pager"></ul></cl:Equal>
<p><asp:Button ID="btnRefresh" runat="server" Text="Refresh" OnClick="btnRefresh_Click" />
<cl:Equal ID="logicData" runat="server" Scope="page" Param="HasDataRecords" Value="true"><asp:Button ID="btnPrint" runat="server" Text="Export to Excel" OnClientClick="window.location='Default.aspx?Mode=Excel';return false;" /></cl:Equal></p>
</cl:Equal>
</asp:Content>
