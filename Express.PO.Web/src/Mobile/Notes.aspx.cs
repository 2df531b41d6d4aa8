/*
 * Shows the header text and header note of a purchase order on the mobile site. Page_Load reads
 * PONumber and the optional Mode from the query string and sets the caption. It fetches the order
 * through CacheEngine.GetPurchaseOrder, copies the two header fields into text areas, and points
 * the back link at POApprove with the same query string.
 */
using System;
using Express.Common.Web.Helper;
using BLayerCommon;
using BLayer;

namespace Express.PO.Web.Mobile
{
	public partial class Notes : ExpressPage
	{
		protected void Page_Load(object sender, System.EventArgs e)
		{
            this.PONumber = Request.QueryString.Get("PONumber");
            // Mode "1" stores true and any other value false; without Mode the stored value is
            // kept, and an unset value reads as false.
            if (Request.QueryString.Get("Mode") != null)
            {
                this.CancelReleaseMode = Request.QueryString.Get("Mode") == "1";
            }            
			this.POHeader.InnerText = string.Format(Resources.ExpressPO.PurchaseOrder0, this.PONumber);
            UserDS.HeaderRow headerRow;
            UserDS.LineItemDataTable lineItemTable;
            UserProfile.tblUserDataTable allowedApproversTable;
            // When the lookup fails, the text areas are left as they are, but the back link below
            // is still set.
            if (new CacheEngine().GetPurchaseOrder(PONumber, UserSession.UserDetails.UserId, IsAdminOrPowerUser, out headerRow, out lineItemTable, out allowedApproversTable, this.CancelReleaseMode))
            {
                this.lblHeaderText.Text = headerRow.HeaderText;
                this.lblHeaderNote.Text = headerRow.HeaderNote;
            }
            this.lnkback.HRef = "POApprove.aspx?" + Request.QueryString.ToString();
		}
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
        #endregion
	}
}
