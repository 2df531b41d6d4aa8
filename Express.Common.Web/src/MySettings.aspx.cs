/*
 * Code-behind for a settings page where a signed-in user edits their own profile, or an
 * administrator views, adds, edits, deletes or unlocks another user, together with that user's
 * purchase-order filters and queue delegations. Page_Load picks one of three modes from the query
 * string and keeps the chosen user row, the delegation table, the filter table and mode flags in
 * PageStore, so button and grid handlers on later postbacks work on the same record. Profile saves
 * go through btnUpdate_Click or btnAddUser_Click, and deletion is a two-step flow that only
 * changes UserStatus until confirmed. Filter and delegation grids are rebound by GetFilterData and
 * LoadDelegatedAuthorityList after each change, and filter changes are followed by a
 * RefreshUserFilters call for the affected user.
 */
namespace Express.Common.Web
{
    #region Using Statements
    using System;
    using System.Data;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Collections.Generic;

    using global::Common.Security;
    using global::Common.Web;
    using global::Common.Utility;

    using BLayerCommon;
    using Express.Common.Web.Helper;
    using System.Text;
    using System.Web.UI.WebControls.Expressions;
    using System.Linq;
    #endregion

    /// <summary>
    /// Page state lives in PageStore (per page) or Session (sort order), not in fields, so every
    /// handler re-reads UserRow and the flags from there on each postback.
    /// </summary>
    public class MySettings : Express.Common.Web.Helper.ExpressPage
    {
        #region Class Members
        /// <summary>
        /// Shared by all requests; every catch block below logs through it before turning the
        /// exception text into a page error.
        /// </summary>
        private static readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        #endregion

        #region Controls
        protected global::Common.Web.Logic.Equal NotEqual418;
        protected global::Common.Web.Logic.Equal Equal44;
        protected global::Common.Web.InputControls.TextBox txtSAPUserNameInit;
        protected Button cmdRegisterSAPUser;
        protected global::Common.Web.Logic.Equal Equal411;
        protected global::Common.Web.Logic.Equal Equal4333;
        protected global::Common.Web.Logic.Equal Equal4222;
        protected HtmlAnchor GeneralTab;
        protected global::Common.Web.Logic.Equal Equal4339;
        protected global::Common.Web.Logic.Equal Equal4366;
        protected HtmlAnchor QueueDelegationTab;
        protected HtmlGenericControl messages;
        protected global::Common.Web.Logic.Equal Equal3;
        protected HtmlGenericControl UserLabelConfirmed;
        protected Button btnOK;
        protected global::Common.Web.Logic.Equal Equal9;
        protected Button btnAddUserConfirm;
        protected global::Common.Web.Logic.Equal Equal2;
        protected HtmlGenericControl deletemsg;
        protected HtmlGenericControl UserLabelConfirm;
        protected Button btnDeleteConfirm;
        protected Button btnCancel;
        protected global::Common.Web.Logic.Equal Equal1;
        protected global::Common.Web.Logic.Equal Equal7;
        protected global::Common.Web.InputControls.TextBox txtUserName;
        protected global::Common.Web.Logic.Equal Equal918;
        protected global::Common.Web.Logic.Equal Equal9318;
        protected global::Common.Web.Logic.Equal Equal17;
        protected Label lblUserName;
        protected global::Common.Web.Logic.Equal Equal18;
        protected global::Common.Web.Logic.Equal Equal148;
        protected global::Common.Web.InputControls.TextBox txtSAPUserName;
        protected global::Common.Web.Logic.Equal Equal99148;
        protected Label lblSAPUserName;
        protected global::Common.Web.InputControls.TextBox txtFirstName;
        protected global::Common.Web.InputControls.TextBox txtLastName;
        protected global::Common.Web.InputControls.DropDownList cboRole;
        protected global::Common.Web.InputControls.TextBox txtEmailAddress;
        protected DropDownList cboStartTimeHour;
        protected DropDownList cboStartTimePeriod;
        protected DropDownList cboEndTimeHour;
        protected DropDownList cboEndTimePeriod;
        protected DropDownList cboFrequency;
        protected global::Common.Web.InputControls.CheckBox chkSuppressNotifications;
        protected DropDownList cboTimeZone;
        protected global::Common.Web.Logic.Equal Equal76;
        protected global::Common.Web.Logic.Equal Equal6;
        protected Button btnAddUser;
        protected global::Common.Web.Logic.Equal Equal5;
        protected Button btnUpdate;
        protected global::Common.Web.Logic.Equal logicAdmin;
        protected Button btnDelete;
        protected global::Common.Web.Logic.Equal Equal36;
        protected Button btnUnlock;
        protected HtmlGenericControl messagesdelegates;
        protected global::Common.Web.Logic.Equal Equal64;
        protected GridView grdDelegation;
        protected global::Common.Web.Logic.Equal Equal65;
        protected global::Common.Web.Logic.Equal logicMaintainHideDelegatesButton;
        protected HtmlAnchor btnDelegate;
        protected global::Common.Web.Logic.Equal logicMaintainDelegates;
        protected global::Common.Web.Logic.NotEqual NotEqual18;
        protected global::Common.Web.Logic.Equal Equal4;
        protected global::Common.Web.Logic.Equal Equal243;
        protected HtmlGenericControl filtermessages;
        protected UpdatePanel updFilterAuth;
        protected GridView grdPOFilterList;
        protected global::Common.Web.Logic.Equal eqHasRecords2;
        protected HtmlGenericControl pager;
        protected global::Common.Web.Logic.Equal logicMaintainFilters;
        protected global::Common.Web.Logic.Equal logicNotMaintainFilters;
        protected HtmlAnchor AddFilter;
        protected HtmlAnchor btnCopyFilter;
        protected global::Common.Web.Logic.Equal Equal1991;
        protected global::Common.Web.Logic.Equal Equal991;
        protected global::Common.Web.Logic.Equal Equal9913333;
        protected AjaxControlToolkit.ModalPopupExtender CopyFiltersExtender;
        protected Panel pnlCopyUserFilter;
        protected Label span1;
        protected HtmlGenericControl copyusermessages;
        protected global::Common.Web.InputControls.TextBox txtSelectUserForFilterCopy;
        protected CheckBox chkClearFilters;
        protected Button cmdCopyUser;
        protected LinkButton lnkCloseCopyUser;
        protected global::Common.Web.Logic.Equal Equal19291;
        protected global::Common.Web.Logic.Equal logicMaintainDelegatesHidePopup;
        protected AjaxControlToolkit.ModalPopupExtender DelegatePopup;
        protected Panel pnlDelegate;
        protected Label Label1;
        protected HtmlGenericControl delegationsetupmsg;
        protected global::Common.Web.InputControls.TextBox txtSelectUser;
        protected global::Common.Web.InputControls.CheckBox chkNotification;
        protected global::Common.Web.InputControls.CheckBox chkSummary;
        protected Button cmdSaveDelegate;
        protected LinkButton lnkclose;
        #endregion

