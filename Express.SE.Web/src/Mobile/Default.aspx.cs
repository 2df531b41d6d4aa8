/*
 * Lists service entry sheets awaiting release on the mobile site, in pages, and lets the user
 * release several at once. GetList fills Data from CacheEngine, with all entries for an admin or
 * power user on the ViewAll tab and the current user queue otherwise, then binds page one and
 * writes a tab-specific summary line. Later requests carrying a Page query value rebind a page of
 * the stored Data instead of reloading it. btnBulkApprove_Click collects the ticked sheet ids,
 * sends them to one of two CacheEngine release methods chosen by a setting, shows a summary and
 * per-sheet messages, and rebuilds the list.
 */
using Common.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using static BLayerCommon.UserProfile;
using BLayer;
using BLayerCommon;
using System.Diagnostics;
using System.Security.Authentication;
using Express.Common.Web.Helper;
using NLog;

namespace Express.SE.Web.Mobile
{
    public partial class Default : ExpressApprovalPage
    {
        #region Event Handlers

        /// <summary>
        /// A Page query value rebinds that page from the stored Data on every request, postbacks
        /// included, and int.Parse throws if the value is not a whole number. Only a first load
        /// without Page builds the list from CacheEngine.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Request.QueryString["Page"] != null)
            {
                CurrentPage = int.Parse(Request.QueryString["Page"].ToString());
                base.GetPagedData(CurrentPage, Data, ref pager, "Default.aspx", SortExpression, rptServiceEntry);
            }

            if (IsPostBack == false && Request.QueryString["Page"] == null)
            {
                GetList(false);
            }
        }

        protected void btnBulkApprove_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears output from any earlier attempt so only this attempt's messages show.
                messages.Visible = false;
                messages.InnerText = string.Empty;
                summarymessage.Visible = false;
                summarymessage.InnerText = string.Empty;

                // With web SSO the user name and SAP password are not checked; the Windows
                // password is checked only for the ticket-with-Windows-password method.
                if (!this.IsSSOEnabledWeb)
                {
                    if (!txtPassword.IsValidData)
                    {
                        AddError(txtPassword.ValidDataErrorReason);
                    }
                    if (!txtUserName.IsValidData)
                    {
                        AddError(txtUserName.ValidDataErrorReason);
                    }
                }
                if (this.IsWebSAPLoginTicketWinPwdMethod && !txtWinPassword.IsValidData)
                {
                    AddError(txtWinPassword.ValidDataErrorReason);
                }

                // Written before the collected errors are looked at, so even a rejected attempt
                // saves the typed user name for five years.
                HttpCookie myCookie;
                myCookie = new HttpCookie("ExpressServiceEntryUserName", txtUserName.Text);
                myCookie.Expires = System.DateTime.Today.AddYears(5);
                Response.Cookies.Add(myCookie);

                // A ticked row without the hidden id field is skipped without an error.
                List<string> selectedEntrySheetIds = new List<string>();
                foreach (RepeaterItem entrySheetId in rptServiceEntry.Items)
                {
                    if( ((HtmlInputCheckBox)entrySheetId.FindControl("chkBulkApprove")).Checked )
                    {
                        HiddenField hiddenEntrySheetId = (HiddenField)entrySheetId.FindControl("hiddenEntrySheetId");
                        if (hiddenEntrySheetId != null)
                        {
                            string sesId = hiddenEntrySheetId.Value;
                            selectedEntrySheetIds.Add(sesId);
                        }
                    }
                }

                if (selectedEntrySheetIds.Count == 0)
                {
                    this.AddError("Please select at least one service entry sheet to approve");
                }

                // Collected errors stop the request here, before any sheet is released or the list
                // rebuilt.
                if (this.HasValidationMessages)
                {
                    this.WriteValidationMsg(messages, string.Empty);
                    return;
                }

