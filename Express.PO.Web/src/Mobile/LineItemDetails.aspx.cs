/*
 * Shows one line item of a purchase order on the mobile site. Page_Load reads the PO number, item
 * number and optional Mode from the query string and keeps them in PageStore-backed properties. It
 * fetches the whole order through CacheEngine and keeps the header row plus the one line-item row
 * whose Item matches. The other properties expose those rows, a lazily built PODetails and a
 * system setting, and the back link returns to POApprove with the same query string.
 */
using System;
using Express.Common.Web.Helper;
using BLayer;
using BLayerCommon;
using Express.Common;
using System.Web.UI;
using System.Web.UI.HtmlControls;
namespace Express.PO.Web.Mobile
{
    public partial class LineItemDetails : ExpressPage
    {
        #region Internal member variables
        /// <summary>
        /// Has no IsPostBack check, so the query string is reread and the order fetched again on
        /// every request, postbacks included.
        /// </summary>
        protected void Page_Load(object sender, System.EventArgs e)
        {
            this.PONumber = Request.QueryString.Get("PONumber");
            this.LineItem = Request.QueryString.Get("item");

            // When Mode is present, "1" stores true and any other value stores false; when it is
            // absent, the getter returns false unless a value was stored earlier.
            if (Request.QueryString.Get("Mode") != null) 
            {
                this.CancelReleaseMode = Request.QueryString.Get("Mode") == "1";
            }

            this.HeaderCaption.InnerText = string.Format(Resources.ExpressPO.LineItem0, this.LineItem);
            UserDS.HeaderRow headerRow;
            UserDS.LineItemDataTable lineItemTable;
            UserProfile.tblUserDataTable allowedApproversTable;
            // Only an empty-string value skips the fetch and the back link; Get returns null for
            // an absent key, and null passes this check.
            if(this.PONumber != string.Empty && this.LineItem != string.Empty)
            {
                // If the lookup returns false, HeaderRecord and ReqRow are not assigned here.
                if (new CacheEngine().GetPurchaseOrder(PONumber, UserSession.UserDetails.UserId, IsAdminOrPowerUser, out headerRow, out lineItemTable, out allowedApproversTable, this.CancelReleaseMode))
                {
                    HeaderRecord = headerRow;
                    //Finding the line item maching the one given in the querystring
                    foreach (UserDS.LineItemRow lineItem in lineItemTable.Rows)
                    {
                        // Plain string comparison with the item from the query string; the first
                        // match wins, and with no match ReqRow is not assigned.
                        if (lineItem.Item == LineItem)
                        {
                            ReqRow = lineItem;
                            break;
                        }
                    }
                }
                // Passing the full query string back keeps PONumber and Mode, which POApprove
                // reads to reopen the same order in the same mode.
                this.lnkback.HRef = "POApprove.aspx?" + Request.QueryString.ToString();
            }
            
        }
        #endregion
        #region Properties
        /// <summary>
        /// Gets or sets the purchase order number
        /// </summary>
        public string PONumber
        {
            get { return (string)this.PageStore[this, "PONumber"]; }
            set { this.PageStore[this, "PONumber"] = value; }
        }

        public bool CancelReleaseMode
        {
            get 
            {
                if (this.PageStore[this, "CancelReleaseMode"] == null)
                    return false;
                else
                    return (bool)this.PageStore[this, "CancelReleaseMode"]; 
            }
            set { this.PageStore[this, "CancelReleaseMode"] = value; }
        }

        /// <summary>
        /// Gets or sets the selected Requisition Datarow
        /// </summary>
        public UserDS.LineItemRow ReqRow
        {
            get { return (UserDS.LineItemRow)this.PageStore[this, "ReqRow"]; }
            set { this.PageStore[this, "ReqRow"] = value; }
        }

        /// <summary>
        /// Gets or sets the selected Header record
        /// </summary>
        public UserDS.HeaderRow HeaderRecord
        {
            get { return (UserDS.HeaderRow)this.PageStore[this, "HeaderRecordAtLineItem"]; }
            set { this.PageStore[this, "HeaderRecordAtLineItem"] = value; }
        }

        public bool HasRequisition
        {
            // Reads ReqRow, which Page_Load assigns only when a matching line item is found.
            get { return !string.IsNullOrEmpty(this.ReqRow.RequisitionNo); }
        }

        /// <summary>
        /// Gets or sets the selected Purchase requisition
        /// </summary>
        public string LineItem
        {
            get { return (string)this.PageStore[this, "LineItem"]; }
            set { this.PageStore[this, "LineItem"] = value; }
        }

        public PODetails POInfo
        {
            get
            {
                // Built on first access from the stored PONumber, then reused for the life of this
                // page instance, because it is kept in a plain field rather than in PageStore.
                if (this.POInfoInt == null)
                {
                    this.POInfoInt = new PODetails(this.PONumber);
                } 
                return this.POInfoInt;
            }
        }

        public bool ShowDownPmt
        {
            get
            {
                return SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.EnableDownPayment);
            }
        }
        #endregion
        #region Internal variables
        private PODetails  POInfoInt;
        #endregion
    }
}
