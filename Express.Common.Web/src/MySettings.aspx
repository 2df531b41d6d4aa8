<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" Inherits="Express.Common.Web.MySettings" %>
<%@ Import Namespace="Express.Common.Web" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<h2><%= ExpressSuite.UserSettings %></h2>
<cl:Equal ID="NotEqual418" runat="server" Scope="page" Param="NewUserWithSAPNameRequired" Value="true">
  <h3><%= ExpressSuite.RegisterYourSAPUserName %></h3>
  <cl:Equal ID="Equal44" runat="server" Scope="page" Param="IsRegistered" Value="false"><p><%= ExpressSuite.PleaseCompleteTwoSimpleRegistration %></p></cl:Equal>
  <p><%= ExpressSuite.EnterYouSAPUserName %> <cw:TextBox ID="txtSAPUserNameInit" runat="server" />
    <asp:Button ID="cmdRegisterSAPUser" runat="server" Text="<%$ Code: ExpressSuite.Next %>" OnClick="btnRegisterSAPUser_Click" /></p>
</cl:Equal>
<cl:Equal ID="Equal411" runat="server" Scope="page" Param="NewUserWithSAPNameRequired" Value="false">
<cl:Equal ID="Equal4333" runat="server" Scope="page" Param="NewUser" Value="false">
  <cl:Equal ID="Equal4339" runat="server" Scope="page" Param="IsRegistered" Value="true">
    <ul><li><a id="GeneralTab" runat="server" class="active" href="#general"><%= ExpressSuite.General %></a></li>
    <cl:Equal ID="Equal4222" runat="server" Scope="page" Param="SupportDelegation" Value="true"><li><a id="QueueDelegationTab" runat="server" href="#delegation"><%= ExpressSuite.QueueDelegation %></a></li></cl:Equal></ul>
  </cl:Equal>
  <cl:Equal ID="Equal4366" runat="server" Scope="page" Param="AccountLocked" Value="true"><p class="msg msg-warn">This account is locked.</p></cl:Equal>
</cl:Equal>
<div id="messages" runat="server" visible="false"></div>
<cl:Equal ID="Equal3" runat="server" Scope="page" Param="UserStatus" Value="2">
  <p><%= ExpressSuite.YouHaveSuccessfullyDeletedUser %> <span id="UserLabelConfirmed" runat="server"></span></p>
  <p><asp:Button ID="btnOK" runat="server" Text="<%$ Code: ExpressSuite.OK %>" OnClick="btnOK_Click" /></p>
</cl:Equal>
<cl:Equal ID="Equal9" runat="server" Scope="page" Param="UserStatus" Value="3">
  <p><%= ExpressSuite.YouHaveSuccessfullyAddedANewUser %></p>
  <p><asp:Button ID="btnAddUserConfirm" runat="server" Text="<%$ Code: ExpressSuite.OK %>" OnClick="btnAddUserConfirm_Click" /></p>
</cl:Equal>
<cl:Equal ID="Equal2" runat="server" Scope="page" Param="UserStatus" Value="1">
  <div id="deletemsg" runat="server"><%= ExpressSuite.AreYouSureYouWantToDeleteUser %> <span id="UserLabelConfirm" runat="server"></span></div>
  <p><asp:Button ID="btnDeleteConfirm" runat="server" Text="<%$ Code: ExpressSuite.Delete %>" OnClick="btnDeleteConfirm_Click" />
    <asp:Button ID="btnCancel" runat="server" Text="<%$ Code: ExpressSuite.Cancel %>" OnClick="btnCancel_Click" /></p>
</cl:Equal>
<cl:Equal ID="Equal1" runat="server" Scope="page" Param="UserStatus" Value="0">
<a name="general"></a>
<cl:Equal ID="Equal17" runat="server" Scope="page" Param="IsRegistered" Value="false"><p><%= ExpressSuite.PleaseCompleteTwoSimpleRegistration %></p></cl:Equal>
<cl:Equal ID="Equal18" runat="server" Scope="page" Param="IsRegistered" Value="true"><p><%= ExpressSuite.PleaseEnsureYourRegistrationDetails %></p></cl:Equal>
<table>
<tr><td><%= ExpressSuite.UserName %></td><td>
  <cl:Equal ID="Equal7" runat="server" Scope="page" Param="NewUser" Value="true"><cw:TextBox ID="txtUserName" runat="server" IsRequired="true" ControlName="User Name" /></cl:Equal>
  <cl:Equal ID="Equal918" runat="server" Scope="page" Param="NewUser" Value="false"><asp:Label ID="lblUserName" runat="server" /></cl:Equal></td></tr>
