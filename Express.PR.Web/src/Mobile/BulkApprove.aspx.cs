/*
 * Shows one purchase requisition from the current user's approval queue on a mobile page and lets
 * the user approve or reject its line items, all its items, or the whole requisition at once.
 * Page_Load runs the lookup only on the first request. It keeps the requisition number and the
 * loaded queue in PageStore and binds the release-code and line-item repeaters. Every later
 * postback handler reads those stored values back rather than the query string. Each action
 * handler runs the same sequence: validate credentials, stop with status 2 on errors, save the
 * user-name cookie, call CacheEngine, then set PRStatus and write the result message in a finally
 * block.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Express.Common.Web.Helper;

using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CheckBox = System.Web.UI.WebControls.CheckBox;


using Common.Utility;

using Common.Web.InputControls;
using Common.Web.Logic;
using Express.Common.Web.InputControls;
using static BLayer.UserDS;
using NLog;

using BLayerCommon;
using BLayer;
using System.Collections.Generic;

using ReleaseLine;

namespace Express.PR.Web.Mobile
{
    public partial class BulkApprove : ExpressApprovalPage
    {
        /// <summary>
        /// Each handler's catch block logs the exception here before turning its message into a
        /// page error.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Set once from the Id query string in Page_Load; postback handlers read it back from
        /// PageStore because they never reread the query string.
        /// </summary>
        public String PRNumber
        {
            get { return (String)this.PageStore[this, "PRNumber"]; }
            set { this.PageStore[this, "PRNumber"] = value; }
        }
        
        /// <summary>
        /// Outcome code of the last action. It is 0 when unset or after btnOKError, 1 after a
        /// successful approval or overall rejection, 2 after any validation or processing error,
        /// and 3 after a successful line-item rejection.
        /// </summary>
        public Int32 PRStatus
        {
            get
            {
                if (this.PageStore[this, "PRStatus"] == null)
                {
                    return 0;
                }
                else
                {
                    return (Int32)this.PageStore[this, "PRStatus"];
                }
            }
            set { this.PageStore[this, "PRStatus"] = value; }
        }
        /// <summary>
        /// Holds the current user's whole approval queue as loaded in Page_Load, not only this
        /// requisition's rows, so every consumer filters by PRNumber. It stays null when Page_Load
        /// does not find the requisition.
        /// </summary>
        public UserDS.LineItemDataTable LineItemDetails
        {
            get { return (UserDS.LineItemDataTable)this.PageStore[this, "LineItemDetails"]; }
            set { this.PageStore[this, "LineItemDetails"] = value; }
        }
        /// <summary>
        /// The flag of the requested requisition, read from its rows in LineItemDetails (a
        /// requisition's items all carry the same one).
        /// </summary>
        public Boolean IsOverallRelease
        {
            get
            {
                return LineItemDetails.Any(row => row.PRNumber == PRNumber && row.OverallRelease == "X");
            }
        }
        /// <summary>
        /// Read from system settings on each access and not kept in PageStore.
        /// </summary>
        public bool SupportsRejections
        {
            get
            {
                return SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.CAN_REJECT_PURCHASE_REQ);
            }
        }
        /// <summary>
        /// Toggled by lnkComments_Click; an unset entry reads as false.
        /// </summary>
        public Boolean CommentsFlag
        {
            get
            {
                if (this.PageStore[this, "CommentsFlag"] == null)
                {
                    return false;
                }
                else
                {
                    return (Boolean)this.PageStore[this, "CommentsFlag"];
                }
            }
            set { this.PageStore[this, "CommentsFlag"] = value; }
        }
        /// <summary>
        /// Starts false, so the approve handlers take every listed release code; once
        /// lnkReleaseCodes_Click sets it true, only checked codes are taken.
        /// </summary>
        public Boolean ShowReleaseCodes
        {
            get
            {
                if (this.PageStore[this, "ShowReleaseCodes"] == null)
                {
                    return false;
                }
                else
                {
                    return (Boolean)this.PageStore[this, "ShowReleaseCodes"];
                }
            }
            set { this.PageStore[this, "ShowReleaseCodes"] = value; }
        }

        /// <summary>
        /// All loading happens on the first request; postbacks depend on the PageStore values and
        /// on the repeater items bound here.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                Boolean dataNotFound = false;
                // A missing Id gives null, which the IsNullOrEmpty test below treats as not found.
                PRNumber = Request.QueryString.Get("Id");

                

                // Encoded because the query-string value is written into InnerHtml.
                PRHeader.InnerHtml = "Req - " + HttpUtility.HtmlEncode(PRNumber);

                // Prefills the user name saved by an earlier non-SSO action, which writes this
                // cookie.
                if (Request.Cookies.Get("ExpressPRUserName") != null)
                {
                    txtUserName.Text = Request.Cookies.Get("ExpressPRUserName").Value;
                }

                UserDS.LineItemDataTable result;

                if (String.IsNullOrEmpty(PRNumber))
                {
                    dataNotFound = true;
                }
                else
                {
                    // Loads the whole queue for the current user, not just this requisition; rows
                    // for this PR are filtered out below with DataTable.Select. A requisition not in
                    // the queue is not found.
                    if (CacheEngine.GetUsersPurchaseReqs(CurrentUserQueue, out result) && result.Any(row => row.PRNumber == PRNumber))
                    {
                        LineItemDetails = result;
                        
                        // Must run after LineItemDetails is set, because IsOverallRelease reads
                        // the requisition's rows.
                        rptReleaseCode.DataSource = CacheEngine.GetAllowableApproveReleaseCodes(PRNumber, UserSession.UserDetails.UserId, IsAdminOrPowerUser, this.IsOverallRelease);
                        rptReleaseCode.DataBind();
                    }
                    else
                    {
                        dataNotFound = true;
                    }
                }
                // Exactly one of the two panels shows; when the requisition is not found, the line
                // items are never bound.
                divPRNotFound.Visible = dataNotFound;
                divPRFound.Visible = !dataNotFound;

                if (dataNotFound)
                {
                    return;
                }


                // Select returns the matching DataRows, which rptLineItems_ItemDataBound reads as
                // DataItem. Example: PRNumber A'1 becomes the filter PRNumber='A''1'.
                rptLineItems.DataSource = LineItemDetails.Select("PRNumber='" + EscapeFilterValue(PRNumber) + "'");
                rptLineItems.DataBind();
            }
        }

        /// <summary>
        /// Doubles single quotes so the value stays one string literal inside a DataTable filter
        /// expression; null passes through unchanged.
        /// </summary>
        private static String EscapeFilterValue(String value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Header, footer and separator items carry no DataRow, so only data items are handled.
        /// </summary>
        protected void rptLineItems_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType != ListItemType.Item && e.Item.ItemType != ListItemType.AlternatingItem)
            {
                return;
            }

            // Do not display Approve checkbox for overall release PR's
            ((CheckBox)e.Item.FindControl("chkLineItem")).Visible = !this.IsOverallRelease;

            // The item number goes into a hidden field because on postback the handlers read it
            // from there, and DataItem is not set then.
            HiddenField hdnItemId = (HiddenField)e.Item.FindControl("hdnItemId");
            DataRow dataRow = (DataRow)e.Item.DataItem;

            hdnItemId.Value = dataRow["Item"].ToString();
        }
        /// <summary>
        /// Rejects the whole requisition in one engine call rather than item by item, and needs no
        /// release codes.
        /// </summary>
        protected void btnOverallReject_Click(object sender, EventArgs e)
        {
            try
            {
                // Page validation runs only without SSO; under SSO the user name comes from the
                // session instead of the text box.
                if (!IsSSOEnabledMobile)
                {
                    Validate(this);
                }

                // Under the Windows-password login method this field is checked whether or not SSO
                // is on.
                if (IsMobileSAPLoginTicketWinPwdMethod && !txtWinPassword.IsValidData)
                {
                    AddError(txtWinPassword.ValidDataErrorReason);
                }

                // Stops before the cookie and the engine call. The finally block still runs after
                // this return and calls WriteValidationMsg a second time.
                if (HasValidationMessages)
                {
                    WriteValidationMsg(messages, string.Empty);
                    PRStatus = 2;
                    return;
                }


                if (!IsSSOEnabledMobile)
                {

                    // Save the user name as a cookie

                    HttpCookie PRUserNameCookie = new HttpCookie("ExpressPRUserName", txtUserName.Text);
                    // The cookie stores only the user name and expires five years from today;
                    // Page_Load reads it back to prefill txtUserName.
                    PRUserNameCookie.Expires = DateTime.Today.AddYears(5);
                    Response.Cookies.Add(PRUserNameCookie);
                }


                // The engine fills this with the rejected rows, which are then passed to the
                // confirmation email.
                UserDS.LineItemDataTable overallPurchReqDetails = new UserDS.LineItemDataTable();
                List<ValidationMsg> valMsgs = new List<ValidationMsg>();


                // Under SSO the session user name is paired with the Windows password field;
                // otherwise the typed name and password are sent.
                if (CacheEngine.RejectOverallPurchaseReq(PRNumber, out valMsgs,
                    this.IsSSOEnabledMobile ? UserSession.UserDetails.UserName : txtUserName.Text,
                    this.IsSSOEnabledMobile ? txtWinPassword.Text : txtPassword.Text,
                    UserSession.UserDetails.FirstName, UserSession.UserDetails.LastName,
                    UserSession.UserDetails.UserId,
                    MobileAuthenticationMethod,
                    Request,
                    CacheEngineBase.Channel.MOBILE,
                    txtComments.Text,
                    out overallPurchReqDetails))
                {
                    // Send email
                    if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.SEND_CONFIRMATION_EMAIL_TO_CREATOR))
                    {
                        // Sent only after success and only when the setting is on. The final
                        // argument is false here, as in Reject, while Approve passes true.
                        Email email = new Email();
                        email.SendCreatorConfirmationEmail(UserSession.UserDetails.FirstName, UserSession.UserDetails.LastName,
                            this.PRNumber, overallPurchReqDetails, txtComments.Text, false);
                    }
                }
                else
                {
                    // Engine messages become page errors, which makes PRStatus 2 below.
                    foreach (ValidationMsg vMsg in valMsgs)
                    {
                        AddError(vMsg.Message);
                    }
                }

                // Success gives 1 here, the same code as an approval; the line-item Reject uses 3
                // instead.
                PRStatus = HasErrorMessages ? 2 : 1;
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown by the email send after a successful reject,
                // is reported as an error with status 2.
                PRStatus = 2;
                logger.ErrorException(ex.Message, ex);
                AddError(ex.Message);
            }
            finally
            {
                WriteValidationMsg(messages, "The purchase requisition has successfully been rejected");
            }

        }

        /// <summary>
        /// Approves the whole requisition in one engine call and passes the collected release codes
        /// unchanged, whereas Approve strips each item's prefix per item.
        /// </summary>
        protected void btnOverallApprove_Click(object sender, EventArgs e)
        {
            // Release all line items

            try
            {
                if (!IsSSOEnabledMobile)
                {
                    Validate(this);
                }

                if (IsMobileSAPLoginTicketWinPwdMethod && !txtWinPassword.IsValidData)
                {
                    AddError(txtWinPassword.ValidDataErrorReason);
                }

                List<string> ReleaseCodes = new List<string>();

                foreach (RepeaterItem ri in rptReleaseCode.Items)
                {
                    CheckBox chkReleaseCode = (CheckBox)ri.FindControl("chkReleaseCode");
                    Label lblReleaseCode = (Label)ri.FindControl("lblReleaseCode");

                    // Before lnkReleaseCodes_Click runs, ShowReleaseCodes is false, so every code
                    // is taken whatever its checkbox says; after it runs, only checked codes
                    // count.
                    if (chkReleaseCode.Checked || !this.ShowReleaseCodes)
                    {
                        ReleaseCodes.Add(lblReleaseCode.Text);
                    }

                }

                // The list is empty when the repeater has no codes or when every checkbox has been
                // cleared.
                if (ReleaseCodes.Count == 0)
                {
                    AddError("Please select at least one release code before approving.");
                }

                if (HasValidationMessages)
                {
                    WriteValidationMsg(messages, string.Empty);
                    PRStatus = 2;
                    return;
                }


                if (!IsSSOEnabledMobile)
                {

                    // Save the user name as a cookie

                    HttpCookie PRUserNameCookie = new HttpCookie("ExpressPRUserName", txtUserName.Text);
                    PRUserNameCookie.Expires = DateTime.Today.AddYears(5);
                    Response.Cookies.Add(PRUserNameCookie);
                }


                CacheEngine engine = new CacheEngine();
                List<ValidationMsg> valMsgs = new List<ValidationMsg>();

                // Only failure is handled here; a successful overall approval sends no
                // confirmation email.
                if (!engine.ApproveOverallPurchaseReq(PRNumber, out valMsgs,
                    this.IsSSOEnabledMobile ? UserSession.UserDetails.UserName : txtUserName.Text,
                    this.IsSSOEnabledMobile ? txtWinPassword.Text : txtPassword.Text,
                    UserSession.UserDetails, this.MobileAuthenticationMethod, Request, CacheEngineBase.Channel.MOBILE, txtComments.Text, ReleaseCodes))
                {
                    foreach (ValidationMsg vMsg in valMsgs)
                    {
                        AddError(vMsg.Message);
                    }
                }

                PRStatus = HasErrorMessages ? 2 : 1;
            }
            catch (Exception ex)
            {
                PRStatus = 2;
                logger.ErrorException(ex.Message, ex);
                AddError(ex.Message);
            }
            finally
            {
                WriteValidationMsg(messages, "The purchase requisition has successfully been approved");
            }

        }

        

        /// <summary>
        /// Leaves the page once the result message has been acknowledged.
        /// </summary>
        protected void btnOK_Click(object sender, EventArgs e)
        {
            Response.Redirect("Default.aspx");
        }

        /// <summary>
        /// Clears the result so the form shows again, then rebinds the line items from the stored
        /// table with the same filter as Page_Load.
        /// </summary>
        protected void btnOKError_Click(object sender, EventArgs e)
        {
            messages.Visible = false;
            PRStatus = 0;

            rptLineItems.DataSource = LineItemDetails.Select("PRNumber='" + EscapeFilterValue(PRNumber) + "'");
            rptLineItems.DataBind();
        }

        /// <summary>
        /// Flips the flag on each click, so two clicks return it to false.
        /// </summary>
        protected void lnkComments_Click(object sender, EventArgs e)
        {
            CommentsFlag = !CommentsFlag;
        }

        /// <summary>
        /// Ticks every code before ShowReleaseCodes turns on, so codes that were taken implicitly
        /// up to now stay selected.
        /// </summary>
        protected void lnkReleaseCodes_Click(object sender, EventArgs e)
        {
            // set all checks to true
            foreach (RepeaterItem ri in rptReleaseCode.Items)
            {
                CheckBox chkReleaseCode = (CheckBox)ri.FindControl("chkReleaseCode");
                chkReleaseCode.Checked = true;
            }
            this.ShowReleaseCodes = true;
        }

        protected void btnApprove_Click(object sender, EventArgs e)
        {
            Approve(false);
        }

        protected void btnApproveAll_Click(object sender, EventArgs e)
        {
            Approve(true);
        }

        /// <summary>
        /// Validates, then approves the checked line items, or every listed item when approveAll is
        /// true, with one engine call per item.
        /// </summary>
        void Approve(bool approveAll)
        {

            try
            {
                if (!IsSSOEnabledMobile)
                {
                    Validate(this);
                }

                if (IsMobileSAPLoginTicketWinPwdMethod && !txtWinPassword.IsValidData)
                {
                    AddError(txtWinPassword.ValidDataErrorReason);
                }

                List<string> ReleaseCodes = new List<string>();

                // stores the checked release codes
                foreach (RepeaterItem ri in rptReleaseCode.Items)
                {
                    CheckBox chkReleaseCode = (CheckBox)ri.FindControl("chkReleaseCode");
                    Label lblReleaseCode = (Label)ri.FindControl("lblReleaseCode");

                    if (chkReleaseCode.Checked || !this.ShowReleaseCodes)
                    {
                        ReleaseCodes.Add(lblReleaseCode.Text);
                    }

                }

                // This error is added even when approveAll is set; the per-item check below then
                // adds another error for each item being released.
                if (ReleaseCodes.Count == 0)
                {
                    AddError("Please select at least one release code before approving.");
                }

                // verify that each release code relates to the item
                foreach (RepeaterItem ri in rptLineItems.Items)
                {
                    // Reset for each item. It stays false only for an item that is being released
                    // and has no code with its prefix.
                    Boolean foundReleaseCodeRelatedToItem = false;

                    CheckBox chkLineItem = (CheckBox)ri.FindControl("chkLineItem");
                    HiddenField hdnItemId = (HiddenField)ri.FindControl("hdnItemId");

                    // Each item being released needs at least one selected code whose text
                    // starts with that item's number. Items not being released pass the check.
                    if (approveAll || chkLineItem.Checked)
                    {

                        // check releace codes for the line item
                        foreach (String rc in ReleaseCodes)
                        {
                            // Only a code built for this item ("item-code") satisfies it, so a code
                            // for item 100 does not satisfy item 10.
                            if (rc.StartsWith(hdnItemId.Value + "-", StringComparison.Ordinal))
                            {
                                foundReleaseCodeRelatedToItem = true;
                            }
                        }

                        
                    }
                    else
                    {
                        // do not check release codes if line items are not being released
                        if (!chkLineItem.Checked)
                        {
                            foundReleaseCodeRelatedToItem = true;
                        }
                    }



                    // Errors are collected for every item before the single HasValidationMessages
                    // check, so all missing codes are reported together.
                    if (!foundReleaseCodeRelatedToItem)
                    {
                        AddError("Please select a release code for Item " + hdnItemId.Value);
                    }
                }


                if (HasValidationMessages)
                {
                    WriteValidationMsg(messages, string.Empty);
                    PRStatus = 2;
                    return;
                }


                if (!IsSSOEnabledMobile)
                {

                    // Save the user name as a cookie

                    HttpCookie PRUserNameCookie = new HttpCookie("ExpressPRUserName", txtUserName.Text);
                    PRUserNameCookie.Expires = DateTime.Today.AddYears(5);
                    Response.Cookies.Add(PRUserNameCookie);
                }

                UserDS.LineItemDataTable approvedPurchReqDetails = new UserDS.LineItemDataTable();
                ReleaseLine.BAPIRETURNTable bapiReturnTable = new ReleaseLine.BAPIRETURNTable();


                // Separates the case where nothing was checked from a run that called the engine
                // at least once.
                Boolean approved = false;

                // A second pass over the same items, this time calling the engine for each one
                // being released.
                foreach (RepeaterItem ri in rptLineItems.Items)
                {
                    CheckBox chkLineItem = (CheckBox)ri.FindControl("chkLineItem");
                    HiddenField hdnItemId = (HiddenField)ri.FindControl("hdnItemId");

                    if (approveAll || chkLineItem.Checked)
                    {

                        approved = true;

                        // Holds this item's codes with the item prefix removed.
                        List<string> releaseCodes = new List<string>();

                        // create local set of release codes to pass through
                        foreach (String rc in ReleaseCodes)
                        {
                            // Example: for item 10 with codes 10-A1, 10-A1 and 20-B2, only 10-A1
                            // matches, and it yields A1 once; 20-B2 fails the prefix test.
                            String str = rc.Replace(hdnItemId.Value + "-", string.Empty);

                            if (rc.StartsWith(hdnItemId.Value + "-", StringComparison.Ordinal) && !releaseCodes.Contains(str))
                            {                               
                                releaseCodes.Add(str);
                            }
                        }       

                        // bapiReturnTable is one table passed by ref to every call in the loop, so
                        // each call works on the same instance.
                        if (!new BLayer.CacheEngine().ApprovePurchaseReq(PRNumber, hdnItemId.Value, ref bapiReturnTable,
                            this.IsSSOEnabledMobile ? UserSession.UserDetails.UserName : txtUserName.Text,
                            this.IsSSOEnabledMobile ? txtWinPassword.Text : txtPassword.Text,
                            UserSession.UserDetails, this.MobileAuthenticationMethod, Request, CacheEngineBase.Channel.MOBILE, txtComments.Text, releaseCodes))
                        {
                            // Each engine message is tagged with its item, for example "Item 10 -
                            // message".
                            foreach (BAPIRETURN bapiRet in bapiReturnTable)
                            {
                                AddError("Item " + hdnItemId.Value + " - " + bapiRet.Message);
                            }
                            // Stops at the first failing item. Items approved earlier in the loop
                            // are not undone here, and because errors now exist, no email is sent.
                            break;
                        }

                        // build table for email notification
                        approvedPurchReqDetails.ImportRow(LineItemDetails.FindByPRNumberItem(PRNumber, hdnItemId.Value));

                    }
                }

                // With approveAll and no rows, approved stays false but no error is added, so the
                // status becomes 1.
                if (!approved && !approveAll)
                {
                    AddError("Please select at least one line item to be approved.");
                    WriteValidationMsg(messages, string.Empty);
                }

                PRStatus = HasErrorMessages ? 2 : 1;


                // Send email
                if (!HasErrorMessages && SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.SEND_CONFIRMATION_EMAIL_TO_CREATOR))
                {
                    // The email lists only the items approved in this run and passes true as the
                    // final argument.
                    Email email = new Email();
                    email.SendCreatorConfirmationEmail(UserSession.UserDetails.FirstName, UserSession.UserDetails.LastName,
                        this.PRNumber, approvedPurchReqDetails, txtComments.Text, true);
                }
            }
            catch (Exception ex)
            {
                // An exception in the middle of the loop leaves the earlier items processed and
                // reports only the exception's message.
                PRStatus = 2;
                logger.ErrorException(ex.Message, ex);
                AddError(ex.Message);
            }
            finally
            {
                WriteValidationMsg(messages, "The purchase requisition item(s) has successfully been approved");
            }
        }

        

        protected void btnReject_Click(object sender, EventArgs e)
        {
            Reject(false);
        }

        protected void btnRejectAll_Click(object sender, EventArgs e)
        {
            Reject(true);
        }

        /// <summary>
        /// Follows the same flow as Approve without release codes: validate, save the cookie, then
        /// make one RejectPurchaseReq call per checked item, or per item when rejectAll is true.
        /// </summary>
        void Reject(bool rejectAll)
        {
            try
            {
                if (!IsSSOEnabledMobile)
                {
                    Validate(this);
                }

                if (IsMobileSAPLoginTicketWinPwdMethod && !txtWinPassword.IsValidData)
                {
                    AddError(txtWinPassword.ValidDataErrorReason);
                }

                if (HasValidationMessages)
                {
                    WriteValidationMsg(messages, string.Empty);
                    PRStatus = 2;
                    return;
                }


                if (!IsSSOEnabledMobile)
                {

                    // Save the user name as a cookie

                    HttpCookie PRUserNameCookie = new HttpCookie("ExpressPRUserName", txtUserName.Text);
                    PRUserNameCookie.Expires = DateTime.Today.AddYears(5);
                    Response.Cookies.Add(PRUserNameCookie);
                }

                // Passed by ref to every RejectPurchaseReq call in the loop, so the items share
                // one list.
                List<ValidationMsg> valMsgs = new List<ValidationMsg>();
                UserDS.LineItemDataTable rejectedPurchReqDetails = new UserDS.LineItemDataTable();

                Boolean rejected = false;

                foreach (RepeaterItem ri in rptLineItems.Items)
                {
                    CheckBox chkLineItem = (CheckBox)ri.FindControl("chkLineItem");
                    HiddenField hdnItemId = (HiddenField)ri.FindControl("hdnItemId");

                    if (rejectAll || chkLineItem.Checked)
                    {

                        rejected = true;

                        if (!CacheEngine.RejectPurchaseReq(this.PRNumber, hdnItemId.Value, ref valMsgs,
                            this.IsSSOEnabledMobile ? UserSession.UserDetails.UserName : txtUserName.Text,
                            this.IsSSOEnabledMobile ? txtWinPassword.Text : txtPassword.Text,
                            UserSession.UserDetails.FirstName, UserSession.UserDetails.LastName,
                                UserSession.UserDetails.UserId,
                                MobileAuthenticationMethod,
                                Request,
                                CacheEngineBase.Channel.MOBILE,
                            txtComments.Text))
                        {
                            foreach (ValidationMsg vMsg in valMsgs)
                            {
                                AddError("Item " + hdnItemId.Value + " - " + vMsg.Message);
                            }
                            // Stops at the first failing item. Items rejected before it are not
                            // undone here, and no email is sent because errors exist.
                            break;
                        }

                        // build table for email notification
                        rejectedPurchReqDetails.ImportRow(LineItemDetails.FindByPRNumberItem(PRNumber, hdnItemId.Value));
                    }
                }

                // Mirrors Approve: rejectAll with no rows adds no error, so the status becomes 3.
                if (!rejected && !rejectAll)
                {
                    AddError("Please select at least one line item to be rejected.");
                    WriteValidationMsg(messages, string.Empty);
                }

                // The value 3 marks a successful line-item rejection, while approvals and overall
                // rejections both use 1.
                PRStatus = HasErrorMessages ? 2 : 3;


                // Send email
                if (!HasErrorMessages && SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.SEND_CONFIRMATION_EMAIL_TO_CREATOR))
                {
                    Email email = new Email();
                    email.SendCreatorConfirmationEmail(UserSession.UserDetails.FirstName, UserSession.UserDetails.LastName,
                        this.PRNumber, rejectedPurchReqDetails, this.txtComments.Text, false);
                }
            }
            catch (Exception ex)
            {
                PRStatus = 2;
                logger.ErrorException(ex.Message, ex);
                AddError(ex.Message);
            }
            finally
            {
                WriteValidationMsg(messages, "The purchase requistion(s) have successfully been rejected.");
            }
        }
    }
}
