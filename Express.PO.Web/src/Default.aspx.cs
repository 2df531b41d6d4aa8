/*
 * Code-behind for a purchase-order approval list page. GetPOList loads a queue's orders, or every
 * order, from the cache engine into a header table kept in the page store, then sorts and pages it
 * into the rptPO repeater. Page_Load does first-request setup from the cookie and query string,
 * and the delegate list, refresh and sort events each reload through GetPOList. Render either
 * streams the repeater as an Excel attachment or writes a count message for the active tab. Bulk
 * approval reads the checked rows, validates credentials, calls ApprovePurchaseOrderList and shows
 * the modal popup again with the results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BLayer;
using Express.Common.Web.Helper;
using Common.Utility;
using BLayerCommon;
using Common.Web;
using System.Web.UI.HtmlControls;
using Resources;

namespace Express.PO.Web
{
    public partial class Default : Express.Common.Web.Helper.ExpressApprovalPage
    {
        #region Navigation

        /// <summary>
        /// First requests reset POStatus and prefill the user name from the cookie that
        /// btnApprove_Click writes. The Page query value is applied on postbacks too, so a page
        /// number in the URL carries into handlers that do not reset CurrentPage.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                POStatus = 0;
                // The cookie name must match the one written in btnApprove_Click, or the name will
                // not be remembered.
                txtUserName.Text = Request.Cookies.Get("ExpressPOUserName") == null ? string.Empty : Request.Cookies.Get("ExpressPOUserName").Value;
            }
            if (Request.QueryString["Page"] != null)
            {
                this.CurrentPage = int.Parse(Request.QueryString["Page"].ToString());
            }
            // Each first load carrying Sort flips the direction. The stored expression is read before
            // it is overwritten. For example, "PONumber desc" followed by Sort=Total gives "Total
            // asc".
            if (!IsPostBack && Request.QueryString["Sort"] != null)
            {
                //Reverse sort so puts in reverse order
                SortExpression = Request.QueryString["Sort"].ToString() + " " + (SortExpression.Contains("asc") ? "desc" : "asc");
            }
            // The delegate dropdown is bound only on the first request and relies on keeping its
            // items across postbacks. Its selection is set to CurrentUserQueue, compared as a
            // string, so it matches the queue that GetPOList loads.
            if (!IsPostBack && ViewDelegatesTab)
            {
                cboDelegateList.DataSource = GetDelegatesQueues();
                cboDelegateList.DataBind();
                cboDelegateList.SelectedValue = CurrentUserQueue.ToString();
            }
            if (!IsPostBack)
            {
                // Postbacks do not reload here: each event handler calls GetPOList itself, and
                // Render reads Data from the page store.
                GetPOList();
            }
        }
        protected void cboDelegateList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Paging resets to 1 because the old page index may lie beyond the new queue's list.
            this.CurrentUserQueue = int.Parse(cboDelegateList.SelectedValue);
            this.CurrentPage = 1; // reset paging
            GetPOList();
        }
        /// <summary>
        /// Render runs after the event handlers, so the counts shown reflect any reload those
        /// handlers did during this request.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            // intercept request if it is for an Excel export
            if (Request.QueryString.Get("Mode") == "Excel")
            {
                // Clearing discards buffered output, so only the repeater markup and the trailing
                // text reach the downloaded file.
                Response.Clear();
                Response.AddHeader("content-disposition", "attachment; filename=MyPurchaseOrders.xls");
                Response.ContentType = "application/vnd.xls";
                Response.Charset = "";

                var textWrite = new HtmlTextWriter(writer);

                // Rebinds to the data source that GetPagedData assigned when Page_Load ran
                // GetPOList earlier in this same request.
                rptPO.DataBind();
                rptPO.RenderControl(textWrite);

                // The resource format string is filled with the user's first and last names and is
                // written after the table.
                Response.Write(
                    string.Format(ExpressPO.PurchaseOrderApprovalList01, 
                        UserSession.UserDetails.FirstName,
                        UserSession.UserDetails.LastName));

                // Ending the response stops processing here, so base.Render below never adds the
                // normal page to the spreadsheet.
                Response.End();
            }
            else
            {
                // otherwise render the page
                SetTabDisplayClass(MyQueue, OtherQueues, ViewAll, null);
                // Until the cache has loaded and Data is set, infotext keeps whatever its markup
                // holds.
                if (CacheEngineBase.Loaded)
                {
                    if (Data != null)
                    {
                        switch (CurrentTabPosition)
                        {
                            case TabList.MyQueue:
                                // Data.Rows.Count is the whole queue, not the current page. For
                                // example, 12 orders gives the message with the first name and 12.
                                infotext.InnerText = string.Format(
                                    ExpressPO.YouHave1PurchaseOrdersAwaitingApproval,
                                    UserSession.UserDetails.FirstName,
                                    Data.Rows.Count
                                    );
                                break;
                            case TabList.OtherQueues:
                                // An empty value or "-1" means no queue has been picked from the
                                // delegate list yet.
                                if (string.IsNullOrEmpty(cboDelegateList.SelectedValue) || cboDelegateList.SelectedValue == "-1")
                                {
                                    infotext.InnerText = ExpressPO.PleaseSelectAUsersQueue;
                                }
                                else
                                {
                                    infotext.InnerText = string.Format(
                                        ExpressPO.Has1PurchaseOrdersAwaitingApproval,
                                        cboDelegateList.SelectedItem.Text,
                                        Data.Rows.Count
                                        );
                                }
                                break;
                            case TabList.ViewAll:
                                infotext.InnerText = string.Format(
                                    ExpressPO.ThereAre0PurchaseOrdersAwaitingApprovalIn1,
                                    Data.Rows.Count,
                                    ApplicationName
                                    );
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            base.Render(writer);            
        }

        #endregion

        #region Business Layer Methods

        /// <summary>
        /// Method for retreiving the PODetails class for a given PO number. If the PO details are not in the
        /// cache they will be loaded automatically.
        /// </summary>
        /// <param name="poNumber">The PO number to retreive details for</param>
        /// <returns>The PODetails representing the PO</returns>
        public BLayer.PODetails GetPODetails(string poNumber)
        {

            // Synchronized so that two requests for the same uncached PO number add it only once.
            lock (BLayer.CacheEngine.PODetailsList)
            {
                if (!BLayer.CacheEngine.PODetailsList.ContainsKey(poNumber))
                {
                    // The PODetails constructor runs while the lock is held, so other callers of
                    // this method wait until it finishes.
                    BLayer.CacheEngine.PODetailsList.Add(poNumber, new BLayer.PODetails(poNumber));
                }
                return BLayer.CacheEngine.PODetailsList[poNumber];
            }
        }

        /// <summary>
        /// Method for reading PO details which this queues needs to action or approve
        /// and fill a datatables with it
        /// It will then page these based on the view state
        /// </summary>
        private void GetPOList()
        {
            // On the other-queues tab, picking your own queue becomes int.MinValue. This
            // overwrites CurrentUserQueue, so later loads keep using that value.
            if ((this.CurrentTabPosition == TabList.OtherQueues) && this.CurrentUserQueue == UserSession.UserDetails.UserId)
            {
                this.CurrentUserQueue = int.MinValue; // POs for own queue in this tab is for all pos in active statuses
            }
            BLayer.UserDS.HeaderDataTable hdrTable;
            BLayer.UserDS.LineItemDataTable lineItemTable;
            // check requesting all purchase orders - requires Power user or Administrator
            if (this.CurrentTabPosition == TabList.ViewAll && this.IsAdminOrPowerUser)
            {
                // A user without admin or power-user rights who is on the ViewAll tab falls
                // through to the else branch and gets the current queue.
                BLayer.CacheEngine.GetAllPurchaseOrders(out hdrTable, out lineItemTable);
            }
            else
            {
                // returns a list of all pos in a queue .. rather than a user
                BLayer.CacheEngine.GetUsersPurchaseOrders(this.CurrentUserQueue, out hdrTable, out lineItemTable);
               
            }
            // A null header table is taken to mean the cache is not ready. Data and the repeater
            // are left as they were on the previous request.
            if (hdrTable == null)
            {
                this.InitialCacheCompleted = false;
                return;
            }
            else
            {
                this.InitialCacheCompleted = true;
            }

            // If table count is zero and this is the my queue ... check the filters
            if ((hdrTable.Count == 0) && (this.CurrentTabPosition == TabList.MyQueue))
            {
                // Only an empty MyQueue triggers the filter lookup. The flag is set true when the
                // user has no filter rows; it is not set false here.
                BLayerCommon.UserFilter filters = new UserFilter();
                var filterTable = filters.GetByUserId(UserSession.UserDetails.UserId);
                if (filterTable.Rows.Count == 0)
                {
                    // Setting of filters might improve matters
                    NoFiltersSet = true;
                }
            }

            // Data holds the full table before paging, so Render and HasDataRecords count every
            // row, not just one page.
            this.Data = hdrTable;

            // GetPagedData sorts by SortExpression, slices out CurrentPage, binds rptPO and fills
            // the pager element.
            this.GetPagedData(this.CurrentPage, this.Data, ref this.pager, "Default.aspx", this.SortExpression, this.rptPO);
        }

        #endregion

        protected void btnRefresh_Click(object sender, EventArgs e)
        {
            // Clearing the session value makes the getter fall back to "PONumber desc".
            this.SortExpression = string.Empty;
            this.CurrentPage = 1;
            GetPOList();
        }
        /// <summary>
        /// The empty override skips the server-form check, which lets Render call
        /// rptPO.RenderControl directly for the Excel export.
        /// </summary>
        public override void VerifyRenderingInServerForm(Control control)
        {
        }
        /// <summary>
        /// The direction comes from the stored expression whatever its column. For example, "Total
        /// asc" followed by a sort on Total gives "Total desc", and sorting again gives "Total
        /// asc".
        /// </summary>
        protected void OnSort(object sender, GridViewSortEventArgs e)
        {
            //Reverse sort so puts in reverse order
            SortExpression = e.SortExpression + " " + (SortExpression.Contains("asc") ? "desc" : "asc");
            this.CurrentPage = 1;
            GetPOList();
        }

        #region Sticky Properties

        public bool HasDataRecords
        {
            get
            {
                // Data is null until GetPOList first gets a non-null table.
                if (this.Data == null) return false;
                return this.Data.Rows.Count > 0;
            }
        }

        public bool POShowDownPmt
        {
            get
            {
                // This is a global setting that is read again on every access.
                return BLayerCommon.SystemSetting.GetSetting(BLayerCommon.SystemSetting.SettingKeyBoolean.POShowDownPmt);
            }
        }

        public bool POBulkApproval
        {
            get
            {
                // Bulk approval is offered only when the setting is on and the current list has at
                // least one row.
                return (BLayerCommon.SystemSetting.GetSetting(BLayerCommon.SystemSetting.SettingKeyBoolean.POBulkApproval) && this.HasDataRecords);
            }
        }
        /// <summary>
        /// Stores the current data view on the page object store so we do not have to fetch it each time
        /// </summary>
        private BLayer.UserDS.HeaderDataTable Data
        {
            get
            {
                // The stored value is keyed by this page and "HeaderDataTable". The cast expects
                // exactly that table type.
                return (BLayer.UserDS.HeaderDataTable)this.PageStore[this, "HeaderDataTable"];
            }
            set
            {
                this.PageStore[this, "HeaderDataTable"] = value;
            }
        }

        /// <summary>
        /// The current sort expression
        /// </summary>
        public string SortExpression
        {
            get
            {
                // The sort lives in session state, so it carries across pages and requests. With
                // nothing stored, the default is PONumber descending.
                if (Session["SortExpression"] == null)
                {
                    return "PONumber desc";
                }
                else
                {
                  return (string)Session["SortExpression"];
                }
            }
            set
            {
                Session["SortExpression"] = value;
            }
        }
        public bool NoFiltersSet
        {
            get
            {
                if (this.PageStore[this, "NoFiltersSet"] == null)
                {
                    return false;
                }
                else
                {
                    // A stored true counts only on the MyQueue tab and reads as false on the other
                    // tabs.
                    return ((bool)this.PageStore[this, "NoFiltersSet"]) && (this.CurrentTabPosition == TabList.MyQueue);
                }
            }
            set
            {
                this.PageStore[this, "NoFiltersSet"] = value;
            }
        }
        #endregion

        protected void btnNotify_Click(object sender, EventArgs e)
        {
            Control btn = (Control)sender;
            Repeater repeater = btn.Parent.FindControl("rptPO") as Repeater;
            List<string> selectedItems = new List<string>();
            // chkApprove is an HtmlInputCheckBox in the markup, as btnApprove_Click reads it.
            foreach (RepeaterItem item in rptPO.Items)
            {
                HtmlInputCheckBox chk = (HtmlInputCheckBox)item.FindControl("chkApprove");
                Label lbl = (Label)item.FindControl("lblPONumber");
                if (chk.Checked)
                {
                    selectedItems.Add(lbl.Text);
                }

            }
            // Opens the approval modal. btnApprove_Click reads the checkboxes again when the form
            // is submitted.
            ApprovePopup.Show();
        }
        /// <summary>
        /// 0 until an approval attempt completes without an exception, then 1. btnClose_Click and
        /// each first load reset it to 0.
        /// </summary>
        public int POStatus
        {
            get
            {
                if (this.PageStore[this, "POStatus"] == null)
                {
                    return 0;
                }
                else
                {
                    return (int)this.PageStore[this, "POStatus"];
                }
            }
            set
            {
                this.PageStore[this, "POStatus"] = value;
            }
        }
        protected void btnApprove_Click(object sender, EventArgs e)
        {
            try
            {
                // Without single sign-on, the typed user name and password are both checked.
                // Errors build up through AddError and are acted on together further down.
                if (!this.IsSSOEnabledWeb)
                {
                    if (!this.txtPassword.IsValidData)
                    {
                        this.AddError(this.txtPassword.ValidDataErrorReason);
                    }
                    if (!this.txtUserName.IsValidData)
                    {
                        this.AddError(this.txtUserName.ValidDataErrorReason);
                    }
                }

                // The Windows password is required for the login-ticket method whether or not
                // single sign-on is on.
                if (this.IsWebSAPLoginTicketWinPwdMethod &&
                    !this.txtWinPassword.IsValidData)
                {
                    this.AddError(this.txtWinPassword.ValidDataErrorReason);
                }

                // The cookie is written before the validation result is known, so even a failed
                // attempt remembers the name. It expires five years from today.
                HttpCookie cookie = new HttpCookie("ExpressPOUserName", this.txtUserName.Text);
                cookie.Expires = DateTime.Today.AddYears(5);
                Response.Cookies.Add(cookie);

                Button btn = sender as Button;
                Repeater repeater = btn.Parent.FindControl("rptPO") as Repeater;
                List<string> selectedItems = new List<string>();
                // A row's PO number is the text of its lblPONumber label, collected only when that
                // row's chkApprove box is ticked.
                foreach (RepeaterItem item in rptPO.Items)
                {
                    HtmlInputCheckBox chk = (HtmlInputCheckBox)item.FindControl("chkApprove");
                    Label lbl = (Label)item.FindControl("lblPONumber");
                    if (chk.Checked)
                    {
                        selectedItems.Add(lbl.Text);
                    }

                }
                if (selectedItems.Count == 0)
                {
                    this.AddError("Please select at least one purchase order to approve");
                }
                // Any credential error or an empty selection stops the handler before approval.
                // The finally block still shows the popup, now with the messages.
                if (this.HasValidationMessages)
                {
                    base.WriteValidationMsg(messages, string.Empty);
                    return;
                }
                List<ValidationMsg> messageList = new List<ValidationMsg>();

                // With single sign-on, the session user name and the Windows password are sent;
                // otherwise the typed user name and password. messageList collects the per-order
                // messages.
                bool approved = new BLayer.CacheEngine().ApprovePurchaseOrderList(
                     selectedItems,
                     this.IsSSOEnabledWeb ? UserSession.UserDetails.UserName : txtUserName.Text,
                     this.IsSSOEnabledWeb ? txtWinPassword.Text : txtPassword.Text,
                     UserSession.UserDetails.FirstName,
                     UserSession.UserDetails.LastName,
                     UserSession.UserDetails.UserId,
                     this.WebAuthenticationMethod,
                     Request,
                     txtComments.Text,
                     0,
                     this.IsAdminOrPowerUser,
                     ref messageList);

                List<ValidationMsg> summaryMessage = new List<ValidationMsg>();
                // Only a true result produces the all-approved summary. A false result shows a
                // summary error plus the per-order messages.
                if (approved)
                {
                    this.WriteValidationMsg(this.summarymessage, null, "All purchase orders were successfully approved");
                }
                else
                {
                    summaryMessage.Add(new ValidationMsg("Bulk Approve", System.Diagnostics.EventLogEntryType.Error, "Not all purchase orders were approved - please review the error messages"));
                    this.WriteValidationMsg(this.summarymessage, summaryMessage, "");
                    this.WriteVariedValidationMsg(messages, messageList);

                }

                ApprovePopup.CancelControlID = string.Empty;

                // Reloads from page 1 so the list matches the cache state after the approval.
                this.CurrentPage = 1;
                GetPOList();
                // This is reached only when no exception occurred. After an exception, POStatus
                // keeps its earlier value.
                POStatus = 1;
            }
            catch (Exception error)
            {
                //Last ditch catch if a severe error happen
                logger.ErrorException(error.Message, error);
                // The exception text is shown to the user as a validation error after it has been
                // logged.
                this.AddError(error.Message);
            }
            finally
            {
                // Runs on every path, including the early return after validation, so the popup
                // always comes back.
                ApprovePopup.Show();
            }
             
        }
        protected void btnClose_Click(object sender, EventArgs e)
        {
            POStatus = 0;
            // Redirecting without a query string makes a fresh first request, so Page_Load repeats
            // its initial setup.
            Response.Redirect("Default.aspx");
        }

        /// <summary>
        /// One class-level NLog logger, used by the catch block in btnApprove_Click.
        /// </summary>
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
    }
}
