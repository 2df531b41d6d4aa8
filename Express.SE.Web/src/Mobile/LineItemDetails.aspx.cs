/*
 * Shows one service line of a service entry sheet, chosen by the Id and Item query values.
 * Page_Load stores both ids and gets the sheet through GetSESDetails, which reuses the sheet held
 * in session when its id matches and otherwise loads it from the cache engine. It then finds the
 * line and its account assignment. EntrySheetFound is false when the Id is empty, the sheet can't
 * be loaded or the line isn't present. Sheet and PO details live in session, and the other values
 * in PageStore.
 */
using BLayer;
using BLayerCommon;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Express.Common.Web.Helper;
using System.Security.Authentication;
using static BLayerCommon.UserProfile;
using NLog;

namespace Express.SE.Web.Mobile
{
    public partial class LineItemDetails : ExpressPage
    {
        #region Event Handlers

        /// <summary>
        /// Shows one service line of a sheet, chosen by the Id and Item query values.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Both ids are read on every request, postbacks included, before the early return, so
            // the stored values always follow the current query string.
            EntrySheetId = Request.QueryString.Get("Id");
            ServiceItemId = Request.QueryString.Get("Item");
            // On a postback the line, the account assignment and the found flag are not
            // recomputed, so the values stored on the first load stay in place.
            if (IsPostBack == true)
                return;


            // A missing or empty Id stops before any lookup, so ServiceItem and AccountAssignment
            // are not set on this request.
            if (string.IsNullOrEmpty(EntrySheetId))
            {
                EntrySheetFound = false;
                return;
            }

            EntrySheet entrySheet;
            PODetails poDetails;
            // poDetails is filled only because GetSESDetails returns it; Page_Load does not use
            // it.
            EntrySheetFound = GetSESDetails(out entrySheet, out poDetails);
            if (EntrySheetFound == false)
            {
                EntrySheetFound = false;
                return;
            }

            // The first service whose Line_No equals the Item value is used; no match leaves
            // ServiceItem null and the page reports not found.
            foreach (GetDetails.BAPIESLL ses in entrySheet.Entrysheet_Services)
            {
                if (ses.Line_No == ServiceItemId)
                {
                    ServiceItem = ses;
                    break;
                }
            }

            if (ServiceItem == null)
            {
                EntrySheetFound = false;
                return;
            }

            // The account assignment is the one the service line is charged to.
            AccountAssignment = CacheData.GetAccountAssignmentRecord(entrySheet, ServiceItem);

            // Storing the sheet in session lets a later request for the same Id, such as another
            // line of it, skip the cache lookup in GetSESDetails.
            this.EntrySheetDetails = entrySheet;
            EntrySheetFound = true;
        }

        #endregion Event Handlers

        private bool GetSESDetails(out EntrySheet entrySheet, out PODetails poDetails)
        {
            // Reuse needs the stored sheet's id to equal the query Id exactly; for example,
            // opening Item 20 after Item 10 of the same sheet takes this branch.
            if (EntrySheetDetails != null && EntrySheetDetails.EntrySheetId == EntrySheetId)
            {
                entrySheet = this.EntrySheetDetails;
                poDetails = this.PODetailsInfo;
                return true;
            }

            // Both session entries are cleared first so a failed lookup leaves no stale sheet for
            // other pages.
            this.PODetailsInfo = null;
            this.EntrySheetDetails = null;
            // The result of GetEntrySheetProfile is returned unchanged and becomes the found flag
            // in Page_Load.
            return CacheEngine.GetEntrySheetProfile(EntrySheetId, out entrySheet, out poDetails);
        }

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

        public GetDetails.BAPIESKN AccountAssignment
        {
            get
            {
                return (GetDetails.BAPIESKN)PageStore[this, "AccountAssignment"];
            }
            set
            {
                PageStore[this, "AccountAssignment"] = value;
            }
        }
        public GetDetails.BAPIESLL ServiceItem
        {
            get
            {
                // Stored without the page key, unlike the other values on this page.
                return (GetDetails.BAPIESLL)PageStore["ServiceItem"];
            }
            set
            {
                PageStore["ServiceItem"] = value;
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

        public string ServiceItemId
        {
            get
            {
                return (string)PageStore[this, "ServiceItemId"];
            }
            set
            {
                PageStore[this, "ServiceItemId"] = value;
            }
        }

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

        private static Logger logger = LogManager.GetCurrentClassLogger();
    }
}
