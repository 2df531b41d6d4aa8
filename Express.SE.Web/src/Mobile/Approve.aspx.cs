/*
 * Drives the mobile screen for releasing one service entry sheet. Page_Load reads the sheet id
 * from the query string, loads the sheet and its purchase order details, and binds the line items,
 * the release codes this user may use, and the attachment list. btnApprove_Click checks the
 * entered credentials, comments and chosen release codes, then asks CacheEngine to release the
 * sheet through the mobile channel. The sheet and its PO details are held in session state, so the
 * load and the release share one copy while the id matches. Status, kept in PageStore as a
 * ScreenStatus number, records the outcome of each step.
 */
using Common.Utility;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using BLayerCommon;
using BLayer;
using System.Security.Authentication;
using Express.Common.Web.Helper;
using static BLayerCommon.UserProfile;
using NLog;

namespace Express.SE.Web.Mobile
{
    public partial class Approve : ExpressApprovalPage
    {
        /// <summary>
        /// Shared by every instance of the page and used to log exceptions caught during release.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();

        #region Event Handlers

        /// <summary>
        /// The id is read on every request, postbacks included, so GetSESDetails can compare it
        /// with the cached sheet; everything after the postback check runs only on the first load.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            EntrySheetId = Request.QueryString.Get("Id");
            if (IsPostBack == true)
                return;
            // Pre-fills the user name that btnApprove_Click saves once its input checks have
            // passed.
            if (Request.Cookies.Get("ExpressServiceEntryUserName") != null)
            {
                txtUserName.Text = Request.Cookies.Get("ExpressServiceEntryUserName").Value;
            }
            // A missing or empty id leaves the page in NotFound without calling CacheEngine.
            if (string.IsNullOrEmpty(EntrySheetId))
            {
                Status = (int)ScreenStatus.NotFound;
                EntrySheetFound = false;
                return;
            }

            EntrySheet entrySheet;
            PODetails poDetails;
            // A session copy with the same id is reused; otherwise a fresh lookup runs, and the
            // next lines store its results back in session.
            EntrySheetFound = GetSESDetails(out entrySheet, out poDetails);
            if (EntrySheetFound == false)
            {
                Status = (int)ScreenStatus.NotFound;
                return;
            }

            this.EntrySheetDetails = entrySheet;
            this.PODetailsInfo = poDetails;
            EntrySheetFound = true;

            rptLineItem.DataSource = this.EntrySheetDetails.Items;
            rptLineItem.DataBind();

            // Only the release codes this user may approve with are listed; the admin or
            // power-user flag is passed along with the user id.
            rptReleaseCode.DataSource = CacheEngine.GetAllowableApproveReleaseCodes(EntrySheetDetails, UserSession.UserDetails.UserId, IsAdminOrPowerUser);
            rptReleaseCode.DataBind();

            // Attachments are looked up under the configured attachments directory for this sheet
            // id; HasAttachments reads the control's result.
            ctlAttach.Populate(SystemSetting.GetSetting(SystemSetting.SettingKey.AttachmentsDirectory), this.EntrySheetDetails.EntrySheetId);
        }

        public bool HasAttachments
        {
            get
            {
                return ctlAttach.HasData;
            }
        }

