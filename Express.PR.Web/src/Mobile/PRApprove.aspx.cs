/*
 * Shows one purchase requisition line item on the mobile site and lets the user approve or reject
 * it. On the first request, Page_Load reads the requisition and item from the query string and
 * fetches that line item from CacheEngine for the current queue. It also lists the release codes
 * belonging to this item and fills the attachments control, then shows either the found or the
 * not-found panel. The PageStore-backed properties keep the requisition, item, line row and
 * display flags across postbacks, which the click handlers rely on because Page_Load returns early
 * on postback. btnApprove_Click and btnReject_Click check credentials, call CacheEngine, record
 * the outcome in PRStatus and, if a setting is on, email the creator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Common.Web.InputControls;
using Common.Web.Logic;
using BLayer;
using BLayerCommon;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using CheckBox = System.Web.UI.WebControls.CheckBox;
using System.Web.UI.HtmlControls;
using ReleaseLine;
using System.Web.Configuration;
using Common.Utility;
using NLog;
using Express.Common.Web.Helper;

namespace Express.PR.Web.Mobile
{
    public class PRApprove : ExpressApprovalPage
    {
        protected HtmlGenericControl divPRNotFound;
        protected Equal approved;
        protected HtmlGenericControl divPRFound;
        protected HtmlGenericControl PRHeader;
        protected Equal chkNotes;
        protected Equal Equal9;
        protected Equal Equal10;
        protected AttachmentsView ctlAttach;
        protected Equal Equal12;
        protected Equal SSOEnabledCheck;
        protected global::Common.Web.InputControls.TextBox txtUserName;
        protected Express.Common.Web.InputControls.UserPasswordCtl txtPassword;
        protected Equal Equal3;
        protected Equal Equal11;
        protected Express.Common.Web.InputControls.UserPasswordCtl txtWinPassword;
        protected Equal Equal8;
        protected Button lnkComments;
        protected Equal Equal5;
        protected global::Common.Web.InputControls.TextBox txtComments;
        protected Equal Equal4;
        protected Button lnkReleaseCodes;
        protected Equal lgcReleaseCode;
        protected Repeater rptReleaseCode;
        protected Button btnApprove;
        protected Equal Equal6;
        protected Button btnReject;
        protected HtmlGenericControl messages;
        protected Equal Equal2;
        protected Button btnOKError;
        protected Equal Equal7;
        protected Button btnOK;
        protected Equal Equal1;
        protected Button Button1;

        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Kept in PageStore because it is read from the query string only on the first request,
        /// while the approve and reject handlers run on later postbacks.
        /// </summary>
        public string PRNumber
        {
            get { return (string)PageStore[this, "PRNumber"]; }
            set { PageStore[this, "PRNumber"] = value; }
        }

        public bool HasServices
        {
            get
            {
                UserDS.ServiceItemRow[] si;
                // CacheEngine is queried on every access; the result is true only for a non-null
                // array with at least one service item.
                si = CacheEngine.GetServiceItems(PRNumber, Item);
                return (si != null) && (si.GetLongLength(0) > 0);
            }
        }

        public bool IsOverallRelease
        {
            get
            {
                // Always false on the ViewAll tab. Elsewhere it compares the loaded row's
                // OverallRelease flag with "X", so LineItemDetails must already be loaded.
                if (CurrentTabPosition == TabList.ViewAll)
                {
                    return false;
                }
                return LineItemDetails.OverallRelease == "X";
            }
        }

        public string Item
        {
            get { return (string)PageStore[this, "Item"]; }
            set { PageStore[this, "Item"] = value; }
        }

        public bool ShowReleaseCodes
        {
            get
            {
                if (PageStore[this, "ShowReleaseCodes"] == null) return false;
                return (bool)(PageStore[this, "ShowReleaseCodes"]);
            }
            set { PageStore[this, "ShowReleaseCodes"] = value; }
        }

        /// <summary>
        /// 0 when unset or after btnOKError_Click, 1 after a successful approve or reject, and 2
        /// after a validation failure or reported errors.
        /// </summary>
        public int PRStatus
        {
            get
            {
                if (PageStore[this, "PRStatus"] == null)
                {
                    return 0;
                }
                return (int)(PageStore[this, "PRStatus"]);
            }
            set { PageStore[this, "PRStatus"] = value; }
        }

        public UserDS.LineItemRow LineItemDetails
        {
            get
            {
                return (UserDS.LineItemRow)(PageStore[this, "LineItemDetails"]);
            }
            set { PageStore[this, "LineItemDetails"] = value; }
        }

        public string OrderDescription(string value)
        {
            // Single quotes are doubled before the order number is placed in the lookup condition,
            // so O'1 becomes O''1, and null is treated as an empty string. The first argument
            // still receives the value as given.
            string safeValue = (value ?? string.Empty).Replace("'", "''");
            return RealtimeLookupDesc(value, "MANDT = '" + SAPSettings.Client + "' AND AUFNR = '" + safeValue + "'", "AUFK", "KTEXT", ExpressPage.F4LayoutFormat.Numeric);
        }

        public bool DisplayNotesLink
        {
            get
            {
                // False when no row is loaded, or when the header note, item notes and item text
                // are all empty strings.
                if (LineItemDetails == null) return false;
                if (LineItemDetails.HeaderNote == string.Empty && LineItemDetails.ItemNotes == string.Empty && LineItemDetails.ItemText == string.Empty)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        public bool SupportsRejections
        {
            get { return SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.ExpressSupportPRRejections); }
        }

        public bool HasAttachments
        {
            // Depends on ctlAttach, which Page_Load fills only on the first request.
            get { return ctlAttach.HasData; }
        }

        public bool CommentsFlag
        {
            get
            {
                // False until lnkComments_Click toggles it for the first time.
                if (PageStore[this, "CommentsFlag"] == null)
                {
                    return false;
                }
                else
                {
                    return (bool)(PageStore[this, "CommentsFlag"]);
                }
            }
            set { PageStore[this, "CommentsFlag"] = value; }
        }

        /// <summary>
        /// The Page_Load method loads all content when the UI is first launched.
        /// </summary>
        /// <param name="sender">
        /// The sender is the UI element that called the method. It provides access to the object that initiated the event. 
        /// </param>
        /// <param name="e">E is the event args. The event object passed to an event handler.</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (IsPostBack == true) return; //stops rebind when user clicks ok to sign in

            bool hasData = false;

            // A missing parameter gives null here, and a null or empty PRNumber leads to the
            // not-found panel below.
            PRNumber = Request.QueryString.Get("PRNumber");
            Item = Request.QueryString.Get("Item");

            PRHeader.InnerText = "PR - " + SAPHelper.RemoveConversionExit(PRNumber) + ", Item - " + Item;


            // Prefills the user name from the cookie that the approve and reject handlers write.
            if (Request.Cookies.Get("ExpressPRUserName") != null)
            {
                txtUserName.Text = Request.Cookies.Get("ExpressPRUserName").Value;
            }

            UserDS.LineItemRow litem;

            // Despite its name, hasData marks the not-found case: true shows divPRNotFound and
            // hides divPRFound.
            if (string.IsNullOrEmpty(PRNumber))
            {
                hasData = true;
            }
            else if (CacheEngine.GetUserPurchReqItem(CurrentUserQueue, PRNumber, Item, out litem))
            {
                // The row is kept in PageStore so that the click handlers can copy it into the
                // creator email on a later postback.
                LineItemDetails = litem;
                // The allowed release codes come for the whole requisition and are filtered to
                // this item by the loop below.
                List<string> pr_rel_array = CacheEngine.GetAllowableApproveReleaseCodes(PRNumber, UserSession.UserDetails.UserId, IsAdminOrPowerUser, false);
                List<string> items = new List<string>();
                // A release code is kept only when it starts with the item text followed by "-".
                // For example, item "10" does not match a code built for item "100".
                foreach (string pr_rel in pr_rel_array)
                {
                    if (pr_rel.StartsWith(Item + "-", StringComparison.Ordinal))
                        items.Add(pr_rel);
                }

                // The repeater holds the full "item-code" strings; btnApprove_Click strips the
                // item prefix again before sending them.
                rptReleaseCode.DataSource = items;
                rptReleaseCode.DataBind();

            }
            else
            {
                hasData = true;
            }

            // Attachments are populated even when the requisition or item was not found.
            ctlAttach.Populate(SystemSetting.GetSetting(SystemSetting.SettingKey.FileAttachmentPath), PRNumber);

            divPRNotFound.Visible = hasData;
            divPRFound.Visible = !hasData;
        }

        protected void btnApprove_Click(object sender, EventArgs e)
        {
            try
            {
                // Validate runs only when mobile single sign-on is off; the Windows password check
                // below is separate and depends only on the login method.
                if (!IsSSOEnabledMobile)
                {
                    Validate(this);
                }
                if (IsMobileSAPLoginTicketWinPwdMethod && !txtWinPassword.IsValidData)
                {
                    AddError(txtWinPassword.ValidDataErrorReason);
                }

                List<string> pr_rel_array = new List<string>();

                // The item prefix is removed from each label, so "10-XY" sends "XY". While the
                // code list is hidden, every listed code is sent whatever its checkbox shows, and
                // duplicates are sent once.
                foreach (RepeaterItem ri in rptReleaseCode.Items)
                {
                    CheckBox c = (CheckBox)ri.FindControl("chkReleaseCode");
                    string releaseCode = ((Label)ri.FindControl("lblReleaseCode")).Text.Replace(Item + "-", string.Empty);
                    if (c.Checked || !ShowReleaseCodes)
                    {
                        if (!pr_rel_array.Contains(releaseCode))
                        {
                            pr_rel_array.Add(releaseCode);
                        }
                    }
                }

                // An empty code list, for example when no code matched this item, blocks approval.
                if (pr_rel_array.Count == 0) AddError("Please select at least one release code before approving.");

                // Returning here still runs the finally block, which calls WriteValidationMsg on
                // messages a second time.
                if (HasValidationMessages)
                {
                    WriteValidationMsg(messages, string.Empty);
                    PRStatus = 2;
                    return;
                }

                // Unlike the list page, the cookie is written only after validation has passed.
                HttpCookie cookie = new HttpCookie("ExpressPRUserName", txtUserName.Text);
                cookie.Expires = DateTime.Today.AddYears(5);
                Response.Cookies.Add(cookie);

                ReleaseLine.BAPIRETURNTable returnTableRescode = new ReleaseLine.BAPIRETURNTable();

                // Only when the call reports failure are its BAPIRETURN rows turned into page
                // errors, one error per row.
                if (!new CacheEngine().ApprovePurchaseReq(PRNumber, Item, ref returnTableRescode, IsSSOEnabledMobile ? UserSession.UserDetails.UserName : txtUserName.Text, IsSSOEnabledMobile ? txtWinPassword.Text : txtPassword.Text, UserSession.UserDetails, MobileAuthenticationMethod, Request, CacheEngineBase.Channel.Mobile, txtComments.Text, pr_rel_array))
                {
                    foreach (ReleaseLine.BAPIRETURN item in returnTableRescode)
                    {
                        AddError(item.Message);
                    }
                }

                // The status depends on HasErrorMessages, so any error added earlier in this
                // request gives status 2 even if the call returned true.
                if (!HasErrorMessages)
                {
                    PRStatus = 1;
                    if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.ExpressEmailCreatorOnApproveReject))
                    {
                        Email e1 = new Email();
                        UserDS.LineItemDataTable line = new UserDS.LineItemDataTable();
                        // The stored row is copied into a new LineItemDataTable because the email
                        // method is given a table; true marks this as an approval.
                        line.ImportRow(LineItemDetails);
                        e1.SendCreatorConfirmationEmail(UserSession.UserDetails.FirstName, UserSession.UserDetails.LastName, PRNumber, line, txtComments.Text, true);
                    }
                }
                else
                {
                    PRStatus = 2;
                }

            }
            catch (Exception ex)
            {
                logger.ErrorException(ex.Message, ex);
                AddError(ex.Message);
            }
            finally
            {
                // Runs on every path, including the early return and the catch block, and always
                // passes the approval success text.
                WriteValidationMsg(messages, "The purchase requisition has successfully been approved");
            }
        }

        protected void btnReject_Click(object sender, EventArgs e)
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

                HttpCookie cookie = new HttpCookie("ExpressPRUserName", txtUserName.Text);
                cookie.Expires = DateTime.Today.AddYears(5);
                Response.Cookies.Add(cookie);

                List<ValidationMsg> rejectMsg = new List<ValidationMsg>();

                // Follows the same steps as btnApprove_Click but has no release codes. Failures
                // come back as ValidationMsg items, and the user's first name, last name and id
                // are passed separately.
                if (!CacheEngine.RejectPurchaseReq(PRNumber, Item, ref rejectMsg,
                    IsSSOEnabledMobile ? UserSession.UserDetails.UserName : txtUserName.Text,
                    IsSSOEnabledMobile ? txtWinPassword.Text : txtPassword.Text,
                    /*Full Name*/ UserSession.UserDetails.FirstName, UserSession.UserDetails.LastName, UserSession.UserDetails.UserId,
                    MobileAuthenticationMethod, Request, CacheEngineBase.Channel.Mobile, txtComments.Text))
                {
                    foreach (ValidationMsg item in rejectMsg)
                    {
                        AddError(item.Message);
                    }
                }

                if (!HasErrorMessages)
                {
                    PRStatus = 1;
                    if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.ExpressEmailCreatorOnApproveReject))
                    {
                        Email e1 = new Email();
                        UserDS.LineItemDataTable line = new UserDS.LineItemDataTable();
                        line.ImportRow(LineItemDetails);
                        // Passing false here, where approval passes true, marks the email as a
                        // rejection.
                        e1.SendCreatorConfirmationEmail(UserSession.UserDetails.FirstName, UserSession.UserDetails.LastName, PRNumber, line, txtComments.Text, false);
                    }
                }
                else
                {
                    PRStatus = 2;
                }
            }
            catch (Exception ex)
            {
                logger.ErrorException(ex.Message, ex);
                AddError(ex.Message);
            }
            finally
            {
                // Runs on every path, including the early return and the catch block, and always
                // passes the rejection success text.
                WriteValidationMsg(messages, "The purchase requisition has successfully been rejected");
            }
        }

        protected void btnOK_Click(object sender, EventArgs e)
        {
            Response.Redirect("Default.aspx");
        }

        protected void btnOKError_Click(object sender, EventArgs e)
        {
            // Hides the messages and puts PRStatus back to 0, its unset value.
            messages.Visible = false;
            PRStatus = 0;
        }

        protected void lnkComments_Click(object sender, EventArgs e)
        {
            // Each click flips the stored flag, so a second click restores the earlier value.
            CommentsFlag = !CommentsFlag;
        }

        protected void lnkReleaseCodes_Click(object sender, EventArgs e)
        {
            // Checks every release code box before showing the list, so approving without further
            // changes still sends every code, just as it does while the list is hidden.
            foreach (var item in rptReleaseCode.Items)
            {
                ((CheckBox)((RepeaterItem)item).FindControl("chkReleaseCode")).Checked = true;
            }
            ShowReleaseCodes = true;
        }
    }
}
