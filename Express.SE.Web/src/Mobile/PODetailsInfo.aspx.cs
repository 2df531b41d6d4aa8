/*
 * Shows one purchase order on the mobile site. The PO number, item and entry sheet id come from
 * the query string; on the first load the PO details are fetched through CacheData and kept in
 * PageStore as PODetailsRecord, and POFound records whether that lookup succeeded.
 */
using BLayer;
using Express.Common.Web;
using Express.Common.Web.Helper;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using NLog;

namespace Express.SE.Web.Mobile
{
    public partial class PODetailsInfo : ExpressPage
    {
        #region Event Handlers

        /// <summary>
        /// The query values are copied on every request, postbacks included, while the lookup runs
        /// only on the first load; a missing number or a null result sets POFound false and leaves
        /// PODetailsRecord unset.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            PONumber = Request.QueryString.Get("Id");
            POItem = Request.QueryString.Get("item");
            EntrySheetId = Request.QueryString.Get("EntrySheetId");

            if (IsPostBack == true)
                return;

            if (string.IsNullOrEmpty(PONumber))
            {
                POFound = false;
                return;
            }
            PODetails poDetails = CacheData.GetPurchaseOrderDetails(PONumber, false);
            if (poDetails == null)
            {
                POFound = false;
                return;
            }
            this.PODetailsRecord = poDetails;
            POFound = true;
        }

        /// <summary>
        /// Returns to the mobile list page.
        /// </summary>
        protected void btnOK_Click(object sender, EventArgs e)
        {
            Response.Redirect("Default.aspx");
        }

        #endregion Event Handlers
        /// <summary>
        /// Held in PageStore and set only after a non-null lookup, together with POFound true.
        /// </summary>
        public PODetails PODetailsRecord
        {
            get
            {
                return (PODetails)PageStore[this, "PODetailsRecord"];
            }
            set
            {
                PageStore[this, "PODetailsRecord"] = value;
            }
        }


        public string PONumber
        {
            get
            {
                return (string)PageStore[this, "PONumber"];
            }
            set
            {
                PageStore[this, "PONumber"] = value;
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


        public string POItem
        {
            get
            {
                return (string)PageStore[this, "POItem"];
            }
            set
            {
                PageStore[this, "POItem"] = value;
            }
        }


        /// <summary>
        /// Has no default for an unset value, so it must be set before it is read.
        /// </summary>
        public bool POFound
        {
            get
            {
                return (bool)PageStore[this, "POFound"];
            }
            set
            {
                PageStore[this, "POFound"] = value;
            }
        }

        private static Logger logger = LogManager.GetCurrentClassLogger();
    }

}