        #region Page Events
        /// <summary>
        /// Loads the lookup lists and the user record being maintained.
        /// </summary>
        /// <param name="sender">Control</param>
        /// <param name="e">Empty</param>
        protected void Page_Load(Object sender, EventArgs e)
        {
            // A "Page" query value selects the page of the filter grid; the pager links built by
            // GetFilterData carry it, and it falls back to 1 when absent.
            if (this.Request.QueryString["Page"] != null)
            {
                this.CurrentPage = int.Parse(this.Request.QueryString["Page"].ToString());
            }
            else
            {
                this.CurrentPage = 1;
            }

            // Setup runs on the first request, and also on a postback when PageStore holds no user
            // row, so handlers that dereference UserRow do not run against an empty store.
            if (!IsPostBack || UserRow == null)
            {
                // Reset on every setup; only the "Add" branch below sets it back to true.
                NewUser = false;

                cboFrequency.DataSource = BLayerCommon.User.FrequencyTable;
                cboFrequency.DataBind();

                cboRole.DataSource = BLayerCommon.User.GetRoleList();
                cboRole.DataBind();

                cboTimeZone.DataSource = BLayerCommon.TimeZoneInfo.ZoneList();
                cboTimeZone.DataBind();

                // Applications outside the ApplicationsWithoutFilters list start with "NA" in both
                // SAP user name controls; PopulateControls overwrites them when the stored row has
                // a SAP user name.
                if (!ApplicationsWithoutFilters)
                {
                    this.txtSAPUserName.Text = "NA";
                    this.lblSAPUserName.Text = "NA";
                }

                // Administrator editing another user by id. The admin role check is repeated in
                // the "Add" branch, so a non-admin passing id or Add falls through to editing
                // their own settings.
                if ((this.Request.QueryString.Get("id") != null) && (UserSession.UserDetails.RoleId == UserRolePermissionEnum.Admin))
                {
                    BLayerCommon.User userLayer = new BLayerCommon.User();

                    int UserId;
                    // A non-integer id stops the request with an exception that includes the raw
                    // query value.
                    if (!int.TryParse(this.Request.QueryString.Get("id"), out UserId))
                    {
                        throw new Exception("Incorrect value passed into page - " + this.Request.QueryString.Get("id"));
                    }

                    this.UserRow = userLayer.GetUser(UserId);
                    // Read straight from the database for this user rather than from the session
                    // list, which belongs to the signed-in user.
                    this.UserDelegation = new BLayerCommon.UserDelegation().GetByPrimaryUserId(UserId);

                    // Read-only view: in demo mode or when filter maintenance is barred for
                    // non-admins, the add, update and delete buttons are disabled; this runs after
                    // UserRow is set because DemoMode reads it.
                    if (this.DemoMode || this.UsersNotAllowedToMaintainFilters)
                    {
                        this.btnAddUser.Enabled = false;
                        this.btnUpdate.Enabled = false;
                        this.btnDelete.Enabled = false;
                    }

                    // False makes LoadDelegatedAuthorityList and the delegation messages refer to
                    // UserRow instead of the signed-in user's session data.
                    this.PrimaryUserOperating = false;
                    this.PopulateControls(this.UserRow);
                    // Carries the edited user's id into the add-filter link, e.g. UserId 42 gives
                    // "...?User=42".
                    this.AddFilter.HRef = this.AddFilter.HRef + "?User=" + UserId.ToString();
                }
                else if ((this.Request.QueryString.Get("Add") != null) && (UserSession.UserDetails.RoleId == UserRolePermissionEnum.Admin))
                {
                    // New-user mode: UserRow temporarily holds the signed-in admin's own row so
                    // members that read it, such as IsRegistered and DemoMode, have a row to work
                    // on; PopulateControls is not called, so the form fields stay empty for entry.
                    this.PrimaryUserOperating = false;
                    NewUser = true;
                    this.UserRow = UserSession.UserDetails;
                    // New users default to the server's local standard time zone name.
                    this.cboTimeZone.SelectedValue = BLayerCommon.TimeZoneInfo.LocalTimeZone.StdName;
                }
                else
                {
                    // Own-settings mode: the row and delegation list come from the session rather
                    // than the database.
                    this.PrimaryUserOperating = true;
                    this.UserRow = UserSession.UserDetails;
                    this.UserDelegation = UserSession.MyDelegationList;
                    this.PopulateControls(this.UserRow);
                }

                if (this.DemoMode || this.UsersNotAllowedToMaintainFilters)
                {
                    this.AddFilter.Disabled = true;
                }
            }
        }
        
        /// <summary>
        /// Rebinds the delegation grid. When the signed-in user is editing their own settings,
        /// refresh=true reloads the list from the database and writes it back to the session, and
        /// refresh=false reuses the session copy; when editing another user it always reloads by
        /// that user's id.
        /// </summary>
        private void LoadDelegatedAuthorityList(bool refresh)
        {
            if (this.PrimaryUserOperating)
            {
                if (refresh)
                {
                    UserSession.MyDelegationList = new BLayerCommon.UserDelegation().GetByPrimaryUserId(UserSession.UserDetails.UserId);
                    this.UserDelegation = UserSession.MyDelegationList;
                }
                else
                {
                    this.UserDelegation = UserSession.MyDelegationList;
                }
            }
            else
            {
                this.UserDelegation = new BLayerCommon.UserDelegation().GetByPrimaryUserId(this.UserRow.UserId);
            }

            // Column 0 holds the delegation id that RowEditing and RowDeleting read back through
            // Cells[0].Text; it is shown while binding so the cells are filled, then hidden so it
            // is not displayed.
            grdDelegation.Columns[0].Visible = true;
            grdDelegation.DataSource = this.UserDelegation.DefaultView;
            grdDelegation.DataBind();
            grdDelegation.Columns[0].Visible = false;
        }

