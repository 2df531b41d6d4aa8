/*
 * Lists the purchase requisitions awaiting approval, one summary row per requisition number, and
 * lets the user approve or reject a whole requisition or bulk-approve checked steps. GetPRList
 * pulls line items from CacheEngine into Data, narrows them to one requisition when PRNumber is
 * set, and then builds the summary table PRDataNumbers through GetPRNumbers; GetPagedData then
 * binds one page of that summary to rptLineItems. Data, PRDataNumbers, NoFiltersSet, BulkPRStatus
 * and ApprovalTabScript are kept in PageStore under this page, so the handlers read what the last
 * load produced. GetPRList must run before GetPagedData, because paging reads PRDataNumbers. Each
 * bound row gets a LineItem control and release-code choices, and appends jQuery tab script that
 * OnPreRender registers; Render either streams the repeater as an Excel download or sets the
 * header text.
 */
using AjaxControlToolkit;
using BLayer;
using BLayerCommon;
using Common.Utility;
using Common.Web;
using Common.Web.Logic;
using Express.Common.Web.Helper;
using Express.Common.Web.InputControls;
using Express.PR.Web;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Express.PR.Web
{
    public partial class Default : ExpressApprovalPage
    {

        #region Properties

        /// <summary>
        /// Any authentication method other than UserPassword counts as single sign-on; this decides
        /// whether credentials are validated on the page and which user name and password are
        /// passed to CacheEngine.
        /// </summary>
        public bool IsSSOEnabledWeb { get { return SAPSettings.WebAuthenticationMethod != SAPSettings._WebAuthenticationMethod.UserPassword; } }

        /// <summary>
        /// Should we support rejections or just delete items that are not approved.
        /// </summary>
        public bool SupportRejections
        {
            get { return SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.SupportRejections); }
        }

        /// <summary>
        /// Empty means no single-requisition filter; Page_Load sets it from the Id query value, and
        /// RefreshList clears it.
        /// </summary>
        string _PRNumber = string.Empty;

        public string PRNumber
        {
            get { return _PRNumber; }
            set { _PRNumber = value; }
        }

        public bool HasPRNumber
        {
            get
            {
                // Only the empty string counts as having no number.
                return PRNumber != string.Empty;
            }

        }

        /// <summary>
        /// One static NLog logger, used by the approve, reject and bulk handlers to record caught
        /// exceptions.
        /// </summary>
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        #endregion


        /// <summary>
        /// Use this to tell if the pipeline tab should display
        /// </summary>
        public bool ShowPipeline
        {
            get
            {                
                return SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.ShowPipelineTab);
            }
        }

        #region Page Events

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Pre-fills the bulk user name from the cookie on the first load only, so a
                // postback keeps what the user typed.
                txtBulkUserName.Text = UserName();
            }

            // HasDataRecords reads PRDataNumbers from PageStore, so this branch runs only when a
            // summary with rows is already stored; it restarts at page 1 and rebuilds.
            if (!IsPostBack && Request.QueryString["Page"] == null && HasDataRecords)
            {
                CurrentPage = 1;
                GetPRList(string.Empty);            
                GetPagedData(CurrentPage, PRDataNumbers, ref pager, "Default.aspx", string.Empty, rptLineItems);
            }
            else if (!IsPostBack && Request.QueryString["Page"] != null)
            {                                
                // The Page query value must be numeric; Convert.ToInt32 throws FormatException
                // otherwise.
                CurrentPage = Convert.ToInt32(Request.QueryString["Page"]);
                GetPagedData(CurrentPage, PRDataNumbers, ref pager, "Default.aspx", string.Empty, rptLineItems);
            }

            // Runs on postbacks too, so the requisition filter lasts as long as the URL carries
            // Id.
            if (Request.QueryString["Id"] != null)
                PRNumber = Request.QueryString["Id"].ToString();
            if (!IsPostBack)
            {
                // On every first load the list is built again with PRNumber: without Id this
                // repeats the unfiltered load, with Id it narrows Data to that requisition.
                // CurrentPage may be the value taken from the query string above.
                GetPRList(PRNumber);
                GetPagedData(CurrentPage, PRDataNumbers, ref pager, "Default.aspx", string.Empty, rptLineItems);
            }

            if (!IsPostBack && ViewDelegatesTab)
            {
                cboDelegateList.DataSource = GetDelegatesQueues();
                cboDelegateList.DataBind();
                // Setting SelectedValue to a value missing from the bound list makes the
                // DropDownList throw ArgumentOutOfRangeException.
                cboDelegateList.SelectedValue = CurrentUserQueue.ToString();
            }

        }

        #endregion

        #region Individual Controls

        protected void cboDelegateList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching queues rebuilds the list for the chosen queue and goes back to page 1,
            // because the old page number may not exist in the new list.
            CurrentUserQueue = Convert.ToInt32(cboDelegateList.SelectedValue);
            GetPRList(string.Empty);
            CurrentPage = 1;
            GetPagedData(CurrentPage, PRDataNumbers, ref pager, "Default.aspx", string.Empty, rptLineItems);
        }
        

        public UserDS.LineItemRow TopLineItem(string prNumber)
        {
            // Takes the first line item of the requisition from Data; with no matching row, the
            // [0] index throws IndexOutOfRangeException.
            return Data.Select("PRNumber='" + prNumber + "'")[0] as UserDS.LineItemRow;
        }


        public string UserName()
        {

            // Check if the UserName is stored in a cookie, if not return empty string.
            if (Request.Cookies.Get("ExpressPRUserName") != null)
            {                
                // The cookie is written by the approve, reject and bulk handlers with a five-year
                // expiry; without it the method returns an empty string.
                return Request.Cookies.Get("ExpressPRUserName").Value;
            }

            return "";
        }

        /// <summary>
        /// Retest the username
        /// </summary>
        /// <returns></returns>
        public string UserNameTest()
        {

            // Same cookie lookup as UserName, with the same empty-string result when the cookie is
            // absent.
            if (Request.Cookies.Get("ExpressPRUserName") != null)
            {
                return Request.Cookies.Get("ExpressPRUserName").Value;
            }

            return "";
        }

        public void RefreshList(bool resetCurrentPage)
        {
            // Clears the requisition filter so the full queue comes back; passing false for
            // resetCurrentPage keeps the user on the page they were viewing.
            PRNumber = string.Empty;
            GetPRList(string.Empty);
            if (resetCurrentPage)
                CurrentPage = 1;
            GetPagedData(CurrentPage, PRDataNumbers, ref pager, "Default.aspx", string.Empty, rptLineItems);
        }
        #endregion


        #region Render

        protected override void Render(HtmlTextWriter writer)
        {
            // Mode=Excel in the query string turns this response into a download of the repeater's
            // HTML instead of the normal page.
            if (Request.QueryString.Get("Mode") == "Excel")
            {
                Response.Clear();
                // The attachment header makes the browser save the HTML markup as an .xls file
                // that Excel can open.
                Response.AddHeader("content-disposition", "attachment; filename=MyPurchaseRequisitions.xls");
                Response.ContentType = "application/vnd.xls";
                Response.Charset = "";


                HtmlTextWriter hwriter = new HtmlTextWriter(writer);

                // Binds again to whatever data source GetPagedData set during this request, so the
                // export holds the current page of requisitions.
                rptLineItems.DataBind();
                rptLineItems.RenderControl(hwriter);


                Response.Write("My Purchase Requisitions");

                Response.Write(writer.ToString());
                // Response.End stops the request at this point, so base.Render below is never
                // reached in Excel mode.
                Response.End();
            }
            else
            {
                // Marks the active tab before the header text for that tab is written.
                SetTabDisplayClass(MyQueue, OtherQueues, ViewAll, MyPipeline);

                // Header text is set only once the cache has loaded or Data holds a table;
                // otherwise the counts would have nothing to read.
                if (CacheEngine.Loaded || Data != null)
                {
                    switch (CurrentTabPosition)
                    {
                        case TabList.MyQueue:
                            // The count is the number of distinct requisitions, not line items:
                            // three line items spread over two requisition numbers shows 2.
                            infotext.InnerText = UserSession.UserDetails.FirstName + ", you have " + PRDataNumbers.Rows.Count + " purchase requisitions awaiting approval.";
                            break;
                        case TabList.OtherQueues:
                            // "-1" and an empty value both mean that no delegate queue has been
                            // chosen yet.
                            if (string.IsNullOrEmpty(cboDelegateList.SelectedValue) || cboDelegateList.SelectedValue == "-1")
                            {
                                infotext.InnerText = "Please select a users queue.";
                            }
                            else
                            {
                                infotext.InnerText = cboDelegateList.SelectedItem.Text + " has " + PRDataNumbers.Rows.Count + " purchase requisitions awaiting approval.";
                            }
                            break;
                        case TabList.ViewAll:
                            infotext.InnerText = "There are " + PRDataNumbers.Rows.Count + " purchase requisitions awaiting approval in " + ApplicationName + ".";
                            break;
                        case TabList.Pipeline:
                            infotext.InnerText = "There are " + PRDataNumbers.Rows.Count + " purchase requisitions awaiting approval in your pipeline.";
                            break;
                        default:
                            break;
                    }


                    // V 1.1.0.11 If we have a pr no
                    if (HasPRNumber)
                    {


                        // Replaces the tab text whenever a single requisition is shown. Because
                        // InnerHtml is used for the link, the user's first name and the
                        // requisition number are HTML-encoded by hand; the cases above use
                        // InnerText, which encodes by itself.
                        infotext.InnerHtml = HttpUtility.HtmlEncode(UserSession.UserDetails.FirstName) +
                                             ", requisition #" + HttpUtility.HtmlEncode(PRNumber) +
                                             " requires approval. To view all items in your queue click <a href='default.aspx'>here</a>";
                    }


                }



            }

            // need to call this to make the render event work..        
            base.Render(writer);
        }
        #endregion

        #region Methods

        private void GetPRList(string purchReqNumber)
        {
            // Until the cache engine has loaded, Data and PRDataNumbers keep whatever they held
            // before.
            if (!CacheEngineBase.Loaded) return;

            if (CurrentTabPosition == TabList.OtherQueues)
            {
                // On the other-queues tab the user's own id is replaced by int.MinValue before it
                // reaches CacheEngine.
                if (CurrentUserQueue == UserSession.UserDetails.UserId)
                {
                    CurrentUserQueue = int.MinValue;
                }
            }

            UserDS.LineItemDataTable userDs;
            // View-all needs admin or power-user rights; other users on that tab fall through to
            // the else branch and get their own queue.
            if (CurrentTabPosition == TabList.ViewAll && IsAdminOrPowerUser)
            {
                CacheEngine.GetAllPurchaseReqs(out userDs);
            } 
            else if (CurrentTabPosition == TabList.Pipeline)
            {
                CacheEngine.GetPipeline(CurrentUserQueue, out userDs);
            }
            else
            {
                CacheEngine.GetUsersPurchaseReqs(CurrentUserQueue, out userDs);
            }

            // Stored in PageStore, so later postbacks, row binding and TopLineItem read this same
            // table.
            Data = userDs;
            

            // An empty queue for a user with no filter rows sets NoFiltersSet, which the page can
            // use to explain the empty list. This line never sets the flag back to false.
            if (userDs.Count == 0)
            {
                UserFilter userFilter = new UserFilter();
                var dt = (DataTable)userFilter.GetByUserId(UserSession.UserDetails.UserId);

                if (dt.Rows.Count == 0)
                {
                    NoFiltersSet = true;
                }
            }

            // The filter below reads the PRNumber property; purchReqNumber only decides whether to
            // filter. Every caller here passes either PRNumber or string.Empty.
            if (purchReqNumber != string.Empty)
            {
                // The purchase requisition number as been specified, get the corresponding records.


                UserDS.LineItemDataTable tmp = new UserDS.LineItemDataTable();

                // Copies the matching rows into a new table, so Data ends up holding only that
                // requisition's line items.
                foreach (DataRow dr in Data.Select("PRNumber='" + PRNumber + "'"))
                {
                    tmp.ImportRow(dr);
                }

                Data = tmp;

            }

            // Built last, after Data is final, because the summary and its totals are computed
            // from Data.
            PRDataNumbers = GetPRNumbers();            
        }

        private DataTable GetPRNumbers()
        {
            // An empty filter returns every row, sorted by requisition number from highest to
            // lowest.
            var list = Data.Select(string.Empty, "PRNumber desc") as UserDS.LineItemRow[];
            DataTable prNumbers = new DataTable();
            prNumbers.Columns.Add("PRNumber");
            prNumbers.Columns.Add("Plant");
            prNumbers.Columns.Add("PlantDesc");
            prNumbers.Columns.Add("VendorName");
            prNumbers.Columns.Add("TotalValue");
            prNumbers.Columns.Add("TotalValueNumeric", typeof(decimal));
            prNumbers.Columns.Add("DisplayHeaderInfo");
            prNumbers.Columns.Add("DisplayOverallApprovalButton");
            prNumbers.Columns.Add("OverallRelease");

            // Copied before any rows are added, so it starts empty with the same columns, ready
            // for the re-sorted rows.
            var prNumbersSorted = prNumbers.Copy();

            foreach (UserDS.LineItemRow userDs in list)
            {
                // Only the first row seen for each requisition creates a summary row, so Plant,
                // VendorName and OverallRelease come from that row.
                if (prNumbers.Select("PRNumber= '" + userDs.PRNumber + "'").Length == 0)
                {
                    DataRow dr = prNumbers.NewRow();
                    dr["PRNumber"] = userDs.PRNumber;
                    dr["Plant"] = userDs.Plant;
                    dr["PlantDesc"] = F4GetLookupDesc("PLANT", userDs.Plant, ExpressPage.F4LayoutFormat.Compact);
                    dr["VendorName"] = F4GetLookupDesc("VENDOR", userDs.VendorId, ExpressPage.F4LayoutFormat.Compact);
                    // Sums Total over every line of the requisition: lines of 100.5 and 20 give
                    // "120.50" here and 120.5 in TotalValueNumeric.
                    dr["TotalValue"] = string.Format("{0:0.00}", Data.Compute("Sum(Total)", "PRNumber='" + userDs.PRNumber + "'"));
                    // The cast to decimal expects the Total column to hold decimals.
                    dr["TotalValueNumeric"] = (decimal)Data.Compute("Sum(Total)", "PRNumber='" + userDs.PRNumber + "'");
                    dr["DisplayHeaderInfo"] = SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.DisplayHeaderInfo);
                    // The overall approve button appears only when the isDalvavik setting is off,
                    // the tab is not Pipeline, and the requisition's OverallRelease is "X".
                    dr["DisplayOverallApprovalButton"] = SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.isDalvavik) == false && CurrentTabPosition != TabList.Pipeline && userDs.OverallRelease == "X";
                    dr["OverallRelease"] = userDs.OverallRelease;
                    prNumbers.Rows.Add(dr);
                }
            }

            // With header info on, rows are re-ordered by total value, largest first; for example
            // totals of 50, 300 and 120 come out as 300, 120, 50. Otherwise they stay in
            // requisition-number order.
            if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.DisplayHeaderInfo))
            {

                foreach (DataRow sortednumbers in prNumbers.Select(string.Empty, "TotalValueNumeric desc"))
                {
                    prNumbersSorted.ImportRow(sortednumbers);
                }

                return prNumbersSorted;
            }

            return prNumbers;

        }


        #endregion




        protected void btnRefresh_Click(object sender, EventArgs e)
        {
            // A full reload of the unfiltered list starting from page 1.
            RefreshList(true);
         }




        /// <summary>
        /// The ASP Net rendering check must be circumvented so that controls can be
        /// rendered outside the server form.  It does not block standard full ASP net rendering.
        /// </summary>
        /// <param name="control"></param>
        public override void VerifyRenderingInServerForm(Control control)
        {
        }

        public bool HasDataRecords
        {
            get
            {
                // The PRDataNumbers getter falls back to an empty table, so this reports whether
                // the summary has any requisitions.
                if (PRDataNumbers == null) return false;

                return PRDataNumbers.Rows.Count > 0;
            }
        }

        
        public bool InitialCacheCompleted
        {
            get
            {
                return BLayerCommon.CacheEngineBase.Loaded;
            }
        }

        public string GetSubString(string val, int length)
        {
            // Cuts the string to at most length characters: ("Purchase", 4) gives "Purc", and
            // ("PO", 4) gives "PO". A null val throws NullReferenceException.
            return val.Substring(0, val.Length > length ? length : val.Length);
        }

        private UserDS.LineItemDataTable Data
        {
            // Null until GetPRList has run with a loaded cache; Render checks for that before
            // reading counts.
            get { return (UserDS.LineItemDataTable)PageStore[this, "LineItemDataTable"]; }
            set { PageStore[this, "LineItemDataTable"] = value; }
        }

        private DataTable PRDataNumbers
        {
            // Returns a new empty table when nothing is stored, so callers can read Rows.Count
            // without a null check.
            get { return (DataTable)PageStore[this, "PRDataNumbers"] ?? new DataTable(); }
            set { PageStore[this, "PRDataNumbers"] = value; }
        }

        public bool NoFiltersSet
        {
            // True only when the stored flag is true and the user is on the MyQueue tab.
            get { return PageStore[this, "NoFiltersSet"] != null && ((bool)PageStore[this, "NoFiltersSet"] == true && CurrentTabPosition == TabList.MyQueue); }
            set { PageStore[this, "NoFiltersSet"] = value; }
        }

        public bool NoRecordsFoundWithPRNumber
        {
            // True when a requisition number was given, for example through the Id query value,
            // but no summary rows matched it.
            get { return HasDataRecords == false && string.IsNullOrEmpty(PRNumber) == false; }
        }

        protected void btnOK_Click(object sender, EventArgs e)
        {
           // Redirecting to the bare page drops the Id and Page query values, so the full list
           // shows again from page 1.
           Response.Redirect("Default.aspx");
        }

        protected void btnReject_Click(object sender, EventArgs e)
        {
            try
            {
                // Credential validators run only for user/password sign-in; under SSO there are no
                // typed credentials to check.
                if (!IsSSOEnabledWeb)
                {
                    Validate(((Button)sender).Parent);
                }

                // The button's CommandArgument carries the requisition number for its row.
                string prNumber = ((Button)sender).CommandArgument;

                // Save the username for next time 
                if (!IsSSOEnabledWeb)
                {
                    var ctlUserName = ((Button)sender).Parent.FindControl("txtUserName") as TextBox;
                    // Keeps the typed user name for five years so UserName can pre-fill it next
                    // time; a missing text box stores an empty string.
                    HttpCookie cookie = new HttpCookie("ExpressPRUserName", (ctlUserName == null) ? string.Empty : ctlUserName.Text);
                    cookie.Expires = DateTime.Today.AddYears(5);
                    Response.Cookies.Add(cookie);
                }




                // Filled by CacheEngine with the rejected requisition's lines, which are then
                // passed on to the confirmation email.
                UserDS.LineItemDataTable overallPRLine = new UserDS.LineItemDataTable();
                List<ValidationMsg> validations = new List<ValidationMsg>();

                // Work our what control values to use
                var usernameCtl = ((Button)sender).Parent.FindControl("txtUserName") as TextBox;
                var passwordCtl = ((Button)sender).Parent.FindControl("txtPassword") as UserPasswordCtl;
                var passwordWinCtl = ((Button)sender).Parent.FindControl("txtWinPassword") as UserPasswordCtl;

                // A single sign on is using the win control
                var checkPassword = string.Empty;
                // The Windows password control is present only in some layouts; without it an
                // empty password is sent under SSO.
                if (passwordWinCtl != null)
                {
                    checkPassword = passwordWinCtl.Text;
                }

                var txtControl = ((Button)sender).Parent.FindControl("txtComments") as TextBox;

                // Under SSO the session user name and the Windows password are sent; otherwise the
                // typed user name and password are used, so those controls must exist in the row's
                // container.
                if (!CacheEngine.RejectOverallPurchaseReq(prNumber
                                                        ,
                                                        out validations,
                                                        IsSSOEnabledWeb ? UserSession.UserDetails.UserName : usernameCtl.Text,
                                                        IsSSOEnabledWeb ? checkPassword : passwordCtl.Text,
                                                        UserSession.UserDetails.FirstName,
                                                        UserSession.UserDetails.LastName,
                                                        UserSession.UserDetails.UserId,
                                                        WebAuthenticationMethod,
                                                        Request, CacheEngineBase.Channel.Web,
                                                        txtControl.Text, out overallPRLine))
                {
                    // On failure, each validation message becomes a page error, and the
                    // OverallApprovePopup is shown again so the user sees the messages.
                    foreach (var msg in validations)
                    {
                        AddError(msg.Message);

                    }
                    WriteValidationMsg(((Button)sender).Parent.FindControl("messages") as HtmlGenericControl, string.Empty);
                    var popExtender = ((Button)sender).Parent.FindControl("OverallApprovePopup") as ModalPopupExtender;
                    if (popExtender != null)
                    {
                        popExtender.Show();
                    }

                }
                else
                {
                    // Check whether a notification email needs to be raised.
                    if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.IsEmailOnSubmission))
                    {
                        // The creator confirmation email is sent only when email on submission is
                        // enabled, together with the rejected lines and the comment.
                        new Email().SendCreatorConfirmationEmail(UserSession.UserDetails.FirstName, UserSession.UserDetails.LastName,
                                                                 prNumber, overallPRLine, txtControl.Text, false);
                    }


                    // On success the summary popup is shown; its OK button runs btnSummary_Click,
                    // which refreshes the list.
                    WriteValidationMsg(messagesummary, "The purchase requisition has successfully been rejected.");
                    SummaryPopup.Show();

                }
            }
            catch (Exception exp)
            {
                logger.ErrorException(exp.Message, exp);
                AddError(exp.Message);
                WriteValidationMsg(((Button)sender).Parent.FindControl("messages") as HtmlGenericControl, string.Empty);

                // After an exception, the row's ApprovePopup is the one shown again, not
                // OverallApprovePopup.
                var popExtender = ((Button)sender).Parent.FindControl("ApprovePopup") as ModalPopupExtender;
                if (popExtender != null)
                {
                    popExtender.Show();
                }
            }
        }

        protected void btnApprove_Click(object sender, EventArgs e)
        {
            try
            {
                if (!IsSSOEnabledWeb)
                {
                    Validate(((Button)sender).Parent);

                }

                string prNumber = ((Button)sender).CommandArgument;

                List<string> releaseCodes = new List<string>();


                // Gathers the release codes whose check boxes are ticked in this row's
                // rptReleaseCode; the label text is the code itself.
                foreach (RepeaterItem item in ((Repeater)((Button)sender).Parent.FindControl("rptReleaseCode")).Items)
                {
                    var checkbox = (CheckBox)item.FindControl("chkReleaseCode");
                    var label = (Label)item.FindControl("lblReleaseCode");

                    if (checkbox.Checked)
                    {
                        releaseCodes.Add(label.Text);
                    }
                }

                // Approving with no release code selected adds an error, which stops the approval
                // below.
                if (releaseCodes.Count == 0)
                {
                    AddError("Please select at least one release code before approving.");
                }


                // Any message, including ones raised by Validate above, ends the handler before
                // the cookie is written or CacheEngine is called.
                if (HasValidationMessages)
                {
                    WriteValidationMsg(((Button)sender).Parent.FindControl("messages") as HtmlGenericControl, string.Empty);
                    var popExtender = ((Button)sender).Parent.FindControl("OverallApprovePopup") as ModalPopupExtender;
                    if (popExtender != null)
                    {
                        popExtender.Show();
                    }

                    return;
                }


                // Save the username for next time 
                if (!IsSSOEnabledWeb)
                {
                    var ctlUserName = ((Button)sender).Parent.FindControl("txtUserName") as TextBox;
                    HttpCookie cookie = new HttpCookie("ExpressPRUserName", (ctlUserName == null) ? string.Empty : ctlUserName.Text);
                    cookie.Expires = DateTime.Today.AddYears(5);
                    Response.Cookies.Add(cookie);
                }



                List<ValidationMsg> validations = new List<ValidationMsg>();

                // Work our what control values to use
                var usernameCtl = ((Button)sender).Parent.FindControl("txtUserName") as TextBox;
                var passwordCtl = ((Button)sender).Parent.FindControl("txtPassword") as UserPasswordCtl;
                var passwordWinCtl = ((Button)sender).Parent.FindControl("txtWinPassword") as UserPasswordCtl;

                // A single sign on is using the win control
                var checkPassword = string.Empty;
                if (passwordWinCtl != null)
                {
                    checkPassword = passwordWinCtl.Text;
                }

                var txtControl = ((Button)sender).Parent.FindControl("txtComments") as TextBox;

                // Unlike reject, this goes through a CacheEngine instance and passes the whole
                // UserDetails object together with the selected release codes.
                if (!new CacheEngine().ApproveOverallPurchaseReq(prNumber
                                                        , out validations,
                                                        IsSSOEnabledWeb ? UserSession.UserDetails.UserName : usernameCtl.Text,
                                                        IsSSOEnabledWeb ? checkPassword : passwordCtl.Text,
                                                        UserSession.UserDetails, WebAuthenticationMethod, Request,
                                                        CacheEngineBase.Channel.Web, txtControl.Text,
                                                         releaseCodes))
                {
                    foreach (var msg in validations)
                    {
                        AddError(msg.Message);

                    }

                    WriteValidationMsg(((Button)sender).Parent.FindControl("messages") as HtmlGenericControl, string.Empty);
                    var popExtender = ((Button)sender).Parent.FindControl("OverallApprovePopup") as ModalPopupExtender;
                    if (popExtender != null)
                    {
                        popExtender.Show();
                    }

                }
                else
                {
                    // The success path shows the same summary popup as a rejection does.
                    WriteValidationMsg(messagesummary, "The purchase requisition has successfully been approved");
                    SummaryPopup.Show();

                }



            }
            catch (Exception exp)
            {
                logger.ErrorException(exp.Message, exp);
                AddError(exp.Message);
                WriteValidationMsg(((Button)sender).Parent.FindControl("messages") as HtmlGenericControl, string.Empty);

                var popExtender = ((Button)sender).Parent.FindControl("ApprovePopup") as ModalPopupExtender;
                if (popExtender != null)
                {
                    popExtender.Show();
                }


            }
        }




        protected void rptLineItems_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Header, footer and separator items have no data row, so they are skipped.
            if (e.Item.ItemType != ListItemType.Item && e.Item.ItemType != ListItemType.AlternatingItem) return;


            // Each item's data is a DataRowView over a PRDataNumbers row, so it has the summary
            // columns built in GetPRNumbers.
            var parameters = ((System.Data.DataRowView)e.Item.DataItem);


            var lineItemCtl = ((LineItem)e.Item.FindControl("ctlLineItem"));
            // The LineItem control gets the requisition number, the full Data table, and whether
            // OverallRelease is "X".
            lineItemCtl.Populate(parameters["PRNumber"].ToString(), Data, parameters["OverallRelease"].ToString() == "X");



            // V 1.1.0.8 Display the data of the items

            if (Convert.ToBoolean(parameters["DisplayOverallApprovalButton"]))
            {
                ((HtmlAnchor)e.Item.FindControl("ApproveTabLink")).Attributes.Add("rel", e.Item.FindControl("ApproveBoxApprove").ClientID);
                ((HtmlAnchor)e.Item.FindControl("ReleaseCodeTabLink")).Attributes.Add("rel", e.Item.FindControl("ApproveBoxReleaseLevel").ClientID);
                // Build the approval tab now.

                BuildApprovalTab(e.Item.FindControl("ApproveBox").ClientID, e.Item.FindControl("ApproveBoxApprove").ClientID,
                    e.Item.FindControl("ApproveBoxReleaseLevel").ClientID);

                // The tab links' rel attributes were set above to the content ClientIDs; the
                // script from BuildApprovalTab uses them to pick which panel to show.
                Repeater ctl = ((Repeater)e.Item.FindControl("rptReleaseCode"));

                // Gives a list of allowable each of steps:XX
                var allApproveReleaseCodes = CacheEngine.GetAllowableApproveReleaseCodes(parameters["PRNumber"].ToString(), UserSession.UserDetails.UserId, IsAdminOrPowerUser, false);

                List<string> onlyReleaseCodes = new List<string>();
                foreach (var release in allApproveReleaseCodes)
                {
                    // Drops the first six characters of each allowable entry and keeps the rest as
                    // the release code. An entry shorter than six characters throws
                    // ArgumentOutOfRangeException.
                    var relCode = release.Substring(6);
                    // Removes duplicate codes and keeps the order in which each code first
                    // appeared, so each code gets one check box.
                    if (!onlyReleaseCodes.Contains(relCode))
                    {
                        onlyReleaseCodes.Add(relCode);
                    }

                }

                ctl.DataSource = onlyReleaseCodes;
                ctl.DataBind();
            }




        }

        protected void btnBulkApprove_Click(object sender, EventArgs e)
        {
            try
            {


                // Clear any error labels
                bulkmessages.Visible = false;
                // Clears results from an earlier bulk run, so only this run's messages are shown.
                bulkmessages.InnerText = string.Empty;
                bulksummarymessage.Visible = false;
                bulksummarymessage.InnerText = string.Empty;

                if (!IsSSOEnabledWeb)
                {
                    // User and password fields are checked only for user/password sign-in.
                    if (!txtBulkPassword.IsValidData)
                    {
                        AddError(txtBulkPassword.ValidDataErrorReason);
                    }
                    if (!txtBulkUserName.IsValidData)
                    {
                        AddError(txtBulkUserName.ValidDataErrorReason);
                    }

                }

                // The Windows password is checked whenever the web SAP login ticket
                // Windows-password method is active, whether or not SSO is on.
                if ((IsWebSAPLoginTicketWinPwdMethod) && (txtBulkWinPassword.IsValidData == false))
                {
                    AddError(txtBulkWinPassword.ValidDataErrorReason);
                }



                // Save the username for next time 

                HttpCookie cookie = new HttpCookie("ExpressPRUserName", txtBulkUserName.Text);
                // The cookie is written before the validation result is looked at, and also under
                // SSO, so even a rejected attempt updates the stored name.
                cookie.Expires = DateTime.Today.AddYears(5);
                Response.Cookies.Add(cookie);


                // Each entry is the row's hidden requisition value, a pipe, and one checked step:
                // a row with value P and checked steps A and B gives "P|A" and "P|B".
                List<string> tempBulkcbo = new List<string>();

                foreach (RepeaterItem item in rptLineItems.Items)
                {
                    var li = (LineItem)item.FindControl("ctlLineItem");
                    var hiddenControl = (HiddenField)item.FindControl("hiddenPRItem");
                    List<string> stepCheckbox = li.GetPRBulkApproveDalvavikCheckedItems;

                    var prItem = hiddenControl.Value;
                    foreach (string s in stepCheckbox)
                    {
                        tempBulkcbo.Add(prItem + "|" + s);
                    }

                }



                // Nothing checked in any row adds an error, so an empty bulk request never reaches
                // CacheEngine.
                if (tempBulkcbo.Count == 0)
                {
                    AddError("Please select at least one requisition to bulk approve");

                }











                // On validation errors the messages go into the popup; the return still passes
                // through finally, which shows the popup again.
                if (HasValidationMessages)
                {
                    WriteValidationMsg(bulkmessages, string.Empty);


                    return;
                }




                List<ValidationMsg> validations = new List<ValidationMsg>();


                // The isDalvavik setting chooses between the two bulk methods; both take the same
                // arguments. Under SSO the password comes from txtBulkWinPassword.
                if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.isDalvavik))
                {
                    new CacheEngine().BulkApprovePurchaseReqDalvavik(tempBulkcbo,
                                                    out validations,
                                                    IsSSOEnabledWeb ? UserSession.UserDetails.UserName : txtBulkUserName.Text,
                                                    IsSSOEnabledWeb ? txtBulkWinPassword.Text : txtBulkPassword.Text,
                                                    UserSession.UserDetails, WebAuthenticationMethod, Request,
                                                    CacheEngineBase.Channel.Web, txtBulkComments.Text,
                                                    IsAdminOrPowerUser);
                }
                else
                {

                    new CacheEngine().BulkApprovePurchaseReq(tempBulkcbo,
                                                    out validations,
                                                    IsSSOEnabledWeb ? UserSession.UserDetails.UserName : txtBulkUserName.Text,
                                                    IsSSOEnabledWeb ? txtBulkWinPassword.Text : txtBulkPassword.Text,
                                                    UserSession.UserDetails, WebAuthenticationMethod, Request,
                                                    CacheEngineBase.Channel.Web, txtBulkComments.Text,
                                                    IsAdminOrPowerUser);
                }
                // The run counts as a success only when CacheEngine returned no validation
                // messages.
                if (validations.Count == 0)
                {
                    WriteValidationMsg(bulksummarymessage, null, "All selected requisitions were successfully approved");

                    // 1 records a successful bulk run and 0 a failed one; the page can read
                    // BulkPRStatus to show the result.
                    BulkPRStatus = 1;



                }
                else
                {
                    // V 1.1.0.13 Allow error to be comma seperated.
                    List<ValidationMsg> messages = new List<ValidationMsg>();
                    messages.Add(new ValidationMsg("Bulk Approve", EventLogEntryType.Error, "Not all requisitions were approved - please review the error messages"));
                    WriteValidationMsg(bulksummarymessage, messages, "");

                    WriteVariedValidationMsg(bulksummarymessage, validations);

                    BulkPRStatus = 0;
                }
                // Clears the popup's cancel control before it is shown again with the results.
                BulkApprovePopup.CancelControlID = string.Empty;
                // V 1.1.0.6 - we should refresh the pr numbers anyway.
                CurrentPage = 1;
                // The list is reloaded from page 1 whether the run succeeded or not, so approved
                // requisitions drop out of the list.
                GetPRList(string.Empty);
                GetPagedData(CurrentPage, PRDataNumbers, ref pager, "Default.aspx", string.Empty, rptLineItems);
                return;


            }

            catch (Exception exp)
            {

                logger.ErrorException(exp.Message, exp);
                AddError(exp.Message);

                List<ValidationMsg> messages = new List<ValidationMsg>();
                messages.Add(new ValidationMsg("Bulk Approve", EventLogEntryType.Error, "Not all requisitions were approved - please review the error messages"));
                WriteValidationMsg(bulksummarymessage, messages, "");

                // After an exception, the page's collected validation messages, including the
                // exception text, are written into bulkmessages.
                WriteVariedValidationMsg(bulkmessages, ValidationMessages);

                BulkPRStatus = 0;


            }
            finally
            {
                // Runs on every path, including the early return for validation errors, so the
                // bulk popup always comes back with its messages.
                BulkApprovePopup.Show();
            }
        }

        protected void btnBulkClose_Click(object sender, EventArgs e)
        {
            // Clear any error labels
            bulkmessages.Visible = false;
            bulkmessages.InnerText = string.Empty;
            bulksummarymessage.Visible = false;
            bulksummarymessage.InnerText = string.Empty;

            // Closing the popup resets the status and clears the messages, so the next open starts
            // empty.
            BulkPRStatus = 0;
        }

        protected void btnSummary_Click(object sender, EventArgs e)
        {
            // Refreshes the list without going back to page 1, so the user stays where they were
            // after approving or rejecting.
            RefreshList(false);
        }

        public void ShowPopupSummary(string message)
        {
            // Reuses the same summary popup that the approve and reject handlers show on success.
            WriteValidationMsg(messagesummary, message);
            SummaryPopup.Show();
        }



        protected override void OnPreRender(EventArgs e)
        {
            ClientScriptManager clst = Page.ClientScript;
            // The block is registered once under the page's ClientID. It holds the script that
            // ItemDataBound appended while the repeater was bound earlier in the request.
            if (!clst.IsClientScriptBlockRegistered(ClientID))
            {
                clst.RegisterClientScriptBlock(GetType(), ClientID, ApprovalTabScript);
            }

            base.OnPreRender(e);




        }

        public string ApprovalTabScript
        {

            // Each BuildApprovalTab call appends to this value, and nothing in this class clears
            // it.
            get { return (string)PageStore[this, "ApprovalTabScript"]; }
            set { PageStore[this, "ApprovalTabScript"] = value; }


        }

        public bool PRBulkApproval
        {
            // Bulk approval needs the isBulkApproveEnable setting and at least one requisition in
            // the list.
            get { return BLayerCommon.SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.isBulkApproveEnable) && HasDataRecords; }
        }

        public int BulkPRStatus
        {
            // 0 not run.
            // 1 passed.
            // 2 passed with warnings.
            // 3 failed.

            get { return PageStore[this, "BulkPRStatus"] == null ? 0 : (int)PageStore[this, "BulkPRStatus"]; }
            // An absent value reads as 0. In this page, btnBulkApprove_Click sets 1 or 0 and
            // btnBulkClose_Click sets 0.
            set { PageStore[this, "BulkPRStatus"] = value; }

        }


        /// <summary>
        /// This method produces enough javascript for tabbed display of approval steps.
        /// </summary>
        /// <param name="approvalBox"></param>
        /// <param name="approveTab"></param>
        /// <param name="releaseCodeTab"></param>
        private void BuildApprovalTab(string approvalBox, string approveTab, string releaseCodeTab)
        {
            // When the DOM is ready, the script hides the release-code panel, and each header link
            // click marks that link active, hides all panels and shows the panel whose id is the
            // link's rel. It needs jQuery on the page.
            string script = "<script type='text/javascript'>" +
                            "$(document).ready(function() {" +
                                "$('#" + approvalBox + " .content#" + releaseCodeTab + "').hide();" +
                                "$('#" + approvalBox + " .header ul a').click(function(){" +
                                 "$('#" + approvalBox + " .header ul a').removeClass('active');" +
                                 "$(this).addClass('active');" +
                                 "$('#" + approvalBox + " .content').hide();" +
                                 "$('#" + approvalBox + "').find('#' + $(this).attr('rel')).show();" +
                                 "return false;" +
                             "});" +
                             "});" +
                             "</script>";



            // Appends rather than replaces, so every row with an overall approval button adds its
            // own tab script.
            ApprovalTabScript += script;
        }
    } //page

} // namespace
