namespace EvdaTor.Web
{
    using System;
    using System.Data;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using BLayer;
    using BLayerCommon;
    using Common.Web.Logic;
    using Express.Common.Web.Helper;

    /// <summary>
    /// Summary description for Default
    /// </summary>
    public class Default : ExpressPage
    {
        /// <summary>Logic control shown once the cache has finished loading</summary>
        protected Equal lgcCacheFinished;

        /// <summary>Logic control</summary>
        protected Equal Equal3;

        /// <summary>Information text above the queue</summary>
        protected HtmlGenericControl infotext;

        /// <summary>Logic control checking for records</summary>
        protected Equal chkRecords;

        /// <summary>My queue tab</summary>
        protected HtmlAnchor MyQueue;

        /// <summary>Logic control</summary>
        protected Equal Equal4;

        /// <summary>Other queues tab</summary>
        protected HtmlAnchor OtherQueues;

        /// <summary>Logic control</summary>
        protected Equal Equal5;

        /// <summary>View all tab</summary>
        protected HtmlAnchor ViewAll;

        /// <summary>Logic control</summary>
        protected Equal Equal7;

        /// <summary>Logic control</summary>
        protected Equal Equal6;

        /// <summary>List of delegate queues</summary>
        protected DropDownList cboDelegateList;

        /// <summary>Grid of blocked invoices</summary>
        protected GridView grdIV;

        /// <summary>Logic control checking for records</summary>
        protected Equal eqHasRecords2;

        /// <summary>Pager container</summary>
        protected HtmlGenericControl pager;

        /// <summary>Refresh button</summary>
        protected Button btnRefresh;

        /// <summary>Logic control for the data</summary>
        protected Equal logicData;

        /// <summary>Print button</summary>
        protected Button btnPrint;

        /// <summary>
        ///     Page Load event, handles initial screen setup and references
        /// </summary>
        /// <param name="sender">An <see cref="T:System.Object"/> that represents the event arguments. </param>
        /// <param name="e">An <see cref="T:System.EventArgs" /> that  contains the event data. </param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // The export turns off sorting and paging so the whole list is written. It makes the
            // first column's links absolute so they still work outside the site.
            if (Request.QueryString.Get("Mode") == "Excel")
            {
                grdIV.AllowSorting = false;
                grdIV.AllowPaging = false;

                ((HyperLinkField)grdIV.Columns[0]).DataNavigateUrlFormatString = EmailBase.UrlAbsoluteUri + "Approve.aspx?Id={0}";
            }

            if (Request.QueryString["Page"] != null)
            {
                // Throws if the Page value is not a number.
                CurrentPage = int.Parse(Request.QueryString["Page"].ToString());
            }

            // The delegate list is bound only on the first request, so a postback keeps the user's
            // selection.
            if (!IsPostBack && ViewDelegatesTab)
            {
                cboDelegateList.DataSource = GetDelegatesQueues();
                cboDelegateList.DataBind();
                cboDelegateList.SelectedValue = CurrentUserQueue.ToString();
            }

            // Runs on every request so that Data is up to date before events and Render use it.
            GetList(false);
        }

        /// <summary>
        /// Outputs server control content to a provided <see cref="T:System.Web.UI.HtmlTextWriter"/> object and stores tracing information about the control if tracing is enabled.
        /// </summary>
        /// <param name="writer">The <see cref="T:System.Web.UI.HtmlTextWriter"/> object that receives the control content. </param>
        protected override void Render(HtmlTextWriter writer)
        {
            if (Request.QueryString.Get("Mode") == "Excel")
            {
                // The export clears any buffered output, writes only the grid and a title line,
                // and ends the response. The base render below is not reached.
                Response.Clear();

                Response.AddHeader("content-disposition", "attachment; filename=BlockedInvoiceQueue.xls");
                Response.ContentType = "application/vnd.xls";
                Response.Charset = string.Empty;

                // This writer wraps the page writer, so the grid goes to the response as HTML that
                // spreadsheet programs open as .xls.
                HtmlTextWriter tw = new HtmlTextWriter(writer);

                grdIV.DataBind();
                grdIV.RenderControl(tw);

                Response.Write(UserSession.UserDetails.FirstName + " " + UserSession.UserDetails.LastName + " - Blocked Invoice Approval Queue");
                Response.End();
            }
            else
            {
                SetTabDisplayClass(this.MyQueue, this.OtherQueues, this.ViewAll);

                // Data can be null when the cache is not loaded. Reaching Data.Rows with null Data
                // throws.
                if (Data != null)
                {
                    switch (CurrentTabPosition)
                    {
                        case ExpressPage.TabList.MyQueue:
                            this.infotext.InnerText = UserSession.UserDetails.FirstName + ", you have " + Data.Rows.Count + " blocked invoices awaiting release.";
                            break;
                        case ExpressPage.TabList.OtherQueues:
                            // "-1" is the list's no-selection value.
                            if (string.IsNullOrEmpty(cboDelegateList.SelectedValue) || cboDelegateList.SelectedValue == "-1")
                            {
                                this.infotext.InnerText = "Please select a users queue.";
                            }
                            else
                            {
                                this.infotext.InnerText = cboDelegateList.SelectedItem.Text + " has " + Data.Rows.Count + " blocked invoices awaiting release.";
                            }

                            break;
                        case ExpressPage.TabList.ForAll:
                            this.infotext.InnerText = "There are " + Data.Rows.Count + " blocked invoices awating release in " + ApplicationName + ".";
                            break;
                    }
                }
            }

            base.Render(writer);
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the cboDelegateList control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        protected void cboDelegateList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the delegate resets to page 1, because the old page number may be past the
            // end of the new list.
            CurrentUserQueue = int.Parse(cboDelegateList.SelectedValue);
            CurrentPage = 1;
            GetList(false);
        }

