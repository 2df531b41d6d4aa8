/*
 * Lists service entry sheets awaiting approval, pages and sorts them, exports them to Excel and
 * bulk-releases the ticked ones. Page_Load prefills the user name from the cookie, fills the
 * delegate list and calls GetList. GetList picks the queue for the current tab from the cache
 * engine, keeps the table in page state as Data and pages it into grdIV. Render writes either the
 * grid alone as a spreadsheet download or the normal page with a count message for the tab.
 * btnApprove_Click validates credentials, releases the ticked sheets through one of two engine
 * calls, reloads the list and shows the result popup on every path.
 */
using BLayer;
using BLayerCommon;
using Common.Utility;
using Common.Web.Helper;
using Common.Web.Logic;
using Express.Common.Web.Helper;
using GetDetails;
using NLog;
using System;
using System.Collections.Generic; 
using System.Data;
using System.Diagnostics;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Express.SE.Web
{ 
    public partial class Default : ExpressApprovalPage
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
  
        protected void Page_Load(object sender, EventArgs e)
        {

            // SEStatus is reset only on a first load; postbacks keep the stored value.
            if (!IsPostBack)
            {
                SEStatus = 0;
                txtUserName.Text =  Request.Cookies.Get("ExpressServiceEntryUserName") == null
                    ? string.Empty
                    : Request.Cookies.Get("ExpressServiceEntryUserName").Value;
            }

            // Excel mode turns off sorting and paging and gives the first column's link an
            // absolute address, so the exported file holds every row, with links that work outside
            // the site.
            if (Request.QueryString.Get("Mode") == "Excel")
            {
                grdIV.AllowSorting = false;
                grdIV.AllowPaging = false;
                ((HyperLinkField)grdIV.Columns[0]).DataNavigateUrlFormatString = EmailBase.UrlAbsoluteUri + "Approve.aspx?Id={0}";
            }

      

              // A Page query value sets the page before GetList runs; int.Parse throws if the
              // value is not an integer.
              if (Request.QueryString["Page"] != null)
            {
                CurrentPage = int.Parse(Request.QueryString["Page"].ToString());
            }

            if (!IsPostBack)
            {
                // Filled only when the delegate tab is visible, and preselected with the queue
                // currently shown.
                if (ViewDelegatesTab)
                {
                    cboDelegateList.DataSource = GetDelegatesQueues();
                    cboDelegateList.DataBind();
                    cboDelegateList.SelectedValue = CurrentUserQueue.ToString();
                }
            }

            if (!IsPostBack)
            {
                // Data is loaded only on the first request; later requests use the table kept in
                // page state until an event handler calls GetList.
                GetList(false);
            }

        }
        protected override void Render(HtmlTextWriter writer)
        {
            // In Excel mode the response is cleared and only the grid is written, followed by a
            // line naming the user. Response.End then ends the response, so base.Render below is
            // not reached for the download.
            if (Request.QueryString.Get("Mode") == "Excel")
            {
                Response.Clear();
                Response.AddHeader("content-disposition","attachment; filename=EntrySheetQueue.xls");
                Response.ContentType = "application/vnd.xls"; 
                Response.Charset = "";
                HtmlTextWriter hw = new HtmlTextWriter(writer);
                // The grid is rebound during render, after Page_Load has loaded the data and
                // switched sorting and paging off.
                grdIV.DataBind();
                grdIV.RenderControl(hw);
                Response.Write(UserSession.UserDetails.FirstName + " " + UserSession.UserDetails.LastName +
                               " - Service Entry Sheet Approval Queue");
                Response.End();
            }
            else
            {
                SetTabDisplayClass(MyQueue, OtherQueues, ViewAll, null);
     
                // Data is null until GetList has run with a loaded cache; until then no count
                // message is written.
                if (Data != null)
                {
                    switch (CurrentTabPosition)
                    {
                        case ExpressApprovalPage.TabList.MyQueue:
                            infotext.InnerText =
                                UserSession.UserDetails.FirstName + ", you have " + Data.Rows.Count +
                                " service entry sheets awaiting approval.";
                            break;

                        case ExpressPage.TabList.OtherQueues:

                            // An empty or -1 selection means no delegate queue has been chosen, so
                            // a prompt is shown instead of a count.
                            if (string.IsNullOrEmpty(cboDelegateList.SelectedValue) || cboDelegateList.SelectedValue == "-1")
                            {
                                infotext.InnerText = "Please select a users queue.";
                            }
                            else
                            {
                                infotext.InnerText =
                                    cboDelegateList.SelectedItem.Text + " has " + Data.Rows.Count +
                                    " service entry sheets awaiting approval.";
                            }
                            break;

                        case ExpressApprovalPage.TabList.ViewAll:
                            infotext.InnerText =
                                "There are " + Data.Rows.Count + " service entry sheets awaiting approval in " +
                                ApplicationName + ".";
                            break;
                    }
                }
            }
            base.Render(writer);
        }
        protected void cboDelegateList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected value is the queue's user id; a new queue starts again at page 1.
            CurrentUserQueue = int.Parse(cboDelegateList.SelectedValue);
            CurrentPage = 1;
            GetList(false);
        }

        public int SEStatus {

            get
            {
                // 0 while in entry and 1 after a bulk release; a missing value reads as 0.
                if (PageStore[this, "SEStatus"] == null)
                    return (int)0;  // 0= in entry ,1= finished
                else
                    return (int)PageStore[this, "SEStatus"];
            }
            set { PageStore[this, "SEStatus"] = value; }
        }
        private void GetList(bool reload)
        {
 

            // Until the cache engine has finished loading, nothing is queried and Data keeps its
            // previous value; InitialCacheCompleted lets the page report this.
            if (!CacheEngineBase.Loaded)
            {
                InitialCacheCompleted = false;
                return;  
            }
            InitialCacheCompleted = true;

            // On the other queues tab, the user's own id is replaced with int.MinValue before the
            // lookup, so this tab never queries under the user's own id.
            if (CurrentTabPosition == TabList.OtherQueues && CurrentUserQueue == UserSession.UserDetails.UserId)
                CurrentUserQueue = int.MinValue;  

            // The whole list is read only for admins and power users on the view all tab; anyone
            // else gets the current queue's summary.
            if (CurrentTabPosition == TabList.ViewAll && IsAdminOrPowerUser)
                Data = CacheEngine.GetAllServiceEntriesSummary();
            else
                Data = CacheEngine.GetUsersQueueSummary(CurrentUserQueue);


           // Data, the current page and the sort expression are handed to GetPagedData together
           // with the grid and pager.
           GetPagedData(CurrentPage, Data,ref pager, "Default.aspx", SortExpression, grdIV);
            

        }

        protected void btnRefresh_Click(object sender, EventArgs e)
        {
            // Clearing the sort makes the getter fall back to EntrySheetId descending.
            SortExpression = string.Empty;
            CurrentPage = 1;
            GetList(true);
        }

        protected void btnClose_Click(object sender, EventArgs e)
        {
            // Resets the status so the next load starts in the entry state.
            SEStatus = 0;
            Response.Redirect(@"Default.aspx");
        }

        protected void btnApprove_Click(object sender, EventArgs e)
        {
            try
            {
                // Old messages are cleared because the popup shows them again after this click.
                messages.InnerText = string.Empty;
                summarymessage.InnerText = string.Empty;

                // User name and password are required only without web single sign-on; the Windows
                // password is checked too when the login ticket method uses it.
                if (!IsSSOEnabledWeb)
                {
                    if (!txtPassword.IsValidData)

                        AddError(txtPassword.ValidDataErrorReason);
                    if (!txtUserName.IsValidData)
                        AddError(txtUserName.ValidDataErrorReason);
                }


                if (IsWebSAPLoginTicketWinPwdMethod)
                {
                    if (!txtWinPassword.IsValidData)
                        AddError(txtWinPassword.ValidDataErrorReason);
                }

                // The cookie is written before the validation check below, so the typed user name
                // is remembered even when no release is attempted.
                var cookie = new HttpCookie("ExpressServiceEntryUserName", txtUserName.Text);
                cookie.Expires = DateTime.Today.AddYears(5);
                Response.Cookies.Add(cookie);
                var entryList = new List<string>();
                // Only data rows carry the checkbox; for each ticked row, the text of the link in
                // the first column is taken as the sheet key.
                foreach (GridViewRow grdRow in grdIV.Rows)
                {
                    var rowtype = grdRow.RowType; 
                     if ( rowtype == DataControlRowType.DataRow)
                     {
                        var chkApprove = (HtmlInputCheckBox)grdRow.FindControl("chkApprove");

                        if (chkApprove.Checked)
                        {
                            //Get Selected No
                            var url = ((System.Web.UI.WebControls.HyperLink)(grdRow.Cells[0].Controls[0])).Text;
                            entryList.Add(url);
                        }
                       
                    }

                }
                if (entryList.Count == 0)
                    AddError("Please select at least one service entry sheet to approve");

                //Validations Failed
                if (HasValidationMessages)
                {
                    // Validation errors stop the release; the return still passes through finally,
                    // which shows the popup with these messages.
                    WriteValidationMsg(messages,string.Empty);
                    return;
                }

                var validationList = new List<ValidationMsg>();

                //Approve boolean indicator
                var isApprove = false;

                //Customer-specific release when the setting is on
                if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.Dalvavik))
                {
                    // When the Dalvavik setting is on, the release goes through
                    // ReleaseServiceEntryListDalvavik; both branches pass the same arguments and
                    // fill validationList.
                    var cache = new CacheEngine();
                    isApprove = cache.ReleaseServiceEntryListDalvavik(entryList,
                                                   IsSSOEnabledWeb ? UserSession.UserDetails.UserName : txtUserName.Text,
                                                   IsSSOEnabledWeb ? txtWinPassword.Text : txtPassword.Text,
                                                   UserSession.UserDetails,
                                                   WebAuthenticationMethod,
                                                   Request,
                                                   txtComments.Text,
                                                   CacheEngineBase.Channel.Web,
                                                   IsAdminOrPowerUser,
                                                    out validationList);
                }
                else
                {
                    var cache = new CacheEngine();
                    isApprove = cache.ReleaseServiceEntryList(entryList,
                                              IsSSOEnabledWeb ? UserSession.UserDetails.UserName : txtUserName.Text,
                                              IsSSOEnabledWeb ? txtWinPassword.Text : txtPassword.Text,
                                                 UserSession.UserDetails,
                                                 WebAuthenticationMethod,
                                                 Request,
                                                 txtComments.Text,
                                                 CacheEngineBase.Channel.Web,
                                                 IsAdminOrPowerUser,
                                                    out validationList);
                }
                 

                // On success the summary is cleared and the per-sheet messages are shown;
                // otherwise a summary error appears above the same per-sheet list.
                if (isApprove)
                {
                    WriteValidationMsg(summarymessage,null, "");
                    WriteVariedValidationMsg(messages,validationList);
                }
                else
                {
                    List<ValidationMsg> customValidationList = new List<ValidationMsg>();
                    customValidationList.Add( new ValidationMsg("Bulk Approve", EventLogEntryType.Error, "Not all service entry sheets were approved - please review the error messages"));
                    WriteValidationMsg(summarymessage, customValidationList, "");
                    WriteVariedValidationMsg(messages, validationList);
                }

                
                // Clearing CancelControlID leaves the popup without a cancel control; the list is
                // then reloaded from page 1, and SEStatus marks the bulk release finished.
                ApprovePopup.CancelControlID = string.Empty;  
                CurrentPage = 1;
                GetList(false);
                SEStatus = 1;
               

            }
            catch (Exception ex)
            {
                // Exceptions are logged and shown with the same summary error as a partial
                // failure; the detail comes from the page's own message list, which now holds the
                // exception text.
                logger.ErrorException(ex.Message, ex);
                AddError(ex.Message);
                var customValidationList = new List<ValidationMsg>();
                customValidationList.Add(new ValidationMsg("Bulk Approve",EventLogEntryType.Error, "Not all service entry sheets were approved - please review the error messages"));
                WriteValidationMsg(summarymessage, customValidationList, "");
                WriteVariedValidationMsg(messages, ValidationMessages);     
              

            }
            finally
            {
                 // Shown on every path, so the result or the validation errors always appear in
                 // the popup.
                 ApprovePopup.Show(); 

            }


        }

         /// <summary>
         /// Left empty so RenderControl can write grdIV outside a server form in Excel mode; the
         /// base method throws in that case.
         /// </summary>
         public override void VerifyRenderingInServerForm(Control control)
        {  
        }

        protected void OnSort(object sender, GridViewSortEventArgs e)
        {
            // Toggles direction by whether the stored expression contains asc. For example, from
            // the default EntrySheetId desc, a click on column X gives X asc, and the next click
            // gives X desc.
            SortExpression = e.SortExpression + " " + (SortExpression.Contains("asc") ? "desc" : "asc");
            CurrentPage = 1;
            GetList(false);
        }

        protected void btnNotify_Click(object sender, EventArgs e)
        {
            ApprovePopup.Show();  
        }

        public bool SEBulkApproval
        {
            // Bulk approval needs both the setting and at least one row in Data.
            get { return SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.SEBulkApproval) && HasDataRecords; }
        }

        public bool HasDataRecords
        {
            get
            {        
                // False when no list has been loaded yet.
                if (Data == null)
                    return false;

                return Data.Rows.Count > 0 ;
            }
            
        }
     
        public DataTable Data
        {
            // Kept in page state under the key HeaderDataTable.
            get { return (DataTable)PageStore[this, "HeaderDataTable"]; }
            set { PageStore[this, "HeaderDataTable"] = value; }
        }


        public string SortExpression 
        {
            get
            {
                // Kept in session, not page state, and falls back to EntrySheetId descending when
                // unset or empty.
                if (Session["SortExpression"] == null || Session["SortExpression"].ToString() == string.Empty)
                    return "EntrySheetId desc"; 
    
                return (string)Session["SortExpression"];
            }
            set
            { 
                Session["SortExpression"] = value;
            }
        }

        protected void grdIV_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType != DataControlRowType.DataRow)
                return;
            // Cells 3 and 4 get tooltips with the lookup descriptions of the user and currency
            // codes they show.
            e.Row.Cells[3].Attributes.Add("title",F4GetLookupDesc("USER", e.Row.Cells[3].Text, F4LayoutFormat.None));
            e.Row.Cells[4].Attributes.Add("title", F4GetLookupDesc("CURRENCY", e.Row.Cells[4].Text, F4LayoutFormat.None)); 

        }

        
    }
}
