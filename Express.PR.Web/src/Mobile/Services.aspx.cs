/*
 * Lists the service lines of one requisition item in a repeater, identified by the PRNumber and
 * Item query string values kept in the page store. The item is first looked up with the current
 * user's id. Only when that lookup succeeds are its service items fetched and bound; otherwise the
 * not-found panel is shown.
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
    public partial class Services : ExpressPage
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
            // Data is bound only on the first request; on postback the repeater is restored from
            // view state.
            if (IsPostBack) return;

            Boolean dataNotFound = false;
            this.PRNumber = Request.QueryString.Get("PRNumber");
            this.Item = Request.QueryString.Get("Item");

            // Assigned by the lookup and read only on the branch where the lookup returned true.
            LineItemRow lineItemRow;

            if (String.IsNullOrEmpty(this.PRNumber))
            {
                // A missing or empty PR number shows the not-found panel without any cache engine
                // call.
                dataNotFound = true;
            }
            else if (CacheEngine.GetUserPurchReqItem(UserSession.UserDetails.UserId, this.PRNumber, this.Item, out lineItemRow))
            {
                // Uses the item number from the row that was found, not the raw query string
                // value.
                rptSevices.DataSource = CacheEngine.GetServiceItems(this.PRNumber,
                    lineItemRow.Item);
                rptSevices.DataBind();
            }
            else
            {
                dataNotFound = true;
            }
            // The two panels are mutually exclusive, so the page shows either the services or the
            // not-found message.
            divPRNotFound.Visible = dataNotFound;
            divPRFound.Visible = !dataNotFound;
        }
    }
}