		/// <summary>
		/// Toggles direction based on the previous expression, not on the clicked column. With the
		/// default "ReleaseCode asc", clicking any column yields "&lt;column&gt; desc", and the
		/// next click yields "&lt;column&gt; asc". Paging restarts at page 1.
		/// </summary>
		protected void OnSort(object sender, GridViewSortEventArgs e)
		{
			this.SortExpression = e.SortExpression + " " + (this.SortExpression.Contains("asc") ? "desc" : "asc");
            this.CurrentPage = 1;
            GetFilterData();
		}
 

		/// <summary>
		/// Kept in Session, so the sort order survives across requests and defaults to "ReleaseCode
		/// asc" until a header is clicked.
		/// </summary>
		public string SortExpression
		{
			get { return (this.Session["MySettingsSortExpression"] == null) ? "ReleaseCode asc" : (string)this.Session["MySettingsSortExpression"]; }
			set { this.Session["MySettingsSortExpression"] = value; }
		}


        /// <summary>
        /// Sets the caption of the update button according to the registration state of the user.
        /// </summary>
        /// <param name="e">Empty</param>
        protected override void OnPreRender(EventArgs e)
        {
			// IsRegistered reads UserRow, which Page_Load always sets before this runs.
			if (!this.IsRegistered)
			{
                this.btnUpdate.Text = "Register";
            }
            else
            {
                this.btnUpdate.Text = "Update";
            }

			base.OnPreRender(e);
		}
        #endregion

        #region Private Properties
        /// <summary>
        /// Counts only the rows rendered on the current grid page, not all filter records.
        /// </summary>
        public bool HasDataRecords
        {
            get { return this.grdPOFilterList.Rows.Count > 0; }
        }
        #endregion

        #region Grid Events
        /// <summary>
        /// Fills the user name and full name cells of each delegation row from the registered-user
        /// cache using the row's DelegateUserId; in demo mode the last name is masked.
        /// </summary>
        protected void grdDelegation_RowDataBound(object sender, GridViewRowEventArgs e)
		{
			if (e.Row.RowType != DataControlRowType.DataRow)
			{ 
                return; 
            }

            BLayerCommon.UserProfile.tblUserRow user = LookupCache.GetRegisteredUser(((BLayerCommon.UserProfile.tblUserDelegationRow)((System.Data.DataRowView)e.Row.DataItem).Row).DelegateUserId);
            e.Row.Cells[1].Text = user.UserName;
            e.Row.Cells[2].Text = user.FirstName + " " + (this.DemoMode ? "******" : user.LastName);

            // Cells 5 and 6 are disabled when delegation maintenance is not allowed (not admin and
            // the UsersMaintainDelegates setting off).
            if (!this.UsersMaintainDelegates)
            {
                e.Row.Cells[5].Enabled = false;
                e.Row.Cells[6].Enabled = false;
            }
        }
		#endregion

		#region Methods

        /// <summary>
        /// Adds a delegation from the edited user to the user named in the popup text box, then
        /// reloads the grid from the database.
        /// </summary>
        protected void cmdSaveDelegate_Click(object sender, EventArgs e)
        {
            try
            {
                this.messagesdelegates.Visible = false;

                // Looks the delegate up by the typed user name; any failure here or in
                // AddDelegation is reported through AddError.
                BLayerCommon.UserProfile.tblUserRow userRow = new BLayerCommon.User().GetByName(this.txtSelectUser.Text);
                new BLayerCommon.UserDelegation().AddDelegation(this.UserRow.UserId, userRow.UserId, this.chkNotification.Checked, this.chkSummary.Checked);

                this.txtSelectUser.Text = String.Empty;
                this.LoadDelegatedAuthorityList(true);
            }
            catch (Exception ex)
            {
                logger.ErrorException(ex.Message, ex);
                this.AddError(ex.Message);
            }
            finally
            {
                // Runs on success or failure, so the delegation tab stays selected after the
                // postback; WriteValidationMsg receives both the collected errors and the success
                // text.
                this.QueueDelegationTab.Attributes.Add("class", "active");
                this.GeneralTab.Attributes.Remove("class");
                this.WriteValidationMsg(this.messagesdelegates, this.ValidationMessages, "Your record was successfully saved");
            }
        }

        /// <summary>
        /// Unlocks the edited account, then re-reads the row so AccountLocked and
        /// AccountLockedFixed reflect the new status.
        /// </summary>
        protected void btnUnlock_Click(object sender, EventArgs e)
        {
            try
            {
                new BLayerCommon.User().UnLockAccountStatus(this.UserRow.UserId);
                this.UserRow = new BLayerCommon.User().GetUser(this.UserRow.UserId);
            }
            catch (Exception ex)
            {
                logger.ErrorException(ex.Message, ex);
                this.AddError(ex.Message);
            }
            finally
            {
                this.WriteValidationMsg(this.messages, this.ValidationMessages, "This account has successfully been unlocked.");
            }
        }

        /// <summary>
        /// Validates the entered values and inserts a new user.
        /// </summary>
        /// <param name="sender">Control</param>
        /// <param name="e">Button Click</param>
        protected void btnAddUser_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs the page's validators first; the checks below add further errors to the
                // same collection, which is examined once before anything is inserted.
                this.Validate(this);

                if (!new UtilityHelper().ValidEmailAddress(this.txtEmailAddress.Text))
                {
                    this.AddError("Please enter a valid email address.");
                }

                // Each time is built by joining the hour and period values, e.g. "9"+"am" and
                // "5"+"pm". Both parse to times on today's date, so the comparison is by time of
                // day, and equal start and end times are allowed.
                if (DateTime.Parse(this.cboStartTimeHour.SelectedValue + this.cboStartTimePeriod.SelectedValue) > DateTime.Parse(this.cboEndTimeHour.SelectedValue + this.cboEndTimePeriod.SelectedValue))
                {
                    this.AddError("Please enter a valid start and end time range.");
                }

                BLayerCommon.User userLayer = new BLayerCommon.User();
                // Duplicate user names are rejected before insert.
                if (userLayer.Exists(this.txtUserName.Text))
                {
                    this.AddError("This user name already exists.");
                }