<cl:Equal ID="Equal9318" runat="server" Scope="page" Param="ApplicationsWithoutFilters" Value="true">
<tr><td><%= ExpressSuite.SAPUserName %></td><td>
  <cl:Equal ID="Equal148" runat="server" Scope="page" Param="DisplaySAPUserNameTextBox" Value="true"><cw:TextBox ID="txtSAPUserName" runat="server" /></cl:Equal>
  <cl:Equal ID="Equal99148" runat="server" Scope="page" Param="DisplaySAPUserNameTextBox" Value="false"><asp:Label ID="lblSAPUserName" runat="server" /></cl:Equal></td></tr>
</cl:Equal>
<tr><td><%= ExpressSuite.FirstName %></td><td><cw:TextBox ID="txtFirstName" runat="server" IsRequired="true" ControlName="First Name" /></td></tr>
<tr><td><%= ExpressSuite.LastName %></td><td><cw:TextBox ID="txtLastName" runat="server" IsRequired="true" ControlName="Last Name" /></td></tr>
<tr><td><%= ExpressSuite.Role %></td><td><cw:DropDownList ID="cboRole" runat="server" DataValueField="RoleId" DataTextField="Description" /></td></tr>
<tr><td><%= ExpressSuite.EmailAddress %></td><td><cw:TextBox ID="txtEmailAddress" runat="server" IsRequired="true" ControlName="Email Address" /></td></tr>
<tr><td><%= ExpressSuite.OnlySendEmailsBetween %></td><td>
  <asp:DropDownList ID="cboStartTimeHour" runat="server"><asp:ListItem>0</asp:ListItem><asp:ListItem>1</asp:ListItem><asp:ListItem>2</asp:ListItem><asp:ListItem>3</asp:ListItem><asp:ListItem>4</asp:ListItem><asp:ListItem>5</asp:ListItem><asp:ListItem>6</asp:ListItem><asp:ListItem>7</asp:ListItem><asp:ListItem>8</asp:ListItem><asp:ListItem>9</asp:ListItem><asp:ListItem>10</asp:ListItem><asp:ListItem>11</asp:ListItem><asp:ListItem>12</asp:ListItem></asp:DropDownList>
  <asp:DropDownList ID="cboStartTimePeriod" runat="server"><asp:ListItem>am</asp:ListItem><asp:ListItem>pm</asp:ListItem></asp:DropDownList>
  <%= ExpressSuite.To %>
  <asp:DropDownList ID="cboEndTimeHour" runat="server"><asp:ListItem>0</asp:ListItem><asp:ListItem>1</asp:ListItem><asp:ListItem>2</asp:ListItem><asp:ListItem>3</asp:ListItem><asp:ListItem>4</asp:ListItem><asp:ListItem>5</asp:ListItem><asp:ListItem>6</asp:ListItem><asp:ListItem>7</asp:ListItem><asp:ListItem>8</asp:ListItem><asp:ListItem>9</asp:ListItem><asp:ListItem>10</asp:ListItem><asp:ListItem>11</asp:ListItem><asp:ListItem>12</asp:ListItem><asp:ListItem Selected="true">11:59</asp:ListItem></asp:DropDownList>
  <asp:DropDownList ID="cboEndTimePeriod" runat="server"><asp:ListItem>am</asp:ListItem><asp:ListItem Selected="true">pm</asp:ListItem></asp:DropDownList></td></tr>
<tr><td><%= ExpressSuite.SendMeASummary %></td><td><asp:DropDownList ID="cboFrequency" runat="server" DataValueField="SummaryFrequencyId" DataTextField="Description" /></td></tr>
<tr><td><%= ExpressSuite.SupressNotifications %></td><td><cw:CheckBox ID="chkSuppressNotifications" runat="server" /></td></tr>
<tr><td><%= ExpressSuite.IAmInTimeZone %></td><td><asp:DropDownList ID="cboTimeZone" runat="server" DataValueField="StdName" DataTextField="StdName" /></td></tr>
</table>
<p>
  <cl:Equal ID="Equal76" runat="server" Scope="page" Param="NewUser" Value="true"><asp:Button ID="btnAddUser" runat="server" Text="<%$ Code: ExpressSuite.AddUser %>" OnClick="btnAddUser_Click" /></cl:Equal>
  <cl:Equal ID="Equal6" runat="server" Scope="page" Param="NewUser" Value="false"><asp:Button ID="btnUpdate" runat="server" Text="<%$ Code: ExpressSuite.Update %>" OnClick="btnUpdate_Click" /></cl:Equal>
  <cl:Equal ID="Equal5" runat="server" Scope="page" Param="NewUser" Value="false">
    <cl:Equal ID="logicAdmin" runat="server" Scope="page" Param="CanDelete" Value="true"><asp:Button ID="btnDelete" runat="server" Text="<%$ Code: ExpressSuite.Delete %>" OnClick="btnDelete_Click" /></cl:Equal>
    <cl:Equal ID="Equal36" runat="server" Scope="page" Param="AccountLockedFixed" Value="true"><asp:Button ID="btnUnlock" runat="server" Text="Unlock" OnClick="btnUnlock_Click" /></cl:Equal>
  </cl:Equal>
