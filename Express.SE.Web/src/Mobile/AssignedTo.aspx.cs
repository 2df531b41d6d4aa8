/*
 * Lists the users notified about one service entry sheet by binding the sheet's UserNotifiedList
 * to rptAssighedTo. The sheet id comes from the query string; the sheet is taken from the session
 * copy that Approve also keeps under the same key when the id matches, or loaded through
 * CacheEngine otherwise.
 */
using BLayer;
using Express.Common.Web.Helper;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Express.SE.Web.Mobile
{
    public partial class AssignedTo : ExpressPage
    {
        #region Event Handlers

        /// <summary>
        /// Lookup and binding run on the first load only; a missing id or a failed lookup sets
        /// EntrySheetFound false and binds nothing.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {

            EntrySheetId = Request.QueryString.Get("Id");
            if (IsPostBack == true)
                return;

            if (string.IsNullOrEmpty(EntrySheetId))
            {
                EntrySheetFound = false;
                return;
            }

            EntrySheet entrySheet;
            EntrySheetFound = GetSESDetails(out entrySheet);
            if (EntrySheetFound == false)
            {
                return;
            }

            this.EntrySheetDetails = entrySheet;

            this.rptAssighedTo.DataSource = this.EntrySheetDetails.UserNotifiedList;
            this.rptAssighedTo.DataBind();
        }


        #endregion Event Handlers


        /// <summary>
        /// Works like Approve's version, but clears only the cached sheet before the lookup and
        /// discards the PO details that CacheEngine returns.
        /// </summary>
        private bool GetSESDetails(out EntrySheet entrySheet)
        {
            if (EntrySheetDetails != null && EntrySheetDetails.EntrySheetId == EntrySheetId)
            {
                entrySheet = this.EntrySheetDetails;
                return true;
            }

            this.EntrySheetDetails = null;
            PODetails poDetails;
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

        /// <summary>
        /// Has no default for an unset value, so it must be set before it is read.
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
    }
}