                // Both release methods take the same arguments and the EnableVelriTra setting
                // alone picks which runs. With SSO the session user name and Windows password are
                // sent, otherwise the typed user name and SAP password.
                List<ValidationMsg> validationMessage = new List<ValidationMsg>();
                bool ret = false;
                if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.EnableVelriTra))
                {
                    ret = new CacheEngine().ReleaseServiceEntryListDalvavik(selectedEntrySheetIds,
                                        this.IsSSOEnabledWeb ? UserSession.UserDetails.UserName : txtUserName.Text,
                                        this.IsSSOEnabledWeb ? txtWinPassword.Text : txtPassword.Text,
                                        UserSession.UserDetails,
                                        this.WebAuthenticationMethod,
                                        Request,
                                        txtComments.Text,
                                        CacheEngineBase.Channel.Any,
                                        IsAdminOrPowerUser,
                                        out validationMessage);
                }
                else
                {
                    ret = new CacheEngine().ReleaseServiceEntryList(selectedEntrySheetIds,
                                        this.IsSSOEnabledWeb ? UserSession.UserDetails.UserName : txtUserName.Text,
                                        this.IsSSOEnabledWeb ? txtWinPassword.Text : txtPassword.Text,
                                        UserSession.UserDetails,
                                        this.WebAuthenticationMethod,
                                        Request,
                                        txtComments.Text,
                                        CacheEngineBase.Channel.Any,
                                        IsAdminOrPowerUser,
                                        out validationMessage);
                }
                // On success the summary is written from a null list, the per-sheet messages from
                // the release call follow, and paging restarts at 1; on failure a single summary
                // error sits above the same per-sheet messages.
                if (ret == true)
                {
                    this.WriteValidationMsg(summarymessage, null, "");
                    this.WriteVariedValidationMsg(messages, validationMessage);
                    CurrentPage = 1;
                }
                else
                {
                    List<ValidationMsg> validateMessages = new List<ValidationMsg>();
                    validateMessages.Add(new ValidationMsg("Bulk Approve", EventLogEntryType.Error, "Not all service entry sheets were approved - please review the error messages"));
                    this.WriteValidationMsg(summarymessage, validateMessages, "");
                    this.WriteVariedValidationMsg(messages, validationMessage);
                }

                // Rebuilds Data from CacheEngine after either outcome; GetList resets CurrentPage
                // to 1 itself.
                GetList(true);
            }
            catch (Exception exception)
            {
                // In this path the messages area is filled from ValidationMessages rather than
                // from the release call's list.
                logger.ErrorException(exception.Message, exception);
                this.AddError(exception.Message);
                List<ValidationMsg> validateMessages = new List<ValidationMsg>();
                validateMessages.Add(new ValidationMsg("Bulk Approve", EventLogEntryType.Error, "Not all service entry sheets were approved - please review the error messages"));
                this.WriteValidationMsg(summarymessage, validateMessages, "");
                this.WriteVariedValidationMsg(messages, ValidationMessages);
            }
        }

        /// <summary>
        /// True only when the queue-bulk-approved setting is on and Data holds at least one row.
        /// </summary>
        public bool SEBulkApproval
        {
            get
            {
                return (SystemSetting.GetSetting(
                        SystemSetting.SettingKeyBoolean.SEBulkApproval_QueueBulkApproved) && HasDataRecords);
            }
        }

       #endregion Event Handlers 

        /// <summary>
        /// Until CacheEngineBase has finished loading, Data is left unchanged and
        /// InitialCacheCompleted is set false. Non-admins on the ViewAll tab get their current
        /// queue rather than all entries. The summary uses the total row count, not the page size:
        /// 12 rows on MyQueue give "&lt;FirstName&gt;, you have 12 service entry sheets awaiting
        /// release."
        /// </summary>
        private void GetList(bool reload)
        {
            if (CacheEngineBase.Loaded == false)
            {
                InitialCacheCompleted = false;
                return;
            }
            InitialCacheCompleted = true;

            //Load values for page
            if (this.CurrentTabPosition == (TabList.ViewAll) && IsAdminOrPowerUser) //all service entries
            {
                Data = CacheEngine.GetAllServiceEntriesSummary();
            }
            else
            {
                Data = CacheEngine.GetUsersQueueSummary(this.CurrentUserQueue);
            }
            CurrentPage = 1;
            GetPagedData(CurrentPage, this.Data, ref pager, "Default.aspx", SortExpression, rptServiceEntry);

            switch (CurrentTabPosition)
            {
                case TabList.MyQueue:
                    infotext.InnerText = UserSession.UserDetails.FirstName + ", you have " + this.Data.Rows.Count.ToString() + " service entry sheets awaiting release.";
                    break;

                case TabList.OtherQueues:

                    // With the DisplayAllServiceEntries setting on, the queue owner's last name is
                    // replaced by asterisks.
                    tblUserRow user = LookupCache.GetRegisteredUser(this.CurrentUserQueue);

                    infotext.InnerText = user.FirstName + " " +
                        (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.DisplayAllServiceEntries) ? "******" : user.LastName) + " has " + this.Data.Rows.Count.ToString() + " service entry sheets awaiting approval.";
                    break;

                case TabList.ViewAll:
                    infotext.InnerText = "There are " + this.Data.Rows.Count.ToString() + " service entry sheets awaiting release in " + ApplicationName + ".";
                    break;

            }
        }


        /// <summary>
        /// Clearing the sort makes SortExpression fall back to its default before the reload.
        /// </summary>
        protected void btnRefresh_Click(object sender, EventArgs e)
        {
            this.SortExpression = String.Empty;
            CurrentPage = 1;
            GetList(true);
        }

        public bool HasDataRecords
        {
            get
            {
                if (this.Data == null)
                    return false;
                else
                    return this.Data.Rows.Count > 0;
            }
        }
        /// <summary>
        /// Held in PageStore under the key HeaderDataTable; paging in Page_Load reads this stored
        /// table rather than querying CacheEngine.
        /// </summary>
        public DataTable Data
        {
            get
            {
                return (DataTable)PageStore[this, "HeaderDataTable"];
            }
            set
            {
                PageStore[this, "HeaderDataTable"] = value;
            }

        }
        /// <summary>
        /// Kept in session, so the sort carries across requests; null or empty reads as
        /// "EntrySheetId desc", highest ids first.
        /// </summary>
        string SortExpression
        {
            get
            {
                if (Session["SortExpression"] == null || Session["SortExpression"].ToString() == string.Empty)
                    return "EntrySheetId desc";
                else
                    return (string)Session["SortExpression"];
            }
            set
            {
                Session["SortExpression"] = value;
            }
        }

        /// <summary>
        /// Logs exceptions caught in btnBulkApprove_Click.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();
    }
}
