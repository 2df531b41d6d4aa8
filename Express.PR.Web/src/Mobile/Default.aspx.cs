/*
 * Builds the mobile list of purchase requisitions awaiting approval and handles bulk approval from
 * that list. On the first request, Page_Load reads the page number and an optional requisition
 * number from the query string and calls GetPRList. GetPRList fetches line items from CacheEngine
 * for the current tab and queue, optionally narrows them to one requisition and stores them in
 * Data. It then writes a summary sentence and pages one repeater row per distinct requisition.
 * rptLineItems_ItemDataBound hands each row's requisition number and the whole Data table to a
 * LineItem control. btnBulkApprove_Click collects the checked items from those controls, sends
 * them to CacheEngine, shows the results and rebuilds the list.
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
using System.Web.UI.HtmlControls;
using System.Data;
using Common.Utility;
using NLog;
using Express.Common.Web.Helper;

namespace Express.PR.Web.Mobile
{
    public class Default : ExpressApprovalPage
    {
        protected Equal ltLogic;
        protected Equal lgLogic;
        protected HtmlGenericControl infotext;
        protected Equal Equal2;
        protected Equal Equal6;
        protected global::Common.Web.InputControls.Write PRNumberlabel;
        protected Repeater rptLineItems;
        protected Equal Equal1;
        protected HtmlGenericControl summarymessage;
        protected HtmlGenericControl messages;
        protected Equal SSOEnabledCheck;
        protected global::Common.Web.InputControls.TextBox txtUserName;
        protected Express.Common.Web.InputControls.UserPasswordCtl txtPassword;
        protected Equal Equal7;
        protected Equal Equal11;
        protected Express.Common.Web.InputControls.UserPasswordCtl txtWinPassword;
        protected global::Common.Web.InputControls.TextBox txtComments;
        protected Button btnApprove;
        protected Equal Equal3;
        protected HtmlGenericControl pager;
        protected Equal Equal4;
        protected Equal Equal5;

        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Holds the CSS class given to the last bound row, and rptLineItems_ItemDataBound flips it
        /// between two values so that neighbouring rows alternate. Because it starts as "item blue
        /// clearfix", the first bound row gets "item clearfix" and the second gets "item blue
        /// clearfix".
        /// </summary>
        private string ItemStyle = "item blue clearfix";
        /// <summary>
        /// Plain field, not kept in PageStore, so it holds a value only while the first request
        /// runs Page_Load; on postbacks it starts empty and HasPRNumber reads false.
        /// </summary>
        private string _PRNumber = string.Empty;

        /// <summary>
        /// Line items for the current list, kept in PageStore across postbacks so that row binding,
        /// GetPRNumbers and NotFoundWithPRNumber all read the table GetPRList stored last.
        /// </summary>
        private UserDS.LineItemDataTable Data
        {
            get
            {
                return (UserDS.LineItemDataTable)(PageStore[this, "LineItemDataTable"]);
            }
            set { PageStore[this, "LineItemDataTable"] = value; }
        }

        public string PRNumber
        {
            get
            {
                return _PRNumber;
            }
            set { _PRNumber = value; }
        }

        public bool HasPRNumber
        {
            get
            {
                return !String.IsNullOrEmpty(this.PRNumber);
            }
        }

        /// <summary>
        /// Reads false until something is stored. GetPRList sets it to true only when the cache is
        /// not loaded, and to false on every other path, whether or not rows are found.
        /// </summary>
        public bool RecordsFound
        {
            get
            {
                return (PageStore[this, "RecordsFound"] != null) && (bool)(PageStore[this, "RecordsFound"]);
            }
            set { PageStore[this, "RecordsFound"] = value; }
        }

        /// <summary>
        /// Set to true by GetPRList only when the fetched list is empty and the user has no
        /// UserFilter rows; nothing in this class sets it back to false.
        /// </summary>
        public bool NoFiltersSet
        {
            get
            {
                if (PageStore[this, "NoFiltersSet"] == null) return false;
                return (bool)(PageStore[this, "NoFiltersSet"]);
            }
            set { PageStore[this, "NoFiltersSet"] = value; }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // A missing Page parameter restarts paging at page 1; any other value goes through
                // int.Parse, so a non-numeric value throws a FormatException.
                if (Request.QueryString["Page"] == null)//reset Current Page on next search
                    CurrentPage = 1;
                else if (Request.QueryString["Page"] != null)
                    CurrentPage = int.Parse(Request.QueryString["Page"].ToString());

                // Id carries a single requisition number; when present, GetPRList narrows the list
                // to that requisition and replaces the info text.
                if (Request.QueryString["Id"] != null)
                {
                    this.PRNumber = Request.QueryString["Id"].ToString();
                }
                // Postbacks do not rebuild the list here; btnBulkApprove_Click calls GetPRList
                // itself after its approval call.
                GetPRList(this.PRNumber);
            }
        }

        private void GetPRList(string purchReqNumber)
        {
            // While the cache is not loaded, the method stops before touching Data, the info text
            // or the repeater.
            if (!CacheEngineBase.Loaded)
            {
                this.RecordsFound = true;
                return;
            }

            this.RecordsFound = false;

            // A user's own id is not used as an "other" queue: on that tab the queue is replaced
            // by int.MinValue before the cache lookup below.
            if (this.CurrentTabPosition == TabList.OtherQueues && this.CurrentUserQueue == UserSession.UserDetails.UserId)
            {
                this.CurrentUserQueue = int.MinValue;
            }

            UserDS.LineItemDataTable dt;

            // Only an admin or power user on the ViewAll tab gets every requisition; anyone else,
            // including a non-admin on ViewAll, gets the items for CurrentUserQueue.
            if (this.CurrentTabPosition == TabList.ViewAll && this.IsAdminOrPowerUser)
            {
                CacheEngine.GetAllPurchaseReqs(out dt);
            }
            else
            {
                CacheEngine.GetUsersPurchaseReqs(this.CurrentUserQueue, out dt);
            }
            this.Data = dt;

            // An empty list combined with zero UserFilter rows for the current user marks
            // NoFiltersSet.
            if (dt.Count == 0)
                if (new UserFilter().GetByUserId(UserSession.UserDetails.UserId).Rows.Count == 0) this.NoFiltersSet = true;

            //Expression based purchReq Number search
            if (purchReqNumber != string.Empty)
            {
                // The select reads the PRNumber property; on the first request it holds the same
                // value that Page_Load passed in. Matching rows are copied into a new table, which
                // replaces Data, so the paging and counts below see only that requisition.
                UserDS.LineItemDataTable tabMyList = new UserDS.LineItemDataTable();
                DataRow[] dr = dt.Select("PRNumber='" + PRNumber + "'");
                foreach (DataRow item in dr)
                {
                    tabMyList.ImportRow(item);
                }
                this.Data = tabMyList;
            }

            // One row per requisition, so the counts below count requisitions rather than line
            // items; for example, five line items spread over two requisitions report 2.
            DataTable distinctPRs = GetPRNumbers();

            switch (this.CurrentTabPosition)
            {
                case TabList.MyQueue:
                    infotext.InnerText = UserSession.UserDetails.FirstName + ", you have " + distinctPRs.Rows.Count.ToString() + " purchase requisitions awaiting approval.";
                    break;

                case TabList.OtherQueues:
                    // When the ExpressCensorDelegations setting is on, the queue owner's last name
                    // is shown as asterisks.
                    BLayerCommon.UserProfile.tblUserRow drUser = BLayerCommon.LookupCache.GetRegisteredUser(this.CurrentUserQueue);
                    infotext.InnerText = drUser.FirstName + " " +
                                         (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.ExpressCensorDelegations) ?
                                          "******" :
                                          drUser.LastName) + " has " + distinctPRs.Rows.Count.ToString() + " purchase requisitions awaiting approval.";
                    break;

                case TabList.ViewAll:
                    infotext.InnerText = "There are " + distinctPRs.Rows.Count.ToString() + " purchase requisitions awaiting approval in " + ApplicationName + ".";
                    break;

                default: break;
            }

            // With a requisition number, this message overwrites the tab text. InnerHtml is used
            // so that the link renders, and the first name and the number from the query string
            // are HTML-encoded first.
            if (HasPRNumber) { infotext.InnerHtml = HttpUtility.HtmlEncode(UserSession.UserDetails.FirstName) + ", requisition #" + HttpUtility.HtmlEncode(PRNumber) + " requires approval. To view all items in your queue click <a href='default.aspx'>here</a>"; }
            // Passes the distinct requisition table, the current page and the pager control to
            // GetPagedData together with rptLineItems, whose rows are then filled by
            // rptLineItems_ItemDataBound.
            GetPagedData(CurrentPage, distinctPRs, ref pager, "Default.aspx", string.Empty, rptLineItems);
        }

        protected void rptLineItems_ItemDataBound(Object sender, RepeaterItemEventArgs e)
        {

            // Header, footer and separator items carry no data row and are skipped.
            if (e.Item.ItemType != ListItemType.Item && e.Item.ItemType != ListItemType.AlternatingItem)
                return;

            DataRowView drv = (DataRowView)e.Item.DataItem;

            // The Req No label is written unless the row is an overall release ("X") outside the
            // ViewAll tab. Even then it is written only when the requisition has fewer than two
            // line items in Data, so a requisition with three items gets no label here.
            if (!(CurrentTabPosition != TabList.ViewAll && drv["OverallRelease"].ToString() == "X"))
            {
                if (Data.Select("PRNumber='" + drv["PRNumber"] + "'").GetLongLength(0) < 2)
                {
                    ((HtmlGenericControl)(e.Item.FindControl("ReqNo"))).InnerText = "Req No: " + drv["PRNumber"];
                }
            }
            LineItem _lineItem = (LineItem)e.Item.FindControl("ctlLineItem");
            ItemStyle = ItemStyle == "item clearfix" ? "item blue clearfix" : "item clearfix";

            // Each LineItem receives the full Data table together with the requisition number, not
            // a table holding only its own rows.
            _lineItem.Populate(drv["PRNumber"].ToString(), Data, ItemStyle);

        }
        public bool IsPRBulkApproveDalvavik
        {
            // Read from SystemSetting on every access; this page does not cache the value.
            get { return SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.IsPRBulkApproveDalvavik); }
        }

        /// <summary>
        /// Sorts Data by PRNumber descending and keeps the first row seen for each number, together
        /// with that row's OverallRelease flag. Each row runs a Select against the table built so
        /// far, so the work grows with rows times distinct requisitions. An empty Data gives an
        /// empty table with both columns.
        /// </summary>
        private DataTable GetPRNumbers()
        {
            DataRow[] filteredRows = Data.Select(String.Empty, "PRNumber desc");
            DataTable distinctPRNumbers = new DataTable();
            distinctPRNumbers.Columns.Add("PRNumber");
            distinctPRNumbers.Columns.Add("OverallRelease");
            foreach (DataRow row in filteredRows)
            {
                string filter = row["PRNumber"].ToString();
                if (distinctPRNumbers.Select("PRNumber= '" + filter + "'").Length == 0)
                {
                    distinctPRNumbers.Rows.Add(new object[] {
            filter, row["OverallRelease"].ToString()});
                }
            }
            return distinctPRNumbers;
        }

        /// <summary>
        /// True only when a requisition number was given and the narrowed Data came out empty. It
        /// is false before any data is stored, and on postbacks, where PRNumber is empty.
        /// </summary>
        public bool NotFoundWithPRNumber
        {
            get
            {
                if (Data == null) { return false; }
                return Data.Rows.Count == 0 && this.HasPRNumber;
            }
        }

        protected void btnBulkApprove_Click(object sender, EventArgs e)
        {
            try
            {
                // Messages from an earlier attempt are cleared first so that only this attempt's
                // results show.
                messages.Visible = false;
                messages.InnerText = string.Empty;
                summarymessage.Visible = false;
                summarymessage.InnerText = string.Empty;

                // User name and password are checked only when web single sign-on is off; the
                // Windows password is checked separately whenever that login method is on.
                if (!IsSSOEnabledWeb)
                {
                    if (!txtPassword.IsValidData) { AddError(txtPassword.ValidDataErrorReason); }
                    if (!txtUserName.IsValidData) { AddError(txtUserName.ValidDataErrorReason); }
                }
                if (IsWebSAPLoginTicketWinPwdMethod && !txtWinPassword.IsValidData) { AddError(txtWinPassword.ValidDataErrorReason); }



                // The cookie is written before the validation return below, so even a rejected
                // attempt remembers the typed name for five years.
                HttpCookie cookie = new HttpCookie("ExpressPRUserName", txtUserName.Text);
                cookie.Expires = DateTime.Today.AddYears(5);
                Response.Cookies.Add(cookie);

                List<string> selected_items = new List<string>();

                // Each selection becomes one string made of the row's hidden requisition number, a
                // "|" and one checked item returned by that row's LineItem control.
                foreach (RepeaterItem rptRow in rptLineItems.Items)
                {
                    LineItem ucLineItem = (LineItem)rptRow.FindControl("ctlLineItem");
                    List<string> pr_items = ucLineItem.GetPRBulkApproveDalvavikCheckedItems;
                    string pr_number = ((HiddenField)rptRow.FindControl("hiddenPRItem")).Value;
                    foreach (string item in pr_items)
                    {
                        selected_items.Add(pr_number + "|" + item);
                    }
                }

                if (selected_items.Count == 0) { AddError("Please select at least one requisition to approve"); }

                // Any error from the credential or selection checks stops here, before the cache
                // call.
                if (HasValidationMessages)
                {
                    WriteValidationMsg(messages, string.Empty);
                    return;
                }

                List<ValidationMsg> returnTable = new List<ValidationMsg>();

                // With SSO, the session user name and the Windows password field are sent; without
                // it, the typed name and password are sent.
                if (new CacheEngine().BulkApprovePurchaseReqDalvavik(selected_items, out returnTable, IsSSOEnabledWeb ? UserSession.UserDetails.UserName : txtUserName.Text,
                                                         IsSSOEnabledWeb ? txtWinPassword.Text : txtPassword.Text,
                                                            UserSession.UserDetails, WebAuthenticationMethod, Request, CacheEngineBase.Channel.Web, txtComments.Text, IsAdminOrPowerUser))
                {
                    WriteValidationMsg(summarymessage, null, "");
                    WriteVariedValidationMsg(messages, returnTable);
                    // Paging restarts at page 1 for the list rebuilt below.
                    CurrentPage = 1;

                }
                else
                {
                    // When the call reports failure, a fixed summary is shown and the per-item
                    // results are still written from returnTable.
                    List<ValidationMsg> x = new List<ValidationMsg>();
                    x.Add(new ValidationMsg("Bulk Approve", System.Diagnostics.EventLogEntryType.Error, "Not all requisitions were approved - please review the error messages"));
                    WriteValidationMsg(summarymessage, x, "");
                    WriteVariedValidationMsg(messages, returnTable);

                }
                // Whether the call succeeded or failed, the list is rebuilt from the cache without
                // a requisition filter.
                GetPRList(string.Empty);

            }
            catch (Exception ex)
            {
                // On an exception the message is logged and added as an error, then shown under
                // the same summary as a partial failure; GetPRList is not rerun on this path.
                logger.ErrorException(ex.Message, ex);
                AddError(ex.Message);
                List<ValidationMsg> x = new List<ValidationMsg>();
                x.Add(new ValidationMsg("Bulk Approve", System.Diagnostics.EventLogEntryType.Error, "Not all requisitions were approved - please review the error messages"));
                WriteValidationMsg(summarymessage, x, "");
                WriteVariedValidationMsg(messages, ValidationMessages);
            }

        }
    }
}