        protected void rptLineItems_DataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType != ListItemType.Item && e.Item.ItemType != ListItemType.AlternatingItem)
                return;
        }

        protected void btnApprove_Click(object sender, EventArgs e)
        {
            List<ValidationMsg> validationMessages;
            List<string> releaseCodes;

            try
            {
                // Errors are collected rather than returned at once, so every problem is reported
                // together: the SAP password is checked only without mobile SSO, the Windows
                // password only for the ticket-with-Windows-password method, and comments always.
                if (!this.IsSSOEnabledMobile && !txtPassword.IsValidData)
                {
                    AddError(txtPassword.ValidDataErrorReason);
                }
                if (this.IsMobileSAPLoginTicketWinPwdMethod && !txtWinPassword.IsValidData)
                {
                    AddError(txtWinPassword.ValidDataErrorReason);
                }
                if (!txtComments.IsValidData)
                {
                    this.AddError(txtComments.ValidDataErrorReason);
                }

                // While the release-code list is hidden, every bound code is sent whether ticked
                // or not; once lnkReleaseCodes_Click has shown the list, only ticked codes count.
                // For codes A, B, C with only B ticked, hidden gives [A, B, C] and shown gives
                // [B]. An empty result is an error.
                releaseCodes = new List<string>();
                foreach (RepeaterItem releaseCode in rptReleaseCode.Items)
                {
                    CheckBox chkReleaseCode = (CheckBox)releaseCode.FindControl("chkReleaseCode");
                    Label lblReleaseCode = (Label)releaseCode.FindControl("lblReleaseCode");
                    if (chkReleaseCode.Checked || !this.ShowReleaseCodes)
                    {
                        releaseCodes.Add(lblReleaseCode.Text);
                    }
                }
                if (releaseCodes.Count == 0)
                {
                    this.AddError("Please select at least one release code before approving.");
                }
                // Any collected error stops the request here, before the cookie is written or the
                // release attempted; the finally block still runs after this return.
                if (this.HasValidationMessages)
                {
                    Status = (int)ScreenStatus.Error;
                    this.WriteValidationMsg(messages, string.Empty);
                    return;
                }

                // Saved for five years so a later Page_Load can pre-fill the user name.
                HttpCookie myCookie;
                myCookie = new HttpCookie("ExpressServiceEntryUserName",txtUserName.Text);
                myCookie.Expires = System.DateTime.Today.AddYears(5);
                Response.Cookies.Add(myCookie);

                EntrySheet entrySheet;
                PODetails poDetails;
                // Reloads the sheet in case the session copy was lost or belongs to another id;
                // only a matching session copy avoids the CacheEngine lookup.
                if (GetSESDetails(out entrySheet, out poDetails) == false)
                {
                    this.AddError("The service entry sheet could not be found.");
                    Status = (int)ScreenStatus.Error;
                    return;
                }
                this.EntrySheetDetails = entrySheet;
                this.PODetailsInfo = poDetails;

                // The release call decides success itself and fills validationMessages on failure;
                // those messages are kept in ValidationMessages and Status becomes Error.
                if (CacheEngine.ReleaseServiceEntry(entrySheet,
                                                    out validationMessages,
                                                    IsSSOEnabledMobile ? UserSession.UserDetails.SAPUserName : UserSession.UserDetails.SAPUserName,
                                                    IsSSOEnabledMobile ? txtWinPassword.Text : txtPassword.Text,
                                                    UserSession.UserDetails,
                                                    MobileAuthenticationMethod,
                                                    Request,
                                                    CacheEngineBase.Channel.Mobile,
                                                    txtComments.Text,
                                                    releaseCodes))
                {
                    Status = (int)ScreenStatus.Approved;
                }
                else
                {
                    ValidationMessages = validationMessages;
                    Status = (int)ScreenStatus.Error;
                }
            }
            catch (Exception exception)
            {
                // Any exception from validation, lookup or release is logged and turned into an
                // ordinary page error with Status set to Error.
                logger.ErrorException(exception.Message, exception);
                this.AddError(exception.Message);
                Status = (int)ScreenStatus.Error;
            }
            finally
            {
                // Runs on every exit, including the early returns, writing the collected messages
                // to the messages element together with the success text.
                this.WriteValidationMsg(messages, "The service entry sheet has successfully been released");
            }
        }

        /// <summary>
        /// Hides the message block and returns the screen to ReadyForApproval so the input can be
        /// corrected and sent again.
        /// </summary>
        protected void btnOKError_Click(object sender, EventArgs e)
        {
            messages.Visible = false;
            Status = (int)ScreenStatus.ReadyForApproval;
        }


        protected void btnOK_Click(object sender, EventArgs e)
        {
            Response.Redirect("Default.aspx");
        }

        #endregion Event Handlers

        /// <summary>
        /// Stored as the int value of ScreenStatus; with nothing stored yet it reads as
        /// ReadyForApproval.
        /// </summary>
        public int Status
        {
            get
            {
                if (PageStore[this, "Status"] == null)
                {
                    return (int)ScreenStatus.ReadyForApproval;
                }
                return (int)PageStore[this, "Status"];
            }
            set
            {
                PageStore[this, "Status"] = value;
            }
        }

        /// <summary>
        /// Returns the session copy when its id matches EntrySheetId. Otherwise both session values
        /// are cleared first, so a failed lookup leaves no sheet from another id behind, and the
        /// lookup result comes back only through the out parameters; callers store it in session
        /// themselves.
        /// </summary>
        private bool GetSESDetails(out EntrySheet entrySheet, out PODetails poDetails)
        {
            if (EntrySheetDetails != null && EntrySheetDetails.EntrySheetId == EntrySheetId)
            {
                entrySheet = this.EntrySheetDetails;
                poDetails = this.PODetailsInfo;
                return true;
            }

            this.PODetailsInfo = null;
            this.EntrySheetDetails = null;

            return CacheEngine.GetEntrySheetProfile(EntrySheetId, out entrySheet, out poDetails);
        }

        /// <summary>
        /// Kept in session rather than PageStore, under the same key AssignedTo reads, so both
        /// pages reuse one loaded sheet while the id matches.
        /// </summary>
        public EntrySheet EntrySheetDetails
        {
            get
            {
                return (EntrySheet)Session["EntrySheetDetails"];
            }
            set
            {
                Session["EntrySheetDetails"] = value;
            }
        }

        public PODetails PODetailsInfo
        {
            get
            {
                return (PODetails)Session["PODetailsInfo"];
            }
            set
            {
                Session["PODetailsInfo"] = value;
            }
        }

        /// <summary>
        /// Admins and power users can always release; other users only when the setting for
        /// approving sheets whose PO is not created is on.
        /// </summary>
        public bool AllowRelease
        {
            get
            {
                if (!IsAdminOrPowerUser)
                {
                    return SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.
                                    NonAdminUserCanApproveServiceEntrySheetsWhenPOIsNotCreated);
                }
                return true;
            }
        }

        public string EntrySheetId
        {
            get
            {
                return (string)PageStore[this, "EntrySheetId"];
            }
            set
            {
                PageStore[this, "EntrySheetId"] = value;
            }
        }

        /// <summary>
        /// Unlike Status and CommentsFlag it has no default for an unset value, so it must be set
        /// before it is read.
        /// </summary>
        public bool EntrySheetFound
        {
            get
            {
                return (bool)PageStore[this, "EntrySheetFound"];
            }
            set
            {
                PageStore[this, "EntrySheetFound"] = value;
            }
        }

        public bool HasNotes
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Flips the stored flag on each click, starting from false.
        /// </summary>
        protected void lnkComments_Click(object sender, EventArgs e)
        {
            this.CommentsFlag = !this.CommentsFlag;
        }

        /// <summary>
        /// Rebinds the allowed codes and switches btnApprove_Click from sending every code to
        /// sending only the ticked ones.
        /// </summary>
        protected void lnkReleaseCodes_Click(object sender, EventArgs e)
        {
            rptReleaseCode.DataSource = CacheEngine.GetAllowableApproveReleaseCodes(EntrySheetDetails, UserSession.UserDetails.UserId, IsAdminOrPowerUser);
            rptReleaseCode.DataBind();
            this.ShowReleaseCodes = true;
        }

        public bool CommentsFlag
        {
            get
            {
                if (PageStore[this, "CommentsFlag"] == null)
                {
                    return false;
                }
                return (bool)PageStore[this, "CommentsFlag"];
            }
            set
            {
                PageStore[this, "CommentsFlag"] = value;
            }
        }

        /// <summary>
        /// False until lnkReleaseCodes_Click sets it; nothing here sets it back.
        /// </summary>
        public bool ShowReleaseCodes
        {
            get
            {
                if (PageStore[this, "ShowReleaseCodes"] == null)
                {
                    return false;
                }
                return (bool)PageStore[this, "ShowReleaseCodes"];
            }
            set
            {
                PageStore[this, "ShowReleaseCodes"] = value;
            }
        }

        /// <summary>
        /// Declaration order fixes the int values kept in Status: ReadyForApproval is 0, which is
        /// also what an unset Status reads as.
        /// </summary>
        private enum ScreenStatus { ReadyForApproval, Approved, Error, Rejected, NotFound }

        /// <summary>
        /// Read from the system setting on every access.
        /// </summary>
        public bool SupportsRejections
        {
            get
            {
                return SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.MobileSEApprovalCanActAsRejection);
            }
        }
    }
}