        /// <summary>
        /// Gets the list.
        /// </summary>
        /// <param name="reload">if set to <c>true</c> [reload].</param>
        private void GetList(bool reload)
        {
            // Until the cache is loaded the page keeps no data and only sets a flag that the
            // markup can test.
            if (!CacheEngineBase.Loaded)
            {
                InitialCacheCompleted = false;
                return;
            }

            InitialCacheCompleted = true;

            // The user's own queue is not shown under the other-queues tab. int.MinValue stands
            // for no queue selected.
            if (this.CurrentTabPosition == ExpressPage.TabList.OtherQueues && this.CurrentUserQueue == UserSession.UserDetails.UserId)
            {
                this.CurrentUserQueue = int.MinValue;
            }

            // Only admins and power users get the all-invoices list. Other users get their own
            // queue even on that tab.
            if (this.CurrentTabPosition == ExpressPage.TabList.ForAll && IsAdminOrPowerUser)
            {
                Data = CacheEngine.GetAllBlockedInvoicesSummary();
            }
            else
            {
                Data = CacheEngine.GetUsersQueueSummary(this.CurrentUserQueue);
            }

            GetPagedData(CurrentPage, Data, ref pager, "Default.aspx", SortExpression, grdIV);
        }

        /// <summary>
        /// Handles the Click event of the btnRefresh control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        protected void btnRefresh_Click(object sender, EventArgs e)
        {
            // A refresh clears the sort stored in the session, so the default order "DocumentId
            // desc" applies again.
            this.SortExpression = string.Empty;
            CurrentPage = 1;
            GetList(true);
        }

        /// <summary>
        /// Verifies that the control can be rendered.
        /// </summary>
        /// <param name="control">The control to render.</param>
        public override void VerifyRenderingInServerForm(Control control)
        {
        }

        /// <summary>
        /// Called when [sort].
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Web.UI.WebControls.GridViewSortEventArgs"/> instance containing the event data.</param>
        protected void OnSort(object sender, GridViewSortEventArgs e)
        {
            // The direction flips based on the previous expression, whatever its column. For
            // example, after "DocumentId desc" a click on Amount gives "Amount asc", and a second
            // click gives "Amount desc".
            this.SortExpression = e.SortExpression + " " + (this.SortExpression.Contains("asc") ? "desc" : "asc");
            CurrentPage = 1;
            GetList(false);
        }

        /// <summary>
        /// Gets a value indicating whether [has data records].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [has data records]; otherwise, <c>false</c>.
        /// </value>
        public bool HasDataRecords
        {
            get
            {
                if (Data == null)
                {
                    return false;
                }
                else
                {
                    return Data.Rows.Count > 0;
                }
            }
        }

        /// <summary>Gets or sets the line items</summary>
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

        /// <summary>Gets or sets the sort expression.</summary>
        public string SortExpression
        {
            get
            {
                if (Session["SortExpression"] != null)
                {
                    return (string)Session["SortExpression"];
                }
                else
                {
                    // Used when the session has no sort; clearing the sort to an empty string does
                    // not bring this back.
                    return "DocumentId desc";
                }
            }

            set
            {
                Session["SortExpression"] = value;
            }
        }

        /// <summary>
        /// Processes the grd i v row data bound.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Web.UI.WebControls.GridViewRowEventArgs"/> instance containing the event data.</param>
        protected void grdIV_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType != DataControlRowType.DataRow)
            {
                return;
            }

            // Cells 4 and 5 are fixed column positions, so reordering the grid columns means
            // changing them here. The tooltip shows the description looked up for the cell's code.
            e.Row.Cells[4].Attributes.Add("title", F4GetLookupDesc("USER", e.Row.Cells[4].Text, F4LayoutFormat.USER_FULL_NAME));
            e.Row.Cells[5].Attributes.Add("title", F4GetLookupDesc("CURRENCY", e.Row.Cells[5].Text, F4LayoutFormat.USER_FULL_NAME));
        }
    }
}
