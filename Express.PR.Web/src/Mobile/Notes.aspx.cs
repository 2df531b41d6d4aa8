/*
 * Shows the header note, item note and item text of one requisition item, identified by the
 * PRNumber and Item query string values. Both values are kept in the page store so they stay
 * available on postback, and the lookup passes the current user's id along with them. A missing PR
 * number or a failed lookup shows the not-found panel instead.
 */
using System;

using Express.Common.Web.Helper;

using System.Web.UI;
using System.Web.UI.WebControls;
using Common.Utility;

using Common.Web.InputControls;
using Common.Web.Logic;
using BLayer;
using static BLayer.UserDS;
using NLog;

namespace Express.PR.Web.Mobile
{
    public partial class Notes : ExpressPage
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        public String PRNumber
        {
            get { return (String)this.PageStore[this, "PRNumber"]; }
            set { this.PageStore[this, "PRNumber"] = value; }
        }

        public String Item
        {
            get { return (String)this.PageStore[this, "Item"]; }
            set { this.PageStore[this, "Item"] = value; }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Text boxes are filled only on the first request; on postback they keep their posted
            // values.
            if (IsPostBack) return;

            Boolean dataNotFound = false;
            this.PRNumber = Request.QueryString.Get("PRNumber");
            this.Item = Request.QueryString.Get("Item");

            // Assigned by the lookup and read only on the branch where the lookup returned true.
            LineItemRow lineItemRow;

            // An empty or absent PR number skips the cache engine call entirely; Item is passed on
            // even when it is empty.
            if (String.IsNullOrEmpty(this.PRNumber))
            {
                dataNotFound = true;
            }
            else if (CacheEngine.GetUserPurchReqItem(UserSession.UserDetails.UserId, this.PRNumber, this.Item, out lineItemRow))
            {
                this.txtHeaderText.Text = lineItemRow.HeaderNote;
                this.txtItemNote.Text = lineItemRow.ItemNotes;
                this.txtItemText.Text = lineItemRow.ItemText;
            }
            else
            {
                dataNotFound = true;
            }
            // Exactly one of the two panels is visible after the first load.
            divPRNotFound.Visible = dataNotFound;
            divPRFound.Visible = !dataNotFound;
        }
    }
}