                // Any error from the validators or the checks above stops here with the messages
                // shown and nothing saved.
                if (this.HasValidationMessages)
                {
                    this.WriteValidationMsg(messages, string.Empty);
                    return;
                }

                // The inserted row replaces UserRow, so btnAddUserConfirm_Click can redirect to
                // the new user's id.
                this.UserRow = userLayer.Insert(
                    this.txtUserName.Text,
                    this.txtFirstName.Text,
                    this.txtLastName.Text,
                    this.txtEmailAddress.Text,
                    DateTime.Parse(this.cboStartTimeHour.SelectedValue + this.cboStartTimePeriod.SelectedValue),
                    DateTime.Parse(this.cboEndTimeHour.SelectedValue + this.cboEndTimePeriod.SelectedValue),
                    int.Parse(this.cboFrequency.SelectedValue.ToString()),
                    int.Parse(this.cboRole.SelectedValue),
                    this.cboTimeZone.SelectedValue,
                    this.txtSAPUserName.Text,
                    this.chkSuppressNotifications.Checked);
                // Status 3 marks a completed add; btnAddUserConfirm_Click resets it to 0.
                this.UserStatus = 3;
            }
            catch (Exception ex)
            {
                logger.ErrorException(ex.Message, ex);
                this.AddError(ex.Message);
                this.WriteValidationMsg(messages, string.Empty);
            }
		}

        protected void btnDelete_Click(object sender, EventArgs e)
        {
             // Only moves the page to status 1 (awaiting confirmation); nothing is deleted until
             // btnDeleteConfirm_Click.
             this.UserStatus = 1;
        }

        /// <summary>
        /// Copies all filters from the user named in the popup to the edited user; the checkbox
        /// asks CopyUserFilters to clear the target's existing filters first.
        /// </summary>
        protected void cmdCopyUser_Click(object sender, EventArgs e)
        {
            try
            {
                int CopyFromUserId = new BLayerCommon.User().GetByName(this.txtSelectUserForFilterCopy.Text).UserId;

                BLayerCommon.UserFilter.CopyUserFilters(CopyFromUserId, this.UserRow.UserId, this.chkClearFilters.Checked);

                // Back to page 1 so the refreshed grid starts at the first page after the copy.
                this.CurrentPage = 1;
                this.GetFilterData();

                // The service refresh runs only after the database copy and the grid reload have
                // succeeded.
                new BLayerCommon.ServiceHelper().RefreshUserFilters(this.UserRow.UserId);
            }
            catch (Exception ex)
            {
                logger.ErrorException(ex.Message, ex);
                this.AddError(ex.Message);
            }
            finally
            {
                // Re-shown in finally so the popup stays open after the postback to display the
                // result message.
                this.CopyFiltersExtender.Show();
                this.WriteValidationMsg(this.copyusermessages, this.ValidationMessages, "The filters were successfully copied");
            }
        }

        /// <summary>
        /// Looks up a SAP profile by the entered name. On a match, the name, email and SAP user
        /// fields are prefilled, and the login name too under forms authentication. Otherwise only
        /// the SAP name fields take the typed value.
        /// </summary>
        protected void btnRegisterSAPUser_Click(object sender, EventArgs e)
        {
            BLayerCommon.SAPUserProfile profile;
            BLayerCommon.SAPUser user = new BLayerCommon.SAPUser();

            if (user.GetProfile(this.txtSAPUserNameInit.Text, out profile))
            {
                if (this.IsFormsAuth)
                {
                    this.txtUserName.Text = profile.UserName;
                }

                this.txtSAPUserName.Text = profile.UserName;
                this.lblSAPUserName.Text = profile.UserName;
                this.txtFirstName.Text = profile.FirstName;
                this.txtLastName.Text = profile.LastName;
                this.txtEmailAddress.Text = profile.EmailAddress;
            }
            else
            {
                this.lblSAPUserName.Text = this.txtSAPUserNameInit.Text;
                this.txtSAPUserName.Text = this.txtSAPUserNameInit.Text;
            }

            this.cboTimeZone.SelectedValue = BLayerCommon.TimeZoneInfo.LocalTimeZone.StdName;

            // Clearing the flag stores false in PageStore, so the lazy getter does not recompute
            // it on later postbacks.
            this.NewUserWithSAPNameRequired = false;
        }

        protected void btnCancel_Click(object sender, EventArgs e)
        {
            // Status 0 returns the page to its normal state from the delete confirmation.
            this.UserStatus = 0;
        }

        protected void btnDeleteConfirm_Click(object sender, EventArgs e)
        {
            try
            {
                // Dependent delegation and filter rows are removed before the user record itself;
                // the user name is passed alongside the id.
                new BLayerCommon.UserDelegation().DeleteAllReferencedByUserId(this.UserRow.UserId);
                new BLayerCommon.UserFilter().DeleteByUserId(this.UserRow.UserId);
                new BLayerCommon.User().DeleteByUserId(this.UserRow.UserId, this.UserRow.UserName);
                // Status 2 marks a completed delete; btnOK_Click then returns to the user
                // management page.
                this.UserStatus = 2;
            }
            catch (Exception ex)
            {
                logger.ErrorException(ex.Message, ex);
                this.AddError(ex.Message);
                this.WriteValidationMsg(messages, string.Empty);
            }
        }

        protected void btnOK_Click(object sender, EventArgs e)
        {
            this.Response.Redirect(this.AppPath + "Admin/UserMgt.aspx");
        }

        protected void btnAddUserConfirm_Click(object sender, EventArgs e)
        {
            this.UserStatus = 0;
            // Reloads the page in admin edit mode for the newly inserted user, whose id was stored
            // in UserRow by btnAddUser_Click.
            this.Response.Redirect(this.AppPath + "MySettings.aspx?id=" + UserRow.UserId.ToString());
        }

		/// <summary>
		/// Validates the entered values and updates the user record.
		/// </summary>
		/// <param name="sender">Control</param>
		/// <param name="e">Button Click</param>
		protected void btnUpdate_Click(object sender, EventArgs e)
		{
			try
			{
                // The user name is not changed by an update and this value is never saved; filling
                // the box lets Validate pass any checks on it.
                this.txtUserName.Text = "ignore";
                this.Validate(this);

                if (!new UtilityHelper().ValidEmailAddress(this.txtEmailAddress.Text))
                {
                    this.AddError("Please enter a valid email address.");
                }

                if (DateTime.Parse(this.cboStartTimeHour.SelectedValue + this.cboStartTimePeriod.SelectedValue) > DateTime.Parse(this.cboEndTimeHour.SelectedValue + this.cboEndTimePeriod.SelectedValue))
                {
                    this.AddError("Please enter a valid start and end time range.");
                }

                if (this.HasValidationMessages)
                {
                    this.WriteValidationMsg(messages, string.Empty);
                    return;
                }

                BLayerCommon.User userLayer = new BLayerCommon.User();
                // Re-reads the stored row before applying the form values, so columns not on the
                // form keep their current database values rather than the copy held in PageStore.
                this.UserRow = userLayer.GetUser(this.UserRow.UserId);
                this.UserRow.FirstName = this.txtFirstName.Text;
                this.UserRow.LastName = this.txtLastName.Text;
                this.UserRow.EmailAddress = this.txtEmailAddress.Text;
                this.UserRow.SummaryFrequencyId = int.Parse(this.cboFrequency.SelectedValue.ToString());
                this.UserRow.SuppressNotifications = this.chkSuppressNotifications.Checked;
                this.UserRow.NotificationsFrom = DateTime.Parse(this.cboStartTimeHour.SelectedValue + this.cboStartTimePeriod.SelectedValue);
                this.UserRow.NotificationsTo = DateTime.Parse(this.cboEndTimeHour.SelectedValue + this.cboEndTimePeriod.SelectedValue);
                this.UserRow.RoleId = int.Parse(this.cboRole.SelectedValue);
                // Saving always marks the user registered, which is why OnPreRender captions this
                // button "Register" for unregistered users.
                this.UserRow.IsRegistered = true;
                this.UserRow.TimeZone = this.cboTimeZone.SelectedValue;
                
                // The SAP user name comes from whichever control is in use: the text box when
                // DisplaySAPUserNameTextBox is true, otherwise the read-only label.
                if (this.DisplaySAPUserNameTextBox)
                {
                    this.UserRow.SAPUserName = this.txtSAPUserName.Text;
                }
                else
                {
                    this.UserRow.SAPUserName = lblSAPUserName.Text;
                }

				new BLayerCommon.UserProfileTableAdapters.tblUserTableAdapter().Update(this.UserRow);
                // Cached user lists are cleared so name lookups pick up the edit.
                LookupCache.ResetUserSystemListCache();

                string saveMessage;
                // When users edit themselves, the session copy is replaced so later pages see the
                // new details.
                if (this.UserRow.UserId == UserSession.UserDetails.UserId)
                {
                    saveMessage = "Your user details have been successfully been updated.";
                    UserSession.UserDetails = this.UserRow;
                }
                else
                {
                    saveMessage = "You have successfully updated this users details.";
                }

                this.WriteValidationMsg(messages, saveMessage);
			}
			catch (Exception ex)
			{
                logger.ErrorException(ex.Message, ex);
				this.AddError(ex.Message);
				this.WriteValidationMsg(messages, string.Empty);
			}
		}

		protected void grdPOFilterList_RowDataBound(object sender, GridViewRowEventArgs e)
		{
			if (e.Row.RowType != DataControlRowType.DataRow)
			{
				return;
			}

            // Cells 4 to 6 are disabled under the same demo and filter-permission conditions that
            // disable AddFilter in Page_Load.
            if (this.DemoMode || this.UsersNotAllowedToMaintainFilters)
            {
                e.Row.Cells[4].Enabled = false;
                e.Row.Cells[5].Enabled = false;
                e.Row.Cells[6].Enabled = false;
            }
		}
		
		/// <summary>
		/// Copies a user row into the form and loads the filter and delegation grids. The grids and
		/// most fields are filled only for registered users; for unregistered users only the role
		/// is set.
		/// </summary>
		private void PopulateControls(BLayerCommon.UserProfile.tblUserRow row)
		{
            this.lblUserName.Text = this.DemoMode ? "******" : row.UserName;
            this.UserLabelConfirm.InnerText = this.DemoMode ? "******" : row.UserName;
            this.UserLabelConfirmed.InnerText = this.DemoMode ? "******" : row.UserName;
            // Default time zone, replaced further down by the row's own zone when the user is
            // registered.
            this.cboTimeZone.SelectedValue = BLayerCommon.TimeZoneInfo.LocalTimeZone.StdName;

            // Only administrators may change the role.
            if (this.IsAdmin)
            {
                this.cboRole.Enabled = true;
            }
            else
            {
                this.cboRole.Enabled = false;
            }

			if (row.IsRegistered)
			{
                this.lblUserName.Text = this.DemoMode ? "******" : row.UserName;

				if (!row.IsFirstNameNull())
				{
                    this.txtFirstName.Text = row.FirstName;
                }

                if (!row.IsLastNameNull())
                {
                    this.txtLastName.Text = this.DemoMode ? "******" : row.LastName;
                }
                
                if (!row.IsSuppressNotificationsNull())
                {
                    this.chkSuppressNotifications.Checked = row.SuppressNotifications;
                }

				if (!row.IsEmailAddressNull())
				{
                    this.txtEmailAddress.Text = this.DemoMode ? "******" : row.EmailAddress;
                }
                
                if (!row.IsSummaryFrequencyIdNull())
				{
                    this.cboFrequency.SelectedValue = row.SummaryFrequencyId.ToString();
                }

				if (!row.IsNotificationsFromNull())
				{
                    // Converts the 24-hour value to the 12-hour dropdown values, e.g. 14:00 gives
                    // "2" and "pm", 12:00 gives "12" and "pm", and 09:00 gives "9" and "am".
                    // Minutes are not carried over.
                    this.cboStartTimeHour.SelectedValue = row.NotificationsFrom.Hour > 12 ? (row.NotificationsFrom.Hour - 12).ToString() : row.NotificationsFrom.Hour.ToString();
                    this.cboStartTimePeriod.SelectedValue = row.NotificationsFrom.Hour >= 12 ? "pm" : "am";
                }

				if (!row.IsNotificationsToNull())
				{
                    // An end time of 23:59 maps to the dropdown's "11:59" entry (with "pm" below);
                    // any other end time uses the same whole-hour conversion as the start time.
                    if (row.NotificationsTo.Hour == 23 && row.NotificationsTo.Minute > 58)
                    {
                        this.cboEndTimeHour.SelectedValue = "11:59";
                    }
                    else
                    {
                        this.cboEndTimeHour.SelectedValue = row.NotificationsTo.Hour > 12 ? (row.NotificationsTo.Hour - 12).ToString() : row.NotificationsTo.Hour.ToString();
                    }

				    this.cboEndTimePeriod.SelectedValue = row.NotificationsTo.Hour >= 12 ? "pm" : "am";
				}

                this.cboTimeZone.SelectedValue = !row.IsTimeZoneNull() ? row.TimeZone : BLayerCommon.TimeZoneInfo.LocalTimeZone.StdName;

                if (!row.IsSAPUserNameNull())
                {
					this.txtSAPUserName.Text = row.SAPUserName;
                    this.lblSAPUserName.Text = row.SAPUserName;
				}

                // The filter grid is loaded only for applications outside the
                // ApplicationsWithoutFilters list.
                if (!ApplicationsWithoutFilters)
                {
                    GetFilterData();
                }
                LoadDelegatedAuthorityList(false);

                // Role is selected last, after both grids are loaded.
                this.cboRole.SelectedValue = row.RoleId.ToString();
			}
            else
            {
				if (!row.IsRoleIdNull())
				{
                    this.cboRole.SelectedValue = row.RoleId.ToString();
                }
            }
        }

        /// <summary>
        /// Formats one filter range for display. DBNull values turn into empty strings through
        /// ToString. Examples: ("Cost Centre","100","200") gives "Cost Centre: 100 to 200";
        /// ("Vendor","V1","") or ("Vendor","V1","V1") gives "Vendor: V1"; both empty gives "",
        /// which AddFilterDescription drops.
        /// </summary>
        private string GetFilterDescription(string filterName, object fromVal, object toVal) 
        {
            string FromValue = (fromVal == null || fromVal == string.Empty) ? string.Empty : fromVal.ToString();
            string ToValue = (toVal == null || toVal == string.Empty) ? string.Empty : toVal.ToString();
            if (FromValue == string.Empty && ToValue == string.Empty)
            {
                return string.Empty;
            }
            // A lone From value, or equal From and To, shows as a single value; a lone To value
            // falls through and reads "name:  to X".
            if ((FromValue != string.Empty && ToValue == string.Empty) || (ToValue == FromValue))
            {
                return filterName + ": " + FromValue;
            }
            return filterName + ": " + FromValue + " to " + ToValue;
        }

		/// <summary>
		/// Loads the filter data of the user into the grid.
		/// </summary>
		private void GetFilterData()
		{
            // Shown for the bind so Cells[0] carries the filter id read by RowDeleting and
            // RowCommand, then hidden again at the end of the method.
            this.grdPOFilterList.Columns[0].Visible = true;

			DataTable dataTable = new BLayerCommon.UserFilter().GetByUserId(this.UserRow.UserId);

            // Added on every load because the table is fetched fresh from the database each time.
            dataTable.Columns.Add("FilterDescription");
            AddFilterDescription(ref dataTable);

            // Kept in PageStore; GetPagedData receives the same table along with the current page
            // and sort.
            this.Data = dataTable;

            // Keeps the id query value in the pager links so paging in admin edit mode stays on
            // the same user.
            string args = string.Empty;
			if (this.Request.QueryString.Get("id") != null)
			{
                args = "&id=" + this.Request.QueryString.Get("id");
            }
            this.GetPagedData(this.CurrentPage, this.Data, ref this.pager, "MySettings.aspx", this.SortExpression, this.grdPOFilterList, args);

            this.grdPOFilterList.Columns[0].Visible = false;
        }

        /// <summary>
        /// Builds a comma-separated FilterDescription for each filter row from its From/To column
        /// pairs, e.g. "Cost Centre: 100 to 200, Vendor: V1".
        /// </summary>
        private void AddFilterDescription(ref DataTable dt)
        {
            foreach (DataRow newRow in dt.Rows)
            {
                List<string> FilterDescriptions = new List<string>();
                FilterDescriptions.Add(this.GetFilterDescription("Acct Assignment Category", newRow["AcctAssignmentCatFrom"], newRow["AcctAssignmentCatTo"]));
                FilterDescriptions.Add(this.GetFilterDescription("Business Area", newRow["BusinessAreaFrom"], newRow["BusinessAreaTo"]));
                FilterDescriptions.Add(this.GetFilterDescription("Cost Centre", newRow["CostCentreFrom"], newRow["CostCentreTo"]));
                FilterDescriptions.Add(this.GetFilterDescription("Document Type", newRow["DocTypeFrom"], newRow["DocTypeTo"]));
                FilterDescriptions.Add(this.GetFilterDescription("GL Acc", newRow["GLAccFrom"], newRow["GLAccTo"]));
                FilterDescriptions.Add(this.GetFilterDescription("Order No", newRow["OrderNoFrom"], newRow["OrderNoTo"]));
                FilterDescriptions.Add(this.GetFilterDescription("Profit Centre", newRow["ProfitCentreFrom"], newRow["ProfitCentreTo"]));
                FilterDescriptions.Add(this.GetFilterDescription("Purchasing Group", newRow["PurchGrpFrom"], newRow["PurchGrpTo"]));
                FilterDescriptions.Add(this.GetFilterDescription("Purchasing Org", newRow["PurchOrgFrom"], newRow["PurchOrgTo"]));
                FilterDescriptions.Add(this.GetFilterDescription("Supplying Plant", newRow["SupplyingPlantFrom"], newRow["SupplyingPlantTo"]));
                FilterDescriptions.Add(this.GetFilterDescription("WBS Element", newRow["WBSElementFrom"], newRow["WBSElementTo"]));
                FilterDescriptions.Add(this.GetFilterDescription("Vendor", newRow["VendorFrom"], newRow["VendorTo"]));
                FilterDescriptions.Add(this.GetFilterDescription("Created By", newRow["CreatedBy"], string.Empty));
                FilterDescriptions.Add(this.GetFilterDescription("Tracking No", newRow["TrackingNoFrom"], newRow["TrackingNoTo"]));
                FilterDescriptions.Add(this.GetFilterDescription("Material Grp", newRow["MaterialGrpFrom"], newRow["MaterialGrpTo"]));
                FilterDescriptions.Add(this.GetFilterDescription("Unloading Point", newRow["UnloadingPoint"], string.Empty));
                FilterDescriptions.Add(this.GetFilterDescription("Requested By", newRow["PreqName"], string.Empty));
                // Amounts are added only when one bound is set and are formatted as currency to
                // two decimals in the current culture, with the unset side left empty so
                // GetFilterDescription shows the single value or the "to" form.
                if (!string.IsNullOrEmpty(newRow["AmountTo"].ToString()) || !string.IsNullOrEmpty(newRow["AmountFrom"].ToString()))
                {
                    if (string.IsNullOrEmpty(newRow["AmountTo"].ToString()) && !string.IsNullOrEmpty(newRow["AmountFrom"].ToString()))
                    {
                        FilterDescriptions.Add(this.GetFilterDescription("Amount", string.Format("{0:C2}", newRow["AmountFrom"]), string.Empty));
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(newRow["AmountTo"].ToString()) && string.IsNullOrEmpty(newRow["AmountFrom"].ToString()))
                        {
                            FilterDescriptions.Add(this.GetFilterDescription("Amount", string.Empty, string.Format("{0:C2}", newRow["AmountTo"])));
                        }
                        else
                        {
                            FilterDescriptions.Add(this.GetFilterDescription("Amount", string.Format("{0:C2}", newRow["AmountFrom"]), string.Format("{0:C2}", newRow["AmountTo"])));
                        }
                    }
                }

                // A non-zero FilterRangeId is resolved against the shared FilterRangeList, and the
                // first matching row's description is appended.
                if (newRow["FilterRangeId"] != null && int.Parse(newRow["FilterRangeId"].ToString()) != 0)
                {
                    BLayerCommon.UserProfile.tblFilterRangeRow fr = (BLayerCommon.UserProfile.tblFilterRangeRow)BLayerCommon.UserFilter.FilterRangeList.Select("FilterRangeId=" + newRow["FilterRangeId"]?.ToString())[0];
                    FilterDescriptions.Add(fr.Description);
                }

                // Empty descriptions are skipped; the final ", " is cut off by taking all but the
                // last two characters.
                StringBuilder sbFilter = new StringBuilder();
                foreach (string item in FilterDescriptions)
                {
                    if (item != string.Empty)
                    {
                        sbFilter.Append(item + ", ");
                    }
                }
                newRow["FilterDescription"] = sbFilter.Length == 0 ? string.Empty : sbFilter.ToString(0, sbFilter.Length - 2);
            }
        }

		#endregion
        
        #region Events
        /// <summary>
        /// Deletes the filter whose id sits in hidden cell 0 of the clicked row, rebinds the grid,
        /// then asks the service to refresh that user's filters. The message is written in finally
        /// whether or not an error was added.
        /// </summary>
        protected void grdPOFilterList_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            try
            {
                int UserFilterId = int.Parse(this.grdPOFilterList.Rows[e.RowIndex].Cells[0].Text);
                new BLayerCommon.UserFilter().DeleteByUserFilterId(UserFilterId);
                this.GetFilterData();
                new BLayerCommon.ServiceHelper().RefreshUserFilters(this.UserRow.UserId);
            }
            catch (Exception ex)
            {
                logger.ErrorException(ex.Message, ex);
                this.AddError(ex.Message);
            }
            finally
            {
                this.WriteValidationMsg(this.filtermessages, "Filter was successfully deleted.");
            }
        }

        /// <summary>
        /// Only the "COPY" command is handled; its argument is the row index on the current grid
        /// page, used to read the filter id from hidden cell 0 before duplicating that filter.
        /// </summary>
        protected void grdPOFilterList_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            if (e.CommandName == "COPY")
            {
                try
                {
                    int Row = System.Convert.ToInt32(e.CommandArgument);
                    int UserFilterId = int.Parse(this.grdPOFilterList.Rows[Row].Cells[0].Text);
                    new BLayerCommon.UserFilter().CopyByUserFilterId(UserFilterId);
                    this.GetFilterData();
                    new BLayerCommon.ServiceHelper().RefreshUserFilters(this.UserRow.UserId);
                }
                catch (Exception ex)
                {
                    logger.ErrorException(ex.Message, ex);
                    this.AddError(ex.Message);
                }
                finally
                {
                    this.WriteValidationMsg(this.filtermessages, "The filter record was successfully copied.");
                }
            }
        }

        protected void grdDelegation_RowEditing(object sender, GridViewEditEventArgs e)
        {
            // The delegation id comes from hidden column 0, which LoadDelegatedAuthorityList fills
            // during binding.
            int UserDelegationId = int.Parse(this.grdDelegation.Rows[e.NewEditIndex].Cells[0].Text);

            BLayerCommon.UserProfile.tblUserDelegationRow row = new BLayerCommon.UserDelegation().GetByUserDelegationId(UserDelegationId);
            // Prefills the delegate popup from the stored record; saving from the popup goes
            // through cmdSaveDelegate_Click.
            this.txtSelectUser.Text = (LookupCache.GetRegisteredUser(row.DelegateUserId)).UserName;
            this.chkNotification.Checked = row.RequiresNotifications;
            this.chkSummary.Checked = row.RequiresSummary;
            this.DelegatePopup.Show();
        }

        protected void grdDelegation_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            try
            {
                int UserDelegationId = int.Parse(this.grdDelegation.Rows[e.RowIndex].Cells[0].Text);
                new BLayerCommon.UserDelegation().DeleteByUserDelegationId(UserDelegationId);
                // Reloads from the database so both the grid and, in own-settings mode, the
                // session list drop the deleted record.
                this.LoadDelegatedAuthorityList(true);
                this.QueueDelegationTab.Attributes.Add("class", "active");
                this.GeneralTab.Attributes.Remove("class");
            }
            catch (Exception ex)
            {
                logger.ErrorException(ex.Message, ex);
                this.AddError(ex.Message);
            }
            finally
            {    
                this.WriteValidationMsg(this.messagesdelegates, "The delegation record was successfully deleted. This person no longer has access to view your queue.");
            }
        }
        #endregion
        
        #region Properties
        public bool CanDelete
        {
            // Administrators may delete any user except themselves.
            get { return this.IsAdmin && !(this.UserRow.UserId == UserSession.UserDetails.UserId); }
        }

        public bool SupportDelegation
        {
            get { return BLayerCommon.SystemSetting.GetSetting(BLayerCommon.SystemSetting.SettingKeyBoolean.SupportDelegation); }
        }
            
        public bool UsersMaintainDelegates
        {
            get { return this.IsAdmin || BLayerCommon.SystemSetting.GetSetting(BLayerCommon.SystemSetting.SettingKeyBoolean.UsersMaintainDelegates); }
        }
            
        public bool DemoMode
        {
            // Demo masking applies only when viewing someone else; a user's own details are never
            // masked.
            get { return BLayerCommon.SystemSetting.GetSetting(BLayerCommon.SystemSetting.SettingKeyBoolean.DemoMode) && !(this.UserRow.UserId == UserSession.UserDetails.UserId); }
        }

        public bool UsersNotAllowedToMaintainFilters
        {
            // True only when the AllowUsersToMaintainFilters setting is off and the signed-in user
            // is not an administrator.
            get { return !BLayerCommon.SystemSetting.GetSetting(BLayerCommon.SystemSetting.SettingKeyBoolean.AllowUsersToMaintainFilters) && !(UserSession.UserDetails.RoleId == UserRolePermissionEnum.Admin); }
        }

        public bool ApplicationsWithoutFilters
        {
            // Matches the application name exactly against four names; these applications skip the
            // filter grid and the "NA" SAP name default.
            get { return this.ApplicationName == "ExpressApproval" || this.ApplicationName == "ExpressCreate" || this.ApplicationName == "ExpressRelease" || this.ApplicationName == "SRMApproval"; }
        }

        public bool UseWizard
        {
            get { return this.IsFormsAuth || this.ApplicationsWithoutFilters; }
        }

        /// <summary>
        /// The user being displayed or edited, held in PageStore so it survives postbacks; it is
        /// the signed-in user's own row in own-settings and add modes.
        /// </summary>
        public BLayerCommon.UserProfile.tblUserRow UserRow
		{
			
			set { this.PageStore[this, "UserProfile.tblUserRow"] = value; }
			get { return (BLayerCommon.UserProfile.tblUserRow)(this.PageStore[this, "UserProfile.tblUserRow"]); }
		}

		public BLayerCommon.UserProfile.tblUserDelegationDataTable UserDelegation
		{
			
			set { this.PageStore[this, "UserProfile.tblUserDelegationDataTable"] = value; }
			get { return (BLayerCommon.UserProfile.tblUserDelegationDataTable)(this.PageStore[this, "UserProfile.tblUserDelegationDataTable"]); }
		}

		/// <summary>
		/// False when no delegation table has been stored yet, as in add mode.
		/// </summary>
		public bool HasUserDelegations
		{
			get { return this.UserDelegation != null && this.UserDelegation.Rows.Count > 0; }
		}

		public string DelegatedUsersMessage
		{
			// Fills the resource format with "your" for the signed-in user, or "<first> <last>'s"
			// when an admin views someone else.
			get { return string.Format(ExpressSuite.TheFollowingPeopleHaveBeenDelegated, this.PrimaryUserOperating ? "your" : this.UserRow.FirstName + " " + this.UserRow.LastName + "'s"); }
		}

		public string NoOneDelegatedMessage
		{
			get { return string.Format(ExpressSuite.NoOneHasBeenDelegatedToSee,	this.PrimaryUserOperating ? "your" : this.UserRow.FirstName + " " + this.UserRow.LastName + "'s"); }
		}

		public bool NewUser
		{
			// Defaults to false when nothing is stored.
			get { return this.PageStore[this, "NewUser"] == null ? false : (bool)(this.PageStore[this, "NewUser"]); }
			set { this.PageStore[this, "NewUser"] = value; }
		}

		public bool PrimaryUserOperating
		{
			// Defaults to true when nothing is stored, i.e. the signed-in user editing their own
			// settings.
			get { return this.PageStore[this, "PrimaryUserOperating"] == null ? true : (bool)(this.PageStore[this, "PrimaryUserOperating"]); }
			set { this.PageStore[this, "PrimaryUserOperating"] = value; }
		}

       

        /// <summary>
        /// Computed once on first read, true when the wizard is in use and either a new user is
        /// being added or the signed-in user is not yet registered, and cached in PageStore.
        /// btnRegisterSAPUser_Click sets it to false.
        /// </summary>
        public bool NewUserWithSAPNameRequired
        {
            get
            {
                if (this.PageStore[this, "NewUserWithSAPNameRequired"] == null)
                {
                    this.NewUserWithSAPNameRequired = (this.NewUser && this.UseWizard) || (!UserSession.UserDetails.IsRegistered && this.UseWizard);
                }

                return (bool)(this.PageStore[this, "NewUserWithSAPNameRequired"]);
            }
            set { this.PageStore[this, "NewUserWithSAPNameRequired"] = value; }
        }

        /// <summary>
        /// 0 normal, 1 delete awaiting confirmation, 2 deleted, 3 added, as set by the button
        /// handlers above; defaults to 0.
        /// </summary>
        public int UserStatus
        {
            get { return this.PageStore[this, "UserStatus"] == null ? 0 : (int)(this.PageStore[this, "UserStatus"]); }
            set { this.PageStore[this, "UserStatus"] = value; }
        }

        public bool DisplaySAPUserNameTextBox
        {
            // The editable SAP name box is used for new users, for administrators, or when the
            // DisableSAPUserRefEntry setting is off; otherwise btnUpdate_Click saves the label's
            // text.
            get { return this.NewUser || this.IsAdmin || !BLayerCommon.SystemSetting.GetSetting(BLayerCommon.SystemSetting.SettingKeyBoolean.DisableSAPUserRefEntry); }
        }

        private DataTable Data
        {
            // The filter table last loaded by GetFilterData, with its FilterDescription column
            // already filled.
            get { return (DataTable)this.PageStore[this, "FilterHeaderDataTable"]; }
            set { this.PageStore[this, "FilterHeaderDataTable"] = value; }
        }

        public bool IsRegistered
        {
            get { return this.UserRow.IsRegistered; }
        }

        public bool AccountLocked
        {
            // A null AccountStatus counts as unlocked; only the value 1 means locked.
            get { return !this.UserRow.IsAccountStatusNull() && this.UserRow.AccountStatus == 1; }
        }

        public bool AccountLockedFixed
        {
            // Locked and viewed by an administrator, the only case in which unlocking applies.
            get { return this.AccountLocked && this.IsAdmin; }
        }
        #endregion                        
    }
}
