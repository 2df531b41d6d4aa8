/*
 * Displays one purchase requisition's line items in a repeater, with per-item detail tabs, and
 * handles the approve and reject postbacks for those items. Populate saves the requisition state
 * in PageStore and binds the repeater. ItemDataBound then runs once per row and appends jQuery
 * snippets to three script properties. OnPreRender wires the approval box and registers the
 * combined scripts once per control instance. Approve and Reject read the checkboxes and release
 * codes from the rendered rows, call CacheEngine once per selected item, and stop at the first
 * failure. They then show either the collected errors in the approval popup or a success summary
 * on the Default page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using BLayer;
using Express.Common.Web.Helper;
using Common.Web.Logic;
using Common.Utility;
using BLayerCommon;
using Express.Common.Web.InputControls;
using System.Data.SqlClient;
using System.Data;
using NLog;

namespace Express.PR.Web
{
    public partial class LineItem : Express.Common.Web.Helper.ExpressApprovalControl
    {
        /// <summary>
        /// Shared by every instance of the control and used only in the Approve and Reject catch
        /// blocks.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();

        #region Properties

        /// <summary>
        /// Set by Populate from the attachment control's HasData and read in OnPreRender to decide
        /// whether the attach link gets a click handler.
        /// </summary>
        public bool HasAttachments
        {
            get { return (bool)PageStore[this, "HasAttachments"]; }
            set { PageStore[this, "HasAttachments"] = value; }
        }

        /// <summary>
        /// Requisition number given to Populate, kept in PageStore so the approve, reject and
        /// release-code lookups can use it on postback.
        /// </summary>
        public string ReqNo
        {
            get { return (string)PageStore[this, "ReqNo"]; }
            set { PageStore[this, "ReqNo"] = value; }
        }

        /// <summary>
        /// Accumulated script blocks: BuildDetailsToggle appends one snippet per bound row, and
        /// OnPreRender registers this value together with the two tab scripts.
        /// </summary>
        public string DetailsToggleScript
        {
            get { return (string)PageStore[this, "DetailsToggleScript"]; }
            set { PageStore[this, "DetailsToggleScript"] = value; }
        }

        /// <summary>
        /// Appended by BuildApprovalTab, once from ItemDataBound for a single-item requisition or
        /// once from OnPreRender when there are several items.
        /// </summary>
        public string ApprovalTabScript
        {
            get { return (string)PageStore[this, "ApprovalTabScript"]; }
            set { PageStore[this, "ApprovalTabScript"] = value; }
        }

        /// <summary>
        /// Appended by BuildLineItemInfoTab, with one snippet for each bound line item.
        /// </summary>
        public string DetailsTabScript
        {
            get { return (string)PageStore[this, "DetailsTabScript"]; }
            set { PageStore[this, "DetailsTabScript"] = value; }
        }

        /// <summary>
        /// Holds the overallApproval flag passed to Populate; nothing in this class reads it back.
        /// </summary>
        public bool HideApprovalButton
        {
            get { return (bool)PageStore[this, "HideApprovalButton"]; }
            set { PageStore[this, "HideApprovalButton"] = value; }
        }

        /// <summary>
        /// Full line-item table given to Populate. The repeater shows only the rows for ReqNo, and
        /// Approve and Reject copy the processed rows from it for the confirmation email.
        /// </summary>
        public UserDS.LineItemDataTable LineItems
        {
            get { return (UserDS.LineItemDataTable)PageStore[this, "LineItems"]; }
            set { PageStore[this, "LineItems"] = value; }
        }

        public UserDS.ServiceItemRow[] Services
        {
            get { return (UserDS.ServiceItemRow[])PageStore[this, "Services"]; }
            set { PageStore[this, "Services"] = value; }
        }

        #endregion

        #region Page Methods

        /// <summary>
        /// Runs after the click handlers in the page lifecycle, so the release-code repeater is
        /// rebound here only after Approve has read the posted checkbox states.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            // The client function called here is named after the attachinfo control's ClientID, so
            // each instance of the control opens its own attachments.
            if (HasAttachments)
            {
                String attachscript = "ShowAttachments" + this.attachinfo.ClientID + "();";
                this.lnkAttach.Attributes.Add("onclick", attachscript);
            }

            // With several items there is one shared approval box, found in the last child of the
            // repeater. That child is the footer when a footer template exists.
            if (MoreThanOneItem)
            {
                // Controls[0] is the template container content inside that last repeater child;
                // every FindControl below must find its control, or the cast or ClientID access
                // throws.
                Control ctlItem = (Control)this.rptLineItems.Controls[this.rptLineItems.Controls.Count - 1].Controls[0];
                Repeater rptRC = (Repeater)ctlItem.FindControl("rptReleaseCode");
                HtmlAnchor ApproveTabLink = (HtmlAnchor)ctlItem.FindControl("ApproveTabLink");
                HtmlAnchor ReleaseCodeTabLink = (HtmlAnchor)ctlItem.FindControl("ReleaseCodeTabLink");

                Control ApproveBox = ctlItem.FindControl("ApproveBox");
                Control ApproveBoxApprove = ctlItem.FindControl("ApproveBoxApprove");
                Control ApproveBoxReleaseLevel = ctlItem.FindControl("ApproveBoxReleaseLevel");
                // The rel attributes hold the client IDs of the tab panels, which the generated
                // tab script reads to decide which panel to show on click.
                ApproveTabLink.Attributes.Add("rel", ApproveBoxApprove.ClientID);
                ReleaseCodeTabLink.Attributes.Add("rel", ApproveBoxReleaseLevel.ClientID);

                BuildApprovalTab(ApproveBox.ClientID, ApproveBoxApprove.ClientID, ApproveBoxReleaseLevel.ClientID);

                // The release codes are refetched and rebound on every render, so the list
                // reflects the current user and admin or power-user status.
                rptRC.DataSource = CacheEngine.GetAllowableApproveReleaseCodes(this.ReqNo, UserSession.UserDetails.UserId, this.IsAdminOrPowerUser, false);
                rptRC.DataBind();
            }

            ClientScriptManager cmgr = Page.ClientScript;

            // Keyed on this control's ClientID, so each instance registers its scripts once even
            // if PreRender logic runs again on the same page.
            if (!cmgr.IsClientScriptBlockRegistered(this.ClientID))
            {
                cmgr.RegisterClientScriptBlock(this.GetType(), this.ClientID, this.DetailsToggleScript + this.ApprovalTabScript + this.DetailsTabScript);
            }

            base.OnPreRender(e);
        }
        #endregion
        /// <summary>
        /// Entry point that must run before the control renders or handles a postback. It stores
        /// the requisition state, binds one repeater row per matching line item, and loads the
        /// attachment list.
        /// </summary>
        public void Populate(string PRNumber, UserDS.LineItemDataTable lineitems, bool overallApproval)
        {
            this.ReqNo = PRNumber;

            this.HideApprovalButton = overallApproval;
            this.LineItems = lineitems;
            // Only the toggle script is reset here; ItemDataBound rebuilds it during the DataBind
            // that follows.
            this.DetailsToggleScript = string.Empty;

            // Single quotes in the PR number are doubled so the value stays a string literal in
            // the DataTable filter. A null PR number becomes an empty literal, which gives an
            // empty DataRow array. ItemDataBound later casts this DataSource back to DataRow[].
            this.rptLineItems.DataSource = this.LineItems.Select("PRNumber='" + (PRNumber ?? string.Empty).Replace("'", "''") + "'", "Item asc");
            this.rptLineItems.DataBind();

            // The attachment control gets the configured attachment path and the PR number; its
            // HasData result decides whether OnPreRender wires the attach link.
            this.ctlAttach.Populate(SystemSetting.GetSetting(SystemSetting.SettingKey.AttachmentPath), PRNumber);

            this.HasAttachments = this.ctlAttach.HasData;
        }

        /// <summary>
        /// Returns the user name that Approve and Reject save in a cookie after a non-SSO submit,
        /// or an empty string when no such cookie was posted.
        /// </summary>
        public string UserName()
        {

            if (Request.Cookies.Get("ExpressPRUserName") != null)
            {
                return Request.Cookies.Get("ExpressPRUserName").Value;
            }
            else
            {
                return "";
            }
        }

        public bool IsPRBulkApproveDalvavik
        {
            get
            {
                return SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.PRBulkApproveDalvavikOnOff);
            }
        }

        /// <summary>
        /// Builds a list of the item numbers whose bulk-approve checkbox is ticked, in repeater
        /// order. Rows without a hidden item field are skipped, and every row must contain the
        /// checkbox or the cast throws.
        /// </summary>
        public List<string> GetPRBulkApproveDalvavikCheckedItems
        {
            get
            {
                List<string> checkBoxItems = new List<string>();
                foreach (RepeaterItem item in rptLineItems.Items)
                {
                    HtmlInputCheckBox chkBulkApprove = (HtmlInputCheckBox)item.FindControl("chkBulkApprove");
                    if (chkBulkApprove.Checked)
                    {
                        HiddenField hiddenLineItem = (HiddenField)item.FindControl("hiddenLineItem");
                        if (hiddenLineItem != null)
                        {
                            String lineItem = hiddenLineItem.Value;
                            checkBoxItems.Add(lineItem);
                        }
                    }
                }
                return checkBoxItems;
            }
        }

        /// <summary>
        /// Items counts only item and alternating-item rows, not the header or footer. So zero or
        /// one bound line item gives false, and that chooses the per-item approval box layout.
        /// </summary>
        public bool MoreThanOneItem
        {
            get
            {
                if (this.rptLineItems.Items.Count <= 1)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// False when the setting is off, when Populate has not supplied a table, or when the table
        /// is empty.
        /// </summary>
        public bool DisplayHeaderInfo
        {
            get
            {
                return SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.DisplayHeaderSummaryOnOff) && this.LineItems != null && this.LineItems.Count > 0;
            }
        }

        /// <summary>
        /// Resolves the extender's target by ID among the extender's direct siblings only. If no
        /// sibling matches, e.Control is left as the toolkit set it.
        /// </summary>
        protected void cpeMoreDetails_ResolveControlId(Object sender, AjaxControlToolkit.ResolveControlEventArgs e)
        {
            AjaxControlToolkit.CollapsiblePanelExtender cpe = (AjaxControlToolkit.CollapsiblePanelExtender)sender;
            foreach (Control c in cpe.Parent.Controls)
            {
                if (c.ID == e.ControlID)
                {
                    e.Control = c;
                    break;
                }
            }
        }

        /// <summary>
        /// Exposes the base class's SSO flag through this control; Approve, Reject and the
        /// credential choice all branch on it.
        /// </summary>
        public bool IsSSOEnabledWeb
        {
            get
            {
                return base.IsSSOEnabledWeb;
            }
        }

        protected void btnApprove_Click(object sender, EventArgs e)
        {
            Approve(sender, false);
        }

        protected void btnApproveAll_Click(object sender, EventArgs e)
        {
            Approve(sender, true);
        }

        /// <summary>
        /// Shared by both approve buttons. sender's Parent is expected to be the approval box
        /// holding the messages, credentials, comments and popup controls. approveAll makes every
        /// row count as selected when there are several items.
        /// </summary>
        private void Approve(object sender, bool approveAll)
        {
            try
            {
                // Under SSO the credential inputs are not validated, because the session user name
                // and the Windows password are sent instead.
                if (!IsSSOEnabledWeb)
                {
                    Validate(((System.Web.UI.Control)(sender)).Parent);
                }

                List<String> releaseCodes = new List<String>();
                Repeater rptRC;
                // This mirrors where OnPreRender or ItemDataBound put the release-code list: in
                // the last repeater child for several items, or inside the only item otherwise.
                // With no items, Items[0] throws and the catch shows the error.
                if (MoreThanOneItem)
                {
                    rptRC = (Repeater)this.rptLineItems.Controls[this.rptLineItems.Controls.Count - 1].Controls[0].FindControl("rptReleaseCode");
                }
                else
                {
                    rptRC = (Repeater)this.rptLineItems.Items[0].FindControl("rptReleaseCode");
                }

                // Each checked code label's text is collected; codes are expected to start with
                // the item number and a dash.
                foreach (RepeaterItem rci in rptRC.Items)
                {
                    CheckBox chkRC = (CheckBox)rci.FindControl("chkReleaseCode");
                    Label lblRC = (Label)rci.FindControl("lblReleaseCode");

                    if (chkRC.Checked)
                    {
                        releaseCodes.Add(lblRC.Text);
                    }
                }

                // This only records the error. The per-item check below still runs, so the user
                // sees every missing code at once before the early return.
                if (releaseCodes.Count == 0)
                {
                    this.AddError("Please select at least one release code before approving.");
                }

                // First pass, which only validates: each row being approved must have at least one
                // chosen code starting with its item number and a dash. For example, item 20 needs
                // a code such as "20-R1", and "200-R1" does not match because of the dash.
                foreach (RepeaterItem item in rptLineItems.Items)
                {
                    bool rcprovided = false;
                    CheckBox chkApprove = (CheckBox)item.FindControl("chkApprove");
                    HiddenField hiddenLineItem = (HiddenField)item.FindControl("hiddenLineItem");

                    if (MoreThanOneItem == false || approveAll == true || chkApprove.Checked == true)
                    {
                        foreach (String releaseCode in releaseCodes)
                        {
                            if (releaseCode.StartsWith(hiddenLineItem.Value + "-", StringComparison.Ordinal))
                            {
                                rcprovided = true;
                            }
                        }
                    }
                    else
                    {
                        // Unchecked rows in a multi-item approval are not being approved, so they
                        // pass without a code.
                        if (MoreThanOneItem == true && chkApprove.Checked == false)
                        {
                            rcprovided = true;
                        }
                    }

                    if (rcprovided == false)
                    {
                        this.AddError("Please select a release code for Item " + hiddenLineItem.Value);
                    }
                }
                // Returns before any cookie is written or any approval call is made, and reopens
                // the popup so the user can correct the input.
                if (HasValidationMessages)
                {
                    WriteValidationMsg(((System.Web.UI.Control)(sender)).Parent.FindControl("messages") as System.Web.UI.HtmlControls.HtmlGenericControl, string.Empty);
                    AjaxControlToolkit.ModalPopupExtender approvepopup = ((System.Web.UI.Control)(sender)).Parent.FindControl("ApprovePopup") as AjaxControlToolkit.ModalPopupExtender;
                    if (approvepopup != null)
                    {
                        approvepopup.Show();
                    }
                    return;
                }

                // Remembers the typed user name for five years; UserName() reads it back on later
                // requests.
                if (!IsSSOEnabledWeb)
                {
                    HttpCookie cookie;
                    TextBox txtUserName = ((System.Web.UI.Control)(sender)).Parent.FindControl("txtUserName") as TextBox;
                    cookie = new HttpCookie("ExpressPRUserName", txtUserName == null ? String.Empty : txtUserName.Text);
                    cookie.Expires = DateTime.Today.AddYears(5);
                    Response.Cookies.Add(cookie);
                }

                //New instance of LineItem
                UserDS.LineItemDataTable lineItemPRChanged = new BLayer.UserDS.LineItemDataTable();


                // Filled by ApprovePurchaseReq through ref with return messages, which are turned
                // into per-item errors when a call fails.
                ReleaseLine.BAPIRETURNTable bt = new ReleaseLine.BAPIRETURNTable();
                bool ApproveSeleceted = false;
                TextBox txtUserName2 = ((System.Web.UI.Control)(sender)).Parent.FindControl("txtUserName") as TextBox;
                UserPasswordCtl txtPassword = ((System.Web.UI.Control)(sender)).Parent.FindControl("txtPassword") as UserPasswordCtl;
                UserPasswordCtl txtWinPassword = ((System.Web.UI.Control)(sender)).Parent.FindControl("txtWinPassword") as UserPasswordCtl;
                string windowsPassword = string.Empty;
                if (txtWinPassword != null)
                {
                    windowsPassword = txtWinPassword.Text;
                }

                TextBox txtComments = ((System.Web.UI.Control)(sender)).Parent.FindControl("txtComments") as TextBox;
                foreach (RepeaterItem item in rptLineItems.Items)
                {
                    CheckBox chkApprove = (CheckBox)item.FindControl("chkApprove");
                    HiddenField hiddenLineItem = (HiddenField)item.FindControl("hiddenLineItem");

                    // Second pass, using the same row selection rule as the validation pass.
                    if (MoreThanOneItem == false || approveAll == true || chkApprove.Checked == true)
                    {
                        ApproveSeleceted = true;
                        List<String> foundRC = new List<String>();
                        foreach (String releaseCode in releaseCodes)
                        {
                            // Strips the item prefix, so "20-R1" becomes "R1". The prefix check
                            // keeps codes that belong to other items out, and Contains drops
                            // duplicate codes.
                            string rc = releaseCode.Replace(hiddenLineItem.Value + "-", "");
                            if (releaseCode.StartsWith(hiddenLineItem.Value + "-", StringComparison.Ordinal) && !foundRC.Contains(rc))
                            {
                                foundRC.Add(rc);
                            }
                        }

                        // Under SSO the session user name and the Windows password box are used;
                        // otherwise the typed user name and password are used. Exactly one
                        // approval call is made per selected row.
                        if (new BLayer.CacheEngine().ApprovePurchaseReq(this.ReqNo, hiddenLineItem.Value, ref bt, IsSSOEnabledWeb ? UserSession.UserDetails.UserName : txtUserName2.Text, IsSSOEnabledWeb ? windowsPassword : txtPassword.Text, UserSession.UserDetails, base.WebAuthenticationMethod, Request, BLayerCommon.CacheEngineBase.Channel.Website, txtComments == null ? String.Empty : txtComments.Text, foundRC) == false)
                        {
                            foreach (ReleaseLine.BAPIRETURN err in bt)
                            {
                                this.AddError("Item " + hiddenLineItem.Value + " - " + err.Message);
                            }
                            // Stops at the first failed item. Items approved before it stay in
                            // lineItemPRChanged, and the later items are not attempted.
                            break;
                        }

                        // Copies the approved row for the confirmation email; FindByPRNumberItem
                        // looks it up by the stored ReqNo and the item number.
                        lineItemPRChanged.ImportRow(this.LineItems.FindByPRNumberItem(ReqNo, hiddenLineItem.Value));
                    }
                }
                // Reached only with several items, no ticked rows and the single-item button,
                // since the other cases always select at least one row.
                if (ApproveSeleceted == false)
                {
                    this.AddError("Please select at least one line item to be approved.");
                    WriteValidationMsg(((System.Web.UI.Control)(sender)).Parent.FindControl("messages") as System.Web.UI.HtmlControls.HtmlGenericControl, string.Empty);
                    AjaxControlToolkit.ModalPopupExtender approvepopup = ((System.Web.UI.Control)(sender)).Parent.FindControl("ApprovePopup") as AjaxControlToolkit.ModalPopupExtender;
                    if (approvepopup != null)
                    {
                        approvepopup.Show();
                    }
                }
                else if (HasValidationMessages)
                {
                    WriteValidationMsg(((System.Web.UI.Control)(sender)).Parent.FindControl("messages") as System.Web.UI.HtmlControls.HtmlGenericControl, string.Empty);
                    AjaxControlToolkit.ModalPopupExtender approvepopup = ((System.Web.UI.Control)(sender)).Parent.FindControl("ApprovePopup") as AjaxControlToolkit.ModalPopupExtender;
                    if (approvepopup != null)
                    {
                        approvepopup.Show();
                    }
                }
                else
                {
                    // The email and the success summary happen only when every selected item was
                    // approved without error.
                    if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.SendCreatorConfirmationEmailOnOff))
                    {
                        Email email = new Email();
                        email.SendCreatorConfirmationEmail(UserSession.UserDetails.FirstName, UserSession.UserDetails.LastName, this.ReqNo, lineItemPRChanged, txtComments.Text, true);
                    }

                    ((Default)this.Page).ShowPopupSummary("The purchase requisition has successfully been approved");
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged with its stack and its message is shown to the user in
                // the same messages area and popup.
                logger.ErrorException(ex.Message, ex);
                this.AddError(ex.Message);
                WriteValidationMsg(((System.Web.UI.Control)(sender)).Parent.FindControl("messages") as System.Web.UI.HtmlControls.HtmlGenericControl, string.Empty);
                AjaxControlToolkit.ModalPopupExtender approvepopup = ((System.Web.UI.Control)(sender)).Parent.FindControl("ApprovePopup") as AjaxControlToolkit.ModalPopupExtender;
                if (approvepopup != null)
                {
                    approvepopup.Show();
                }
            }
        }

        protected void btnReject_Click(object sender, EventArgs e)
        {
            Reject(sender, false);
        }

        protected void btnRejectAll_Click(object sender, EventArgs e)
        {
            Reject(sender, true);
        }

        /// <summary>
        /// Works like Approve but without release codes. It validates credentials, saves the user
        /// name cookie, calls RejectPurchaseReq for each selected row and stops at the first
        /// failure.
        /// </summary>
        private void Reject(object sender, bool rejectAll)
        {
            try
            {
                if (!IsSSOEnabledWeb)
                {
                    Validate(((System.Web.UI.Control)(sender)).Parent);
                }

                if (HasValidationMessages)
                {

                    WriteValidationMsg(((System.Web.UI.Control)(sender)).Parent.FindControl("messages") as System.Web.UI.HtmlControls.HtmlGenericControl, string.Empty);
                    AjaxControlToolkit.ModalPopupExtender approvepopup = ((System.Web.UI.Control)(sender)).Parent.FindControl("ApprovePopup") as AjaxControlToolkit.ModalPopupExtender;
                    if (approvepopup != null)
                    {
                        approvepopup.Show();
                    }
                    return;
                }

                if (!IsSSOEnabledWeb)
                {
                    HttpCookie cookie;
                    TextBox txtUserName = ((System.Web.UI.Control)(sender)).Parent.FindControl("txtUserName") as TextBox;
                    cookie = new HttpCookie("ExpressPRUserName", txtUserName == null ? String.Empty : txtUserName.Text);
                    cookie.Expires = DateTime.Today.AddYears(5);
                    Response.Cookies.Add(cookie);
                }

                // Filled through ref by RejectPurchaseReq with messages that become per-item
                // errors when a call fails.
                List<ValidationMsg> bt = new List<ValidationMsg>();
                UserDS.LineItemDataTable lineItemPRChanged = new BLayer.UserDS.LineItemDataTable();

                bool ApproveSelected = false;
                TextBox txtUserName2 = ((System.Web.UI.Control)(sender)).Parent.FindControl("txtUserName") as TextBox;
                UserPasswordCtl txtPassword = ((System.Web.UI.Control)(sender)).Parent.FindControl("txtPassword") as UserPasswordCtl;
                UserPasswordCtl txtWinPassword = ((System.Web.UI.Control)(sender)).Parent.FindControl("txtWinPassword") as UserPasswordCtl;
                string windowsPassword = string.Empty;
                if (txtWinPassword != null)
                {
                    windowsPassword = txtWinPassword.Text;
                }

                TextBox txtComments = ((System.Web.UI.Control)(sender)).Parent.FindControl("txtComments") as TextBox;
                foreach (RepeaterItem item in rptLineItems.Items)
                {
                    CheckBox chkApprove = (CheckBox)item.FindControl("chkApprove");
                    HiddenField hiddenLineItem = (HiddenField)item.FindControl("hiddenLineItem");

                    // The same selection rule as Approve: the single item, every row for
                    // reject-all, or only the ticked rows.
                    if (MoreThanOneItem == false || rejectAll == true || chkApprove.Checked == true)
                    {
                        ApproveSelected = true;
                        if (!CacheEngine.RejectPurchaseReq(this.ReqNo, hiddenLineItem.Value, ref bt, IsSSOEnabledWeb ? UserSession.UserDetails.UserName : txtUserName2.Text, IsSSOEnabledWeb ? windowsPassword : txtPassword.Text, UserSession.UserDetails.FirstName, UserSession.UserDetails.LastName, UserSession.UserDetails.UserId, base.WebAuthenticationMethod, Request, CacheEngineBase.Channel.Website, txtComments.Text))
                        {
                            foreach (ValidationMsg err in bt)
                            {
                                this.AddError("Item " + hiddenLineItem.Value + " - " + err.Message);
                            }

                            break;
                        }

                        lineItemPRChanged.ImportRow(this.LineItems.FindByPRNumberItem(ReqNo, hiddenLineItem.Value));
                    }
                }

                if (ApproveSelected == false)
                {
                    this.AddError("Please select at least one line item to be rejected.");
                    WriteValidationMsg(((System.Web.UI.Control)(sender)).Parent.FindControl("messages") as System.Web.UI.HtmlControls.HtmlGenericControl, string.Empty);
                    AjaxControlToolkit.ModalPopupExtender approvepopup = ((System.Web.UI.Control)(sender)).Parent.FindControl("ApprovePopup") as AjaxControlToolkit.ModalPopupExtender;
                    if (approvepopup != null)
                    {
                        approvepopup.Show();
                    }
                }
                else if (HasValidationMessages)
                {
                    WriteValidationMsg(((System.Web.UI.Control)(sender)).Parent.FindControl("messages") as System.Web.UI.HtmlControls.HtmlGenericControl, string.Empty);
                    AjaxControlToolkit.ModalPopupExtender approvepopup = ((System.Web.UI.Control)(sender)).Parent.FindControl("ApprovePopup") as AjaxControlToolkit.ModalPopupExtender;
                    if (approvepopup != null)
                    {
                        approvepopup.Show();
                    }
                }
                else
                {
                    // The final false argument marks the confirmation email as a rejection,
                    // compared with true in Approve.
                    if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.SendCreatorConfirmationEmailOnOff))
                    {
                        Email email = new Email();
                        email.SendCreatorConfirmationEmail(UserSession.UserDetails.FirstName, UserSession.UserDetails.LastName, this.ReqNo, lineItemPRChanged, txtComments.Text, false);
                    }

                    ((Default)this.Page).ShowPopupSummary("The purchase requisition has successfully been rejected");
                }
            }
            catch (Exception ex)
            {
                logger.ErrorException(ex.Message, ex);

                this.AddError(ex.Message);
                WriteValidationMsg(((System.Web.UI.Control)(sender)).Parent.FindControl("messages") as System.Web.UI.HtmlControls.HtmlGenericControl, string.Empty);
                AjaxControlToolkit.ModalPopupExtender approvepopup = ((System.Web.UI.Control)(sender)).Parent.FindControl("ApprovePopup") as AjaxControlToolkit.ModalPopupExtender;
                if (approvepopup != null)
                {
                    approvepopup.Show();
                }
            }
        }

        /// <summary>
        /// Runs once per repeater row during Populate's DataBind. It stores the item number in the
        /// row's hidden field, wires the toggle and tab scripts with the row's client IDs, and
        /// binds the assigned-to and services grids.
        /// </summary>
        protected void rptLineItems_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Header, footer and separator rows have no DataRow to read, so they are skipped.
            if (e.Item.ItemType != ListItemType.Item && e.Item.ItemType != ListItemType.AlternatingItem) return;

            Control clickItem = e.Item.FindControl("itemclick");
            Control detailsRow = e.Item.FindControl("detailsRow");
            BuildDetailsToggle(clickItem.ClientID, detailsRow.ClientID);

            HiddenField hiddenLineItem = (HiddenField)e.Item.FindControl("hiddenLineItem");
            DataRow draItem = (DataRow)e.Item.DataItem;
            // The hidden item number is what Approve, Reject and the bulk-approve list read back
            // on postback.
            hiddenLineItem.Value = draItem["Item"].ToString();

            // Only a single-item requisition gets the approval box inside its row. With several
            // items, OnPreRender wires the shared box instead, so the release codes are bound
            // exactly once.
            if (((DataRow[])this.rptLineItems.DataSource).Length <= 1)
            {
                HtmlAnchor ApproveTabLink = (HtmlAnchor)e.Item.FindControl("ApproveTabLink");
                HtmlAnchor ReleaseCodeTabLink = (HtmlAnchor)e.Item.FindControl("ReleaseCodeTabLink");
                Control ApproveBox = e.Item.FindControl("ApproveBox");
                Control ApproveBoxApprove = (Control)e.Item.FindControl("ApproveBoxApprove");
                Control ApproveBoxReleaseLevel = (Control)e.Item.FindControl("ApproveBoxReleaseLevel");
                ApproveTabLink.Attributes.Add("rel", ApproveBoxApprove.ClientID);
                ReleaseCodeTabLink.Attributes.Add("rel", ApproveBoxReleaseLevel.ClientID);
                BuildApprovalTab(ApproveBox.ClientID, ApproveBoxApprove.ClientID, ApproveBoxReleaseLevel.ClientID);

                Repeater rptRC = (Repeater)e.Item.FindControl("rptReleaseCode");
                rptRC.DataSource = CacheEngine.GetAllowableApproveReleaseCodes(this.ReqNo, UserSession.UserDetails.UserId, this.IsAdminOrPowerUser, false);
                rptRC.DataBind();
            }

            HtmlAnchor DetailsTab = (HtmlAnchor)e.Item.FindControl("DetailsTab");
            DetailsTab.Attributes.Add("rel", e.Item.FindControl("tabSummary").ClientID);

            HtmlAnchor NotesTab = (HtmlAnchor)e.Item.FindControl("NotesTab");
            NotesTab.Attributes.Add("rel", e.Item.FindControl("tabNotes").ClientID);

            HtmlAnchor ServicesTab = (HtmlAnchor)e.Item.FindControl("ServicesTab");
            ServicesTab.Attributes.Add("rel", e.Item.FindControl("tabServices").ClientID);

            // The Notes tab is hidden when the item text, item notes and header note are all
            // empty.
            if (string.IsNullOrEmpty(draItem["ItemText"].ToString()) && string.IsNullOrEmpty(draItem["ItemNotes"].ToString()) && string.IsNullOrEmpty(draItem["HeaderNote"].ToString()))
            {
                NotesTab.Visible = false;
            }

            HtmlAnchor ApproverTab = (HtmlAnchor)e.Item.FindControl("ApproverTab");
            ApproverTab.Attributes.Add("rel", e.Item.FindControl("tabApprovers").ClientID);

            // Every row gets its own tab script scoped to its tabparent element, so clicking a tab
            // in one row does not affect the others.
            this.BuildLineItemInfoTab(e.Item.FindControl("tabparent").ClientID, e.Item.FindControl("tabSummary").ClientID, e.Item.FindControl("tabNotes").ClientID, e.Item.FindControl("tabApprovers").ClientID, e.Item.FindControl("tabServices").ClientID);

            GridView assigned = (GridView)e.Item.FindControl("grdAssignedTo");
            assigned.DataSource = CacheEngine.AssignedTo(ReqNo, draItem["Item"].ToString());
            assigned.DataBind();

            // The Services tab is hidden when the lookup returns null or no rows.
            UserDS.ServiceItemRow[] services = CacheEngine.GetServiceItems(this.ReqNo, draItem["Item"].ToString());
            if (services != null && services.GetLongLength(0) > 0)
            {
                GridView servicesGrid = (GridView)e.Item.FindControl("grdServices");
                servicesGrid.DataSource = services;
                servicesGrid.DataBind();
            }
            else
            {
                ServicesTab.Visible = false;
            }
        }
        #region multiple popup code

        /// <summary>
        /// Appends a jQuery handler that shows or hides the details row when the click element is
        /// clicked. The doubled braces are String.Format escapes that produce single braces in the
        /// script.
        /// </summary>
        private void BuildDetailsToggle(String clickItem, String detailsRow)
        {
            String script = String.Format(
                @"<script type='text/javascript'>" +
                    "$(document).ready(function() " +
                    "{{" +
                        "$('#{0}').click(function()" +
                        "{{" +
                            "if ($('#{1}').is(':hidden')) {{$('#{1}').show();}} else {{$('#{1}').hide();}}" +
                            "return false;" +
                        "}});" +
                    "}});" +
                "</script>", clickItem, detailsRow);

            this.DetailsToggleScript += script;
        }

        /// <summary>
        /// Appends a tab script for the approval box. It hides the release-code panel at first, and
        /// on a header link click it marks the link active, hides all panels in the box, and shows
        /// the panel whose id equals the link's rel attribute.
        /// </summary>
        private void BuildApprovalTab(String approvalBox, String approveTab, String releaseCodeTab)
        {
            String script = String.Format(
                @"<script type='text/javascript'>" +
                    "$(document).ready(function() " +
                    "{{" +
                    "$('#{0} .content#{2}').hide();" +
                    "$('#{0} .header ul a').click(function()" +
                    "{{" +
                        "$('#{0} .header ul a').removeClass('active');" +
                        "$(this).addClass('active');" +
                        "$('#{0} .content').hide();" +
                        "$('#{0}').find('#' + $(this).attr('rel')).show();" +
                        "return false;" +
                    "}});" +
                    "}});" +
                "</script>", approvalBox, approveTab, releaseCodeTab);

            this.ApprovalTabScript += script;
        }

        /// <summary>
        /// Appends the same tab behaviour for a line item's info box. The notes, approvers and
        /// services panels start hidden, leaving the summary panel visible, and a click shows the
        /// panel named by the link's rel attribute.
        /// </summary>
        private void BuildLineItemInfoTab(String detailsBox, String detailsTab, String notesTab, String approverTab, String servicesTab)
        {
            String script = String.Format(
                            @"<script type='text/javascript'>" +
                                "$(document).ready(function() " +
                                "{{" +
                                "$('#{0} .content#{2}').hide();" +
                                "$('#{0} .content#{3}').hide();" +
                                "$('#{0} .content#{4}').hide();" +
                                "$('#{0} .header ul a').click(function()" +
                                "{{" +
                                    "$('#{0} .header ul a').removeClass('active');" +
                                    "$(this).addClass('active');" +
                                    "$('#{0} .content').hide();" +
                                    "$('#{0}').find('#' + $(this).attr('rel')).show();" +
                                    "return false;" +
                                "}});" +
                                "}});" +
                            "</script>", detailsBox, detailsTab, notesTab, approverTab, servicesTab);

            this.DetailsTabScript += script;
        }

        public bool SupportsRejections
        {
            get { return SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.PRRejectApprovalsOnOff); }
        }
        #endregion
        /// <summary>
        /// Looks up a description for the given value with RealtimeLookupDesc, filtering on the
        /// configured client and the value with its single quotes doubled; a null value is treated
        /// as an empty string.
        /// </summary>
        public string OrderDesciption(string value)
        {
            return RealtimeLookupDesc(value, "MANDT = '" + SAPSettings.Client + "' AND AUFNR = '" + (value ?? string.Empty).Replace("'", "''") + "'", "AUFK", "KTEXT", ExpressPage.F4LayoutFormat.Full);
        }
    }
}