</p>
<cl:Equal ID="Equal64" runat="server" Scope="page" Param="SupportDelegation" Value="true">
<cl:Equal ID="Equal65" runat="server" Scope="page" Param="NewUser" Value="false">
  <h3><a name="delegation"></a><%= ExpressSuite.QueueDelegation %></h3>
  <div id="messagesdelegates" runat="server" visible="false"></div>
  <cl:Equal ID="Equal4" runat="server" Scope="page" Param="HasUserDelegations" Value="true">
    <p><%= DelegatedUsersMessage %></p>
    <asp:GridView ID="grdDelegation" runat="server" AutoGenerateColumns="false" OnRowDataBound="grdDelegation_RowDataBound" OnRowEditing="grdDelegation_RowEditing" OnRowDeleting="grdDelegation_RowDeleting">
      <Columns>
        <asp:BoundField DataField="UserDelegationId" />
        <asp:BoundField HeaderText="<%$ Code: ExpressSuite.UserName %>" DataField="DelegateUserId" />
        <asp:BoundField HeaderText="<%$ Code: ExpressSuite.FullName %>" DataField="DelegateUserId" />
        <asp:CheckBoxField HeaderText="Notifications" DataField="RequiresNotifications" />
        <asp:CheckBoxField HeaderText="Summary" DataField="RequiresSummary" />
        <asp:ButtonField CommandName="Edit" Text="<%$ Code: ExpressSuite.Edit %>" />
        <asp:ButtonField CommandName="Delete" Text="<%$ Code: ExpressSuite.Delete %>" />
      </Columns>
    </asp:GridView>
  </cl:Equal>
  <cl:NotEqual ID="NotEqual18" runat="server" Scope="page" Param="HasUserDelegations" Value="true"><p><%= NoOneDelegatedMessage %></p></cl:NotEqual>
  <cl:Equal ID="logicMaintainHideDelegatesButton" runat="server" Scope="page" Param="UsersMaintainDelegates" Value="true"><p><a id="btnDelegate" runat="server" href="#"><%= ExpressSuite.AddPeopleToViewYourQueue %></a></p></cl:Equal>
  <cl:Equal ID="logicMaintainDelegates" runat="server" Scope="page" Param="UsersMaintainDelegates" Value="false"><p>Only administrators can maintain queue delegation.</p></cl:Equal>
</cl:Equal>
</cl:Equal>
<cl:Equal ID="Equal243" runat="server" Scope="page" Param="ApplicationsWithoutFilters" Value="false">
<cl:Equal runat="server" Scope="page" Param="IsRegistered" Value="true">
  <h3><%= ExpressSuite.PurchasingApprovalFilterList %></h3>
  <asp:UpdatePanel ID="updFilterAuth" runat="server">
    <ContentTemplate>
      <div id="filtermessages" runat="server" visible="false"></div>
      <asp:GridView ID="grdPOFilterList" runat="server" AutoGenerateColumns="false" AllowSorting="true" EmptyDataText="<%$ Code: ExpressSuite.NoFilterRecordsFound %>"
        OnSorting="OnSort" OnRowDataBound="grdPOFilterList_RowDataBound" OnRowDeleting="grdPOFilterList_RowDeleting" OnRowCommand="grdPOFilterList_RowCommand">
        <Columns>
          <asp:BoundField DataField="UserFilterId" />
          <asp:BoundField HeaderText="<%$ Code: ExpressSuite.ReleaseGroup %>" DataField="ReleaseGroup" SortExpression="ReleaseGroup" />
          <asp:BoundField HeaderText="<%$ Code: ExpressSuite.ReleaseCode %>" DataField="ReleaseCode" SortExpression="ReleaseCode" />
          <asp:BoundField HeaderText="<%$ Code: ExpressSuite.AdditionalFilters %>" DataField="FilterDescription" />
          <asp:HyperLinkField Text="<%$ Code: ExpressSuite.Edit %>" DataNavigateUrlFields="UserFilterId" DataNavigateUrlFormatString="~/Filters.aspx?id={0}" />
          <asp:ButtonField CommandName="COPY" Text="<%$ Code: ExpressSuite.Copy %>" />
          <asp:ButtonField CommandName="Delete" Text="<%$ Code: ExpressSuite.Delete %>" />
        </Columns>
      </asp:GridView>
      <cl:Equal ID="eqHasRecords2" runat="server" Scope="page" Param="HasDataRecords" Value="true"><ul id="pager" runat="server"></ul></cl:Equal>
    </ContentTemplate>
  </asp:UpdatePanel>
  <cl:Equal ID="logicMaintainFilters" runat="server" Scope="page" Param="UsersNotAllowedToMaintainFilters" Value="false">
    <p><a id="AddFilter" runat="server" href="~/Filters.aspx"><%= ExpressSuite.AddFilter %></a> | <a id="btnCopyFilter" runat="server" href="#"><%= ExpressSuite.CopyFiltersFromAnotherUser %></a></p>
  </cl:Equal>
  <cl:Equal ID="logicNotMaintainFilters" runat="server" Scope="page" Param="UsersNotAllowedToMaintainFilters" Value="true"><p><%= ExpressSuite.OnlySiteAdministratorsCanMaintainFilters %></p></cl:Equal>
