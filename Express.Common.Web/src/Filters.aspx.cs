/*
 * Creates or edits one saved filter, made of a release group and code, from/to ranges on many
 * document fields, an amount range and a filter range choice. On the first request Page_Load fills
 * the two lists. With an "id" in the query string it loads that filter into PageStore and copies
 * its columns into the controls, and it refuses a non-admin who does not own the filter.
 * btnUpdate_Click parses the amounts and reads the release values. With no stored row it inserts a
 * new one; otherwise it reloads the stored row, overwrites its columns and updates it. It then
 * refreshes the owner's filter list and reports the outcome. The PageStore keys "FilterRow" and
 * "UserId" carry state across postbacks, and NewRecord and UserId are worked out from them.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using Express.Common.Web.Helper;
using BLayerCommon;
using NLog;

namespace Express.Common.Web
{
    public partial class Filters : Express.Common.Web.Helper.ExpressPage
    {
        /// <summary>
        /// Its text is replaced with the edit title when an existing filter is loaded.
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlGenericControl header;
        /// <summary>
        /// Container that every WriteValidationMsg call in this page writes its errors or success
        /// text into.
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlGenericControl messages;
        /// <summary>
        /// Used only by the catch block of btnUpdate_Click.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();

        #region web events
        //page on load
        protected void Page_Load(object sender, EventArgs e)
        {
            // These required flags are set on every request, postbacks included, so validation at
            // save time checks the right controls: the combo when ShowReleaseCombo is true, the
            // two text boxes when it is false.
            cboReleaseGrpCode.IsRequired = ShowReleaseCombo;
            txtReleaseCode.IsRequired = !ShowReleaseCombo;
            txtReleaseGrp.IsRequired = !ShowReleaseCombo;
            // Binding and loading happen once only; on postbacks the controls keep what was
            // entered, and the row comes back from PageStore.
            if (!IsPostBack)
            {
                // Both lists are bound before the edit branch below sets their SelectedValue, so
                // it can select among their items.
                cboFilterRange.DataSource = UserFilter.FilterRangeList;
                cboFilterRange.DataBind();

                // The release items are looked up per application name.
                cboReleaseGrpCode.DataSource = LookupCacheReleaseCodes.GetList(ApplicationName);
                cboReleaseGrpCode.DataBind();

                //we only edit exisitng filters 
                if (Request.QueryString.Get("id") != null)
                {
                    //change update button text
                    btnUpdate.Text = ExpressSuite.Filters_Page_Load_Update;
                    // A non-numeric id makes int.Parse throw, and the page fails to load.
                    header.InnerText = ExpressSuite.Filters_Page_Load_Edit_Filter;
                    int intFilterId = int.Parse(Request.QueryString.Get("id"));
                    // Storing the row in PageStore makes NewRecord false on later postbacks, so a
                    // save takes the update path.
                    FilterRow = new UserFilter().GetByUserFilterId(intFilterId);

                    //if the user is not admin and the filter was not his filter and he was trying to edit a filter that was not his, tell him off!
                    if (UserSession.UserDetails.RoleId != UserRolePermissionEnum.Admin && FilterRow.UserId != UserSession.UserDetails.UserId) throw new Exception(ExpressSuite.Filters_Page_Load_Illegal_filter_view_by_user + " - " + UserSession.UserDetails.UserId.ToString());

                    //fill the filter
                    cboReleaseGrpCode.SelectedValue = FilterRow.ReleaseGroup + "|" + FilterRow.ReleaseCode;
                    // The combo value has the form "group|code", the same form btnUpdate_Click
                    // splits. Both text boxes are filled too, whichever input set ShowReleaseCombo
                    // makes required.
                    txtReleaseCode.Text = FilterRow.ReleaseCode;
                    txtReleaseGrp.Text = FilterRow.ReleaseGroup;

                    // The typed row throws when a null column is read through its property, so
                    // each Is...Null check comes first and maps null to an empty box.
                    txtAccAssCatFrom.Text = FilterRow.IsAcctAssignmentCatFromNull() ? String.Empty : FilterRow.AcctAssignmentCatFrom;
                    txtAcctAssCatTo.Text = FilterRow.IsAcctAssignmentCatToNull() ? String.Empty : FilterRow.AcctAssignmentCatTo;
                    // The amounts show as "#,###0.00", so 1234.5 becomes "1,234.50"; a null amount
                    // leaves the box blank. decimal.TryParse accepts the thousands separator, so
                    // the text parses back at save time.
                    if (!FilterRow.IsAmountFromNull()) txtAmountFrom.Text = FilterRow.AmountFrom.ToString("#,###0.00");
                    if (!FilterRow.IsAmountToNull()) txtAmountTo.Text = FilterRow.AmountTo.ToString("#,###0.00");
                    txtBusAreaFrom.Text = FilterRow.IsBusinessAreaFromNull() ? String.Empty : FilterRow.BusinessAreaFrom;
                    txtBusAreaTo.Text = FilterRow.IsBusinessAreaToNull() ? String.Empty : FilterRow.BusinessAreaTo;
                    txtCostCentreFrom.Text = FilterRow.IsCostCentreFromNull() ? String.Empty : FilterRow.CostCentreFrom;
                    txtCostCentreTo.Text = FilterRow.IsCostCentreToNull() ? String.Empty : FilterRow.CostCentreTo;
                    txtDocTypeFrom.Text = FilterRow.IsDocTypeFromNull() ? String.Empty : FilterRow.DocTypeFrom;
                    txtDocTypeTo.Text = FilterRow.IsDocTypeToNull() ? String.Empty : FilterRow.DocTypeTo;
                    txtGLAccFrom.Text = FilterRow.IsGLAccFromNull() ? String.Empty : FilterRow.GLAccFrom;
                    txtGLAccTo.Text = FilterRow.IsGLAccToNull() ? String.Empty : FilterRow.GLAccTo;
                    txtOrderNoFrom.Text = FilterRow.IsOrderNoFromNull() ? String.Empty : FilterRow.OrderNoFrom;
                    txtOrderNoTo.Text = FilterRow.IsOrderNoToNull() ? String.Empty : FilterRow.OrderNoTo;
                    txtPlantFrom.Text = FilterRow.IsSupplyingPlantFromNull() ? String.Empty : FilterRow.SupplyingPlantFrom;
                    txtPlantTo.Text = FilterRow.IsSupplyingPlantToNull() ? String.Empty : FilterRow.SupplyingPlantTo;
                    txtProfitCentreFrom.Text = FilterRow.IsProfitCentreFromNull() ? String.Empty : FilterRow.ProfitCentreFrom;
                    txtPRofitCentreTo.Text = FilterRow.IsProfitCentreToNull() ? String.Empty : FilterRow.ProfitCentreTo;
                    txtPurchGroupFrom.Text = FilterRow.IsPurchGrpFromNull() ? String.Empty : FilterRow.PurchGrpFrom;
                    txtPurchGroupTo.Text = FilterRow.IsPurchGrpToNull() ? String.Empty : FilterRow.PurchGrpTo;
                    txtPurchOrgFrom.Text = FilterRow.IsPurchOrgFromNull() ? String.Empty : FilterRow.PurchOrgFrom;
                    txtPurchOrgTo.Text = FilterRow.IsPurchOrgToNull() ? String.Empty : FilterRow.PurchOrgTo;
                    txtWBSElementFrom.Text = FilterRow.IsWBSElementFromNull() ? String.Empty : FilterRow.WBSElementFrom;
                    txtWBSElementTo.Text = FilterRow.IsWBSElementToNull() ? String.Empty : FilterRow.WBSElementTo;
                    // A null range clears the selection value.
                    cboFilterRange.SelectedValue = FilterRow.IsFilterRangeIdNull() ? string.Empty : FilterRow.FilterRangeId.ToString();
                    txtVendorFrom.Text = FilterRow.IsVendorFromNull() ? String.Empty : FilterRow.VendorFrom;
                    txtVendorTo.Text = FilterRow.IsVendorToNull() ? String.Empty : FilterRow.VendorTo;
                    txtTrackingNoFrom.Text = FilterRow.IsTrackingNoFromNull() ? String.Empty : FilterRow.TrackingNoFrom;
                    txtTrackingNoTo.Text = FilterRow.IsTrackingNoToNull() ? String.Empty : FilterRow.TrackingNoTo;
                    txtCreatedBy.Text = FilterRow.IsCreatedByNull() ? String.Empty : FilterRow.CreatedBy;
                    txtMaterialGrpFrom.Text = FilterRow.IsMaterialGrpFromNull() ? String.Empty : FilterRow.MaterialGrpFrom;
                    txtMaterialGrpTo.Text = FilterRow.IsMaterialGrpToNull() ? String.Empty : FilterRow.MaterialGrpTo;
                    txtUnloadingPoint.Text = FilterRow.IsUnloadingPointNull() ? String.Empty : FilterRow.UnloadingPoint;
                    txtRequestedBy.Text = FilterRow.IsPreqNameNull() ? String.Empty : FilterRow.PreqName;
                }
                // "User" names the owner of a new filter. A non-admin may only name themself, and
                // a non-numeric value makes int.Parse throw.
                if (Request.QueryString.Get("User") != null)
                {
                    if (UserSession.UserDetails.RoleId != UserRolePermissionEnum.Admin && int.Parse(Request.QueryString.Get("User")) != UserSession.UserDetails.UserId) throw new Exception(ExpressSuite.Filters_Page_Load_Illegal_filter_view_by_user + " - " + UserSession.UserDetails.UserId.ToString());
                    // The UserId getter still prefers the loaded row's owner, so this value counts
                    // only when no "id" was given.
                    UserId = int.Parse(Request.QueryString.Get("User"));
                    // A new filter for a named user starts on range "0".
                    cboFilterRange.SelectedValue = "0";
                }
            }
        }

        //return button click
        protected void btnReturn_Click(object sender, EventArgs e)
        {
            // Admins working on another user's filter go back to that user's settings: an admin
            // with id 1 editing user 7 goes to MySettings.aspx?id=7. Everyone else gets the plain
            // page.
            string strUserId = string.Empty;
            if (UserSession.UserDetails.RoleId == UserRolePermissionEnum.Admin && UserSession.UserDetails.UserId != UserId) strUserId = "?id=" + UserId.ToString();
            this.Response.Redirect(AppPath + "MySettings.aspx" + strUserId);
        }

        /// <summary>
        /// Saves the form as an insert or an update, refreshes the owner's filter list and shows
        /// one message for the result.
        /// </summary>
        protected void btnUpdate_Click(object sender, System.EventArgs e)
        {
            try
            {
                // After Validate, amount parse failures are reported through AddError. The save
                // below runs only when HasValidationMessages is false.
                Validate(this);
                decimal dec;
                // An empty box gives null, which means no bound. Text such as "abc" adds an error
                // and leaves the value null.
                decimal? dumAmountFrom = null;
                if (txtAmountFrom.Text != string.Empty)
                {
                    if (!decimal.TryParse(txtAmountFrom.Text, out dec)) AddError(ExpressSuite.Filters_btnUpdate_Click_Please_enter_a_valid_numeric_Amount_From_value_);
                    else dumAmountFrom = dec;
                }
                else dumAmountFrom = default(decimal?);

                decimal? dumAmountTo = null;
                if (txtAmountTo.Text != string.Empty)
                {
                    if (!decimal.TryParse(txtAmountTo.Text, out dec)) AddError(ExpressSuite.Filters_btnUpdate_Click_Please_enter_a_valid_numeric_Amount_To_value_);
                    else dumAmountTo = dec;
                }
                else dumAmountTo = default(decimal?);

                // Nothing is saved while any message is pending.
                if (HasValidationMessages) WriteValidationMsg(messages, string.Empty);
                else
                {
                    UserFilter Filter = new UserFilter();
                    List<global::Common.Utility.ValidationMsg> lstMsg;
                    string strReleaseCode, strReleaseGrp;
                    // The two release values come from the combo or from the text boxes, matching
                    // the required flags set in Page_Load.
                    if (ShowReleaseCombo)
                    {
                        // The value is expected as "group|code": "G1|C1" gives group G1 and code
                        // C1. A value with no '|' makes the index 1 read throw, which the catch
                        // below reports.
                        string[] strValues = cboReleaseGrpCode.SelectedValue.Split(new char[] { '|' });
                        strReleaseGrp = strValues[0];
                        strReleaseCode = strValues[1];
                    }
                    else
                    {
                        strReleaseGrp = txtReleaseGrp.Text;
                        strReleaseCode = txtReleaseCode.Text;
                    }

                    // NewRecord is true when PageStore holds no row, which means the page was not
                    // opened with an "id".
                    if (NewRecord) //insert new record
                    {
                        // The owner argument resolves to the page's UserId either way: the "User"
                        // query value, or else the current user.
                        lstMsg = Filter.Insert(
                            UserSession.UserDetails.UserId != UserId ? UserId : UserSession.UserDetails.UserId,
                            strReleaseCode,
                            strReleaseGrp,
                            txtPurchOrgFrom.Text,
                            txtPurchOrgTo.Text,
                            txtPurchGroupFrom.Text,
                            txtPurchGroupTo.Text,
                            txtDocTypeFrom.Text,
                            txtDocTypeTo.Text,
                            txtPlantFrom.Text,
                            txtPlantTo.Text,
                            txtCostCentreFrom.Text,
                            txtCostCentreTo.Text,
                            txtBusAreaFrom.Text,
                            txtBusAreaTo.Text,
                            txtProfitCentreFrom.Text,
                            txtPRofitCentreTo.Text,
                            txtOrderNoFrom.Text,
                            txtOrderNoTo.Text,
                            txtGLAccFrom.Text,
                            txtGLAccTo.Text,
                            txtWBSElementFrom.Text,
                            txtWBSElementTo.Text,
                            txtAccAssCatFrom.Text,
                            txtAcctAssCatTo.Text,
                            txtVendorFrom.Text,
                            txtVendorTo.Text,
                            dumAmountFrom,
                            dumAmountTo,
                            int.Parse(cboFilterRange.SelectedValue),
                            txtCreatedBy.Text,
                            txtTrackingNoFrom.Text,
                            txtTrackingNoTo.Text,
                            txtMaterialGrpFrom.Text,
                            txtMaterialGrpTo.Text,
                            txtUnloadingPoint.Text,
                            txtRequestedBy.Text);

                        //mark as submitted if no validation messages thrown
                        if (lstMsg.Count == 0) HasBeenSubmitted = true;
                    }
                    else
                    {
                        // Only the stored row's id is used here. FilterRow then holds the fresh
                        // row for any later postback.
                        FilterRow = new UserFilter().GetByUserFilterId(FilterRow.UserFilterId); //get the most up to date version - to reduce the async saving issues

                        //now fill the filter row
                        FilterRow.ReleaseCode = strReleaseCode;
                        FilterRow.ReleaseGroup = strReleaseGrp;
                        // Text columns are set straight from the boxes, so a cleared box saves an
                        // empty string. The amounts instead are set to null through
                        // SetAmountFromNull and SetAmountToNull.
                        FilterRow.AcctAssignmentCatFrom = txtAccAssCatFrom.Text;
                        FilterRow.AcctAssignmentCatTo = txtAcctAssCatTo.Text;
                        // A null parse result clears the column, so removing an amount bound
                        // really removes it.
                        if (dumAmountFrom.HasValue) FilterRow.AmountFrom = dumAmountFrom.Value;
                        else FilterRow.SetAmountFromNull();
                        if (dumAmountTo.HasValue) FilterRow.AmountTo = dumAmountTo.Value;
                        else FilterRow.SetAmountToNull();
                        FilterRow.BusinessAreaFrom = txtBusAreaFrom.Text;
                        FilterRow.BusinessAreaTo = txtBusAreaTo.Text;
                        FilterRow.CostCentreFrom = txtCostCentreFrom.Text;
                        FilterRow.CostCentreTo = txtCostCentreTo.Text;
                        FilterRow.DocTypeFrom = txtDocTypeFrom.Text;
                        FilterRow.DocTypeTo = txtDocTypeTo.Text;
                        FilterRow.GLAccFrom = txtGLAccFrom.Text;
                        FilterRow.GLAccTo = txtGLAccTo.Text;
                        FilterRow.OrderNoFrom = txtOrderNoFrom.Text;
                        FilterRow.OrderNoTo = txtOrderNoTo.Text;
                        FilterRow.SupplyingPlantFrom = txtPlantFrom.Text;
                        FilterRow.SupplyingPlantTo = txtPlantTo.Text;
                        FilterRow.ProfitCentreFrom = txtProfitCentreFrom.Text;
                        FilterRow.ProfitCentreTo = txtPRofitCentreTo.Text;
                        FilterRow.PurchGrpFrom = txtPurchGroupFrom.Text;
                        FilterRow.PurchGrpTo = txtPurchGroupTo.Text;
                        FilterRow.PurchOrgFrom = txtPurchOrgFrom.Text;
                        FilterRow.PurchOrgTo = txtPurchOrgTo.Text;
                        FilterRow.WBSElementFrom = txtWBSElementFrom.Text;
                        FilterRow.WBSElementTo = txtWBSElementTo.Text;
                        // The range must be selected as a numeric value, because int.Parse throws
                        // on anything else.
                        FilterRow.FilterRangeId = int.Parse(cboFilterRange.SelectedValue);
                        FilterRow.VendorFrom = txtVendorFrom.Text;
                        FilterRow.VendorTo = txtVendorTo.Text;
                        FilterRow.CreatedBy = txtCreatedBy.Text;
                        FilterRow.TrackingNoFrom = txtTrackingNoFrom.Text;
                        FilterRow.TrackingNoTo = txtTrackingNoTo.Text;
                        FilterRow.MaterialGrpFrom = txtMaterialGrpFrom.Text;
                        FilterRow.MaterialGrpTo = txtMaterialGrpTo.Text;
                        FilterRow.UnloadingPoint = txtUnloadingPoint.Text;
                        FilterRow.PreqName = txtRequestedBy.Text;
                        //save the records
                        lstMsg = Filter.Update(FilterRow);

                        //mark as submitted if no validation messages thrown
                        if (lstMsg.Count == 0) HasBeenSubmitted = true;
                    }

                    // The refresh runs for the owner and not for the admin. Its result picks
                    // between the "has been updated" and "will be updated shortly" texts, and
                    // NewRecord picks between added and updated. lstMsg goes along so messages
                    // from Insert or Update are shown with it.
                    if (new ServiceHelper().RefreshUserFilters(UserSession.UserDetails.UserId != UserId ? UserId : UserSession.UserDetails.UserId))
                        WriteValidationMsg(messages, lstMsg, NewRecord ? ExpressSuite.Filters_btnUpdate_Click_the_filter_was_successfully_added_and_your_list_has_been_updated_ : ExpressSuite.Filters_btnUpdate_Click_the_filter_was_successfully_updated_and_your_list_has_been_updated_);
                    else
                        WriteValidationMsg(messages, lstMsg, NewRecord ? ExpressSuite.Filters_btnUpdate_Click_the_filter_was_successfully_added_and_your_list_will_be_updated_shortly_ : ExpressSuite.Filters_btnUpdate_Click_the_filter_was_successfully_updated_and_your_list_will_be_updated_shortly);
                }
            }
            catch (Exception err)
            {
                // Any exception from parsing, loading, saving or refreshing is logged with its
                // stack. Its message is then shown on the page instead of an error page.
                logger.ErrorException(err.Message, err);

                AddError(err.Message);
                WriteValidationMsg(messages, string.Empty);
            }
        }
        #endregion

        #region helpers

        /// <summary>
        /// True only when ADMINS_ONLY_MAINTAIN_FILTERS is false and the user is not an admin.
        /// </summary>
        public bool UsersNotAllowedToMaintainFilters { get { return !SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.ADMINS_ONLY_MAINTAIN_FILTERS) && UserSession.UserDetails.RoleId != UserRolePermissionEnum.Admin; } }

        /// <summary>
        /// Returns the HIDE_RELEASE_CODE_AND_GROUP setting unchanged. When it is true, the combo is
        /// the required input and its value is split at save time.
        /// </summary>
        public bool ShowReleaseCombo { get { return SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.HIDE_RELEASE_CODE_AND_GROUP); } }
        #endregion

        #region properties
        /// <summary>
        /// No separate flag is kept; the value follows whether the "FilterRow" entry exists.
        /// </summary>
        internal bool NewRecord { get { return (PageStore[this, "FilterRow"]) == null; } }
        /// <summary>
        /// The loaded filter row, kept in PageStore across postbacks; it is null for a new filter.
        /// </summary>
        internal UserProfile.tblUserFilterRow FilterRow { get { return (UserProfile.tblUserFilterRow)PageStore[this, "FilterRow"]; } set { PageStore[this, "FilterRow"] = value; } }
        /// <summary>
        /// Owner of the filter, looked up in order: the loaded row's owner, then the stored
        /// "UserId", then the session user. A page opened with ?id=5, where filter 5 belongs to
        /// user 9, gives 9 even if ?User=3 was also passed.
        /// </summary>
        internal int UserId
        {
            get
            {
                if (FilterRow != null) return FilterRow.UserId;
                else if (PageStore[this, "UserId"] != null) return (int)PageStore[this, "UserId"];
                else return UserSession.UserDetails.UserId;
            }
            // Writes only PageStore; while a row is loaded the getter ignores this value.
            set { PageStore[this, "UserId"] = value; }
        }
        #endregion
    }
}
