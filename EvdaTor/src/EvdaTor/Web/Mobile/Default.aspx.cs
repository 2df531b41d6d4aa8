/*
 * Mobile start page that lists blocked invoices in pages. The first plain request calls GetList,
 * which waits for the cache to load and puts either every blocked invoice (Admin tab, admins or
 * power users) or the current user's queue into Data. GetList then pages Data into rptInvoice and
 * writes a summary line. A request with a "Page" query value re-pages the Data already stored
 * instead of fetching again. The sort order is kept in the session.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Express.Common.Web.Helper;
using Express.Common.Web.InputControls;
using Common.Web.Logic;
using BLayer;
using BLayerCommon;


namespace EvdaTor.Web.Mobile
{
    public partial class Default : ExpressPage
    {
        #region Page methods

        protected void Page_Load(object sender, EventArgs e)
        {
            // A "Page" value re-pages the stored Data with the stored sort, and a non-numeric
            // value makes int.Parse throw.
            if (Request.QueryString["Page"] != null)
            {
                //set current page on query string parameter
                CurrentPage = int.Parse(Request.QueryString["Page"].ToString());
                //need to refresh on viewstate:Page is arrived via URL, but might have been cached for so need to refresh
                GetPagedData(CurrentPage, Data, ref pager, "Default.aspx", SortExpression, rptInvoice);
            }
            if (!IsPostBack && Request.QueryString["Page"] == null)
                GetList(false);
        }

        private void GetList(bool reload)
        {
            // Until the cache is loaded, Data is left as it was and only InitialCacheCompleted is
            // cleared, so HasDataRecords is false on a first visit.
            if (!CacheEngineBase.Loaded)
            {
                //block the call, keep retrying untill cache is done
                InitialCacheCompleted = false;
                return;
            }
            InitialCacheCompleted = true;

            //Load the data depending on the type of DV view
            if (CurrentTabPosition == TabList.Admin && IsAdminOrPowerUser)
                Data = CacheEngine.GetAllBlockedInvoicesSummary();
            else
            {
                // Users who are not admins or power users fall through to their own queue, even on
                // the Admin tab.
                Data = CacheEngine.GetUsersQueueSummary(CurrentUserQueue);
            }
            // Freshly fetched data always starts on page 1.
            CurrentPage = 1;
            GetPagedData(CurrentPage, Data, ref pager, "Default.aspx", SortExpression, rptInvoice);
            switch (CurrentTabPosition)
            {
                case TabList.Invoice:
                    infotext.InnerText = UserSession.UserDetails.FirstName + ", you have " + Data.Rows.Count + " blocked invoices awaiting release.";
                    break;
                case TabList.UserTask:
                    // On the UserTask tab the text names the owner of CurrentUserQueue, and the
                    // last name is replaced by asterisks when IsLastNameHidden is on.
                    BLayerCommon.UserProfile.tblUserRow user = BLayerCommon.LookupCache.GetRegisteredUser(CurrentUserQueue);
                    infotext.InnerText = user.FirstName + " " + 
                        (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.IsLastNameHidden) ? "******" : user.LastName) + " has " + Data.Rows.Count + " blocked invoices awaiting approval.";
                    break;
                case TabList.Admin:
                    //Get number or records for all records in cache
                    infotext.InnerText = "There are " + Data.Rows.Count + " blocked invoices awating release in " + ApplicationName + ".";
                    break;
             }
        }

        #endregion

        #region Event methods

        protected void btnRefresh_Click(object sender, EventArgs e)
        {
            // restart with current filter
            SortExpression = string.Empty;
            // An empty sort makes SortExpression fall back to "DocumentId desc".
            CurrentPage = 1;
            GetList(true);
        }

        #endregion

        #region Properties

        public bool HasDataRecords
        {
            get { return Data != null ? Data.Rows.Count > 0 : false; }
        }

        public DataTable Data
        {
            get { return (DataTable)PageStore[this, "HeaderDataTable"]; }
            set { PageStore[this, "HeaderDataTable"] = value; }
        }

        private string SortExpression
        {
            get { return Session["SortExpression"] == null ? "DocumentId desc" : (string)Session["SortExpression"]; }
            set { Session["SortExpression"] = value; }
        }

        #endregion
    }
}
