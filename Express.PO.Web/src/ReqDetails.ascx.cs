using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BLayer;

namespace Express.PO.Web
{
    /// <summary>
    /// Displays the Requisition Lines
    /// </summary>
    public partial class ReqDetails : Express.Common.Web.Helper.ExpressControl
    {
        /// <summary>
        /// Populates the control with some Requisition Data
        /// </summary>
        /// <param name="reqNo">The requisition number</param>
        /// <param name="itemNo">The item number</param>
        public void Populate(string reqNo, string itemNo)
        {
            this.ReqNo = reqNo;
            this.ItemNo = itemNo;
            // ReqNo and ItemNo are stored even for an empty number, so HasRequisition then reports
            // false.
            if (reqNo == string.Empty) return;

            // The first call for a number builds its details; later calls reuse the cached entry.
            if (!CacheEngine.RequisitionList.ContainsKey(reqNo))
                CacheEngine.RequisitionList.Add(reqNo, new RequisitionDetails(reqNo));

           // This must be set before DataBind, because rptItems_ItemDataBound reads ReqDetailInfo
           // for each row.
           this.ReqDetailInfo = CacheEngine.RequisitionList[reqNo];
           this.lblNotes.Text = this.ReqDetailInfo.HeaderText;

           rptItems.DataSource = this.ReqDetailInfo.ItemDetails;
           rptItems.DataBind();
        }

        /// <summary>
        /// Clicking on the Data Bound Event...
        /// </summary>
        /// <param name="sender">The object that called the event</param>
        /// <param name="e">The event that was called</param>
        protected void rptItems_ItemDataBound(Object sender, RepeaterItemEventArgs e)
        {
            // Header, footer and separator rows carry no data item, so only item rows get values;
            // the cast below expects ItemDetails to hold BAPIEBAN rows.
            if (e.Item.ItemType != ListItemType.Item && e.Item.ItemType != ListItemType.AlternatingItem) return;
            GetPRDetails.BAPIEBAN r = (GetPRDetails.BAPIEBAN)e.Item.DataItem;
            ((HtmlGenericControl)e.Item.FindControl("spnNetValue")).InnerText = ReqDetailInfo.NetValue(r).ToString("#,##0.00");
            ((HtmlGenericControl)e.Item.FindControl("spnTotalValue")).InnerText = ReqDetailInfo.TotalValue(r).ToString("#,##0.00");
        }

        /// <summary>
        /// Resolves the control id.
        /// </summary>
        /// <param name="sender">The object that called the event.</param>
        /// <param name="e">The <see cref="AjaxControlToolkit.ResolveControlEventArgs"/> instance containing the event data.</param>
        protected void cpeMoreDetails_ResolveControlId(object sender, AjaxControlToolkit.ResolveControlEventArgs e)
        {
            // Only the sender's siblings are searched and the first matching ID wins; with no
            // match e.Control is left unset.
            foreach (Control c in ((Control)sender).Parent.Controls)
                if (c.ID == e.ControlID)
                {
                    e.Control = c;
                    break;
                }
        }

        /// <summary>
        /// Returns true if we have information on a requisition attached to this control...
        /// </summary>
        public bool HasRequisition
        {
            get
            {
                return string.IsNullOrEmpty(this.ReqNo) == false;
            }
        }

        /// <summary>
        /// The Requistion Number
        /// </summary>
        public string ReqNo
        {
            get { return (string)this.PageStore[this, "ReqNo"]; }
            set { this.PageStore[this, "ReqNo"] = value; }
        }

        /// <summary>
        /// The Item Number
        /// </summary>
        public string ItemNo
        {
            get { return (string)this.PageStore[this, "ItemNo"]; }
            set { this.PageStore[this, "ItemNo"] = value; }
        }


        /// <summary>
        /// The Requistion Detail Info pulled from SAP
        /// </summary>
        public RequisitionDetails ReqDetailInfo
        {
            get { return (RequisitionDetails)this.PageStore[this, "ReqDetailInfo"]; }
            set { this.PageStore[this, "ReqDetailInfo"] = value; }
        }
    }
}