</cl:Equal>
</cl:Equal>
</cl:Equal>
</cl:Equal>
<cl:Equal ID="Equal1991" runat="server" Scope="page" Param="ApplicationsWithoutFilters" Value="false">
<cl:Equal ID="Equal991" runat="server" Scope="page" Param="UsersNotAllowedToMaintainFilters" Value="false">
<cl:Equal ID="Equal9913333" runat="server" Scope="page" Param="NewUser" Value="false">
  <ajaxToolkit:ModalPopupExtender ID="CopyFiltersExtender" runat="server" TargetControlID="btnCopyFilter" PopupControlID="pnlCopyUserFilter" CancelControlID="lnkCloseCopyUser" />
  <asp:Panel ID="pnlCopyUserFilter" runat="server">
    <h3><%= ExpressSuite.CopyFilters %></h3>
    <p><asp:Label ID="span1" runat="server" Text="<%$ Code: ExpressSuite.SelectAndCopyAUsersFiltersInto %>" /></p>
    <div id="copyusermessages" runat="server" visible="false"></div>
    <p><%= ExpressSuite.SelectUser %> <cw:TextBox ID="txtSelectUserForFilterCopy" runat="server" /></p>
    <p><asp:CheckBox ID="chkClearFilters" runat="server" Text="<%$ Code: ExpressSuite.ClearExistingFilters %>" /></p>
    <p><asp:Button ID="cmdCopyUser" runat="server" Text="<%$ Code: ExpressSuite.Copy %>" OnClick="cmdCopyUser_Click" />
      <asp:LinkButton ID="lnkCloseCopyUser" runat="server" Text="<%$ Code: ExpressSuite.Close %>" /></p>
  </asp:Panel>
</cl:Equal>
</cl:Equal>
</cl:Equal>
<cl:Equal ID="Equal19291" runat="server" Scope="page" Param="SupportDelegation" Value="true">
<cl:Equal ID="logicMaintainDelegatesHidePopup" runat="server" Scope="page" Param="UsersMaintainDelegates" Value="true">
  <ajaxToolkit:ModalPopupExtender ID="DelegatePopup" runat="server" TargetControlID="btnDelegate" PopupControlID="pnlDelegate" CancelControlID="lnkclose" />
  <asp:Panel ID="pnlDelegate" runat="server">
    <h3><%= ExpressSuite.AllowOthersToSeeYourQueue %></h3>
    <p><asp:Label ID="Label1" runat="server" Text="<%$ Code: ExpressSuite.AddPeopleToViewYourQueue %>" /></p>
    <div id="delegationsetupmsg" runat="server" visible="false"></div>
    <p><%= ExpressSuite.SelectUser %> <cw:TextBox ID="txtSelectUser" runat="server" /></p>
    <p><cw:CheckBox ID="chkNotification" runat="server" Text="<%$ Code: ExpressSuite.SendNotificationEmails %>" />
      <cw:CheckBox ID="chkSummary" runat="server" Text="<%$ Code: ExpressSuite.SendSummaryEmails %>" /></p>
    <p><asp:Button ID="cmdSaveDelegate" runat="server" Text="<%$ Code: ExpressSuite.Save %>" OnClick="cmdSaveDelegate_Click" />
      <asp:LinkButton ID="lnkclose" runat="server" Text="<%$ Code: ExpressSuite.Close %>" /></p>
  </asp:Panel>
</cl:Equal>
</cl:Equal>
</asp:Content>
