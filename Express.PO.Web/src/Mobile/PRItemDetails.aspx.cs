/*
 * Shows one item of a purchase requisition on the mobile site. On the first request, Page_Load
 * stores the requisition number, item number, PO number and PO item from the query string and sets
 * the caption. It gets the requisition's details from CacheEngine.RequisitionList, creating and
 * adding them when absent, and keeps the detail row whose Preq_Item matches. All of this lives in
 * PageStore-backed properties, and postbacks do nothing here.
 */
using System;
using Express.Common.Web.Helper;
using BLayer;

namespace Express.PO.Web.Mobile
{
	public partial class PRItemDetails : ExpressPage
	{
		protected void Page_Load(object sender, System.EventArgs e)
		{
            if (!this.IsPostBack)
            {
                this.PRNumber = Request.QueryString.Get("PRNumber");
                this.ItemNo = Request.QueryString.Get("Item");
                this.PONumber = Request.QueryString.Get("PONumber");
                this.POItem = Request.QueryString.Get("POItem");
                // For PRNumber "100" and Item "10" the caption reads "Req - 100 / Item - 10"; no
                // resource string is used.
                this.PRHeader.InnerText = "Req - " + this.PRNumber + " / Item - " + this.ItemNo;
                // RequisitionList is reached through the CacheEngine type rather than an instance.
                // A RequisitionDetails built here is therefore found by later lookups for the same
                // number instead of being created again.
                if (!CacheEngine.RequisitionList.ContainsKey(this.PRNumber))
                {
                    RequisitionDetails req = new RequisitionDetails(this.PRNumber);
                    CacheEngine.RequisitionList.Add(this.PRNumber, req);
                }
                this.ReqDetailInfo = CacheEngine.RequisitionList[this.PRNumber];

                // The first item whose Preq_Item equals the query value wins; without a match,
                // Item is not assigned.
                foreach (GetPRDetails.BAPIEBAN debantable in this.ReqDetailInfo.ItemDetails)
                {
                    if (debantable.Preq_Item == this.ItemNo)
                    {
                        this.Item = debantable;
                        break;
                    }
                }
            }
		}
        public RequisitionDetails ReqDetailInfo
        {
            get { return (RequisitionDetails)this.PageStore[this, "ReqDetailInfo"]; }
            set { this.PageStore[this, "ReqDetailInfo"] = value; }
        }
        /// <summary>
        /// Gets or sets the Requisition Number
        /// </summary>
        public string PRNumber
        {
            get { return (string)this.PageStore[this, "PRNumber"]; }
            set { this.PageStore[this, "PRNumber"] = value; }
        }
        /// <summary>
        /// Gets or sets the Requisition Item Number
        /// </summary>
        public string ItemNo
        {
            get { return (string)this.PageStore[this, "ItemNo"]; }
            set { this.PageStore[this, "ItemNo"] = value; }
        }
        /// <summary>
        /// Gets or sets the Purchase Order Number
        /// </summary>
        public string PONumber
        {
            get { return (string)this.PageStore[this, "PONumber"]; }
            set { this.PageStore[this, "PONumber"] = value; }
        }
        /// <summary>
        /// Gets or sets the Purchase Order Item Number
        /// </summary>
        public string POItem
        {
            get { return (string)this.PageStore[this, "POItem"]; }
            set { this.PageStore[this, "POItem"] = value; }
        }
        /// <summary>
        /// Gets or sets the Requisition Item Datarow
        /// </summary>
        public global::GetPRDetails.BAPIEBAN Item
        {
            get { return (global::GetPRDetails.BAPIEBAN)this.PageStore[this, "Item"]; }
            set { this.PageStore[this, "Item"] = value; }
        }
    }
}
