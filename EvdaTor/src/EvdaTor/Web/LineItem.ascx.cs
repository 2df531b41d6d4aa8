/*
 * Renders one invoice line item as a user control. Populate takes an invoice profile and one
 * invoice item, looks up the matching PO item, its account assignment and its goods-receipt
 * history, and keeps them in PageStore. It then binds the history, sorted by Hist_Type, to
 * rptHistory, where rptHistory_DataBound fills lookup descriptions and keeps running totals per
 * history type in plain fields. OnPreRender adds the jQuery scripts for the details toggle and the
 * tab strip. Populate must run before properties such as HasGoodReceipts can return anything but
 * false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Common.Web.Logic;
using BLayer;
using Express.Common.Web.Helper;
using Common.Web.InputControls;

namespace EvdaTor.Web
{
    public partial class LineItem : ExpressControl
    {
        #region Events

        protected override void OnPreRender(System.EventArgs e)
        {
            ClientScriptManager cs = Page.ClientScript;

            if (!cs.IsClientScriptBlockRegistered(base.ClientID))
            {
                // Both scripts go into one block keyed by this control's ClientID and are built
                // from this instance's element IDs, so several line items on one page each get
                // their own handlers.
                cs.RegisterClientScriptBlock(GetType(), this.ClientID,
                  BuildDetailsToggle(clickitem.ClientID, detailsRow.ClientID) + "    "
               + BuildTabToggle());
                cs.RegisterClientScriptBlock(GetType(), this.ClientID, BuildTabToggle());
            }
            base.OnPreRender(e);
        }
        #endregion

        #region Events


        /// <summary>
        /// A totals row reports the previous history type's group, so it becomes visible on the
        /// first item of each new type. Example with types E, E, Q: the first E starts the sums
        /// because CurrentHistType was empty, the second E adds to them, and Q shows the E sums,
        /// resets them and starts counting Q.
        /// </summary>
        protected void rptHistory_DataBound(object sender, RepeaterItemEventArgs e)
        {
            // Only Item and AlternatingItem rows carry a BAPIEKBE in DataItem, so every other item
            // type is skipped.
            if (e.Item.ItemType != ListItemType.Item && e.Item.ItemType != ListItemType.AlternatingItem)
                return;
            SapConnector.BAPIEKBE goodReceipt = (SapConnector.BAPIEKBE)e.Item.DataItem;

            HtmlGenericControl movementdesc = (HtmlGenericControl)e.Item.FindControl("movementdesc");
            movementdesc.InnerText = F4GetLookupDesc("MOVE_TYPE", goodReceipt.Move_Type, ExpressPage.F4LayoutFormat.Key);
            movementdesc = (HtmlGenericControl)e.Item.FindControl("debitcreditdesc");
            movementdesc.InnerText = F4GetLookupDesc("DB_CR_IND", goodReceipt.Db_Cr_Ind, ExpressPage.F4LayoutFormat.Key);

            //display the totals row only if there wass a hist type change
            HtmlTableRow totalsrow = (HtmlTableRow)e.Item.FindControl("totalsrow");
            bool showTotal = !(CurrentHistType == string.Empty || CurrentHistType == goodReceipt.Hist_Type);
            totalsrow.Visible = showTotal;
            if (showTotal)
            {
                HtmlGenericControl totalqty = (HtmlGenericControl)e.Item.FindControl("totalqty");
                // The format gives thousands separators and two decimals, so 1234.5 shows as
                // 1,234.50 and 0 shows as .00.
                totalqty.InnerText = QuantityTotal.ToString("#,###.00");
                HtmlGenericControl totalamt = (HtmlGenericControl)e.Item.FindControl("totalamt");
                totalamt.InnerText = AmountTotal.ToString("#,###.00");
                HtmlGenericControl totaldesc = (HtmlGenericControl)e.Item.FindControl("HistoryTypeDescription");
                totaldesc.InnerText = CacheEngine.GetHistoryTypeDescription(CurrentHistType)+ " Total:";
                //new history type, so clear the totals
                QuantityTotal = 0;
                AmountTotal = 0;
            }
            // Indicator "S" adds the quantity and value and any other indicator subtracts them; an
            // "S" row of 10 followed by another row of 4 leaves a total of 6.
            QuantityTotal += goodReceipt.Db_Cr_Ind == "S" ? goodReceipt.Quantity : -goodReceipt.Quantity;
            AmountTotal += goodReceipt.Db_Cr_Ind == "S" ? goodReceipt.Val_Forcur : -goodReceipt.Val_Forcur;
            // This value is remembered for the next item's comparison.
            CurrentHistType = goodReceipt.Hist_Type;
        }

        #endregion

        #region public methods

        /// <summary>
        /// Obtains the line item component from Express and populates its data
        /// </summary>
        public void Populate(InvoiceProfile profile, EvdaTor.SAPConnector.BAPI_INCINV_DETAIL_ITEM invoiceitem)
        {
            InvoiceCurrency = profile.Invoice.HeaderData.Currency;
            InvoiceLineItem = invoiceitem;
            POLineItem = InvoiceProfile.GetPOItemRecord(profile, invoiceitem.Po_Number, invoiceitem.Po_Item);
            POLineItemAssignment = InvoiceProfile.GetPOItemAccountAssignmentRecord(profile, invoiceitem.Po_Number, invoiceitem.Po_Item);
            List<SapConnector.BAPIEKBE> currentItemHistory;
            List<SapConnector.BAPIEKBE> sortedItemHistory;
            // GetItemsHistory returns the list kept as GoodReceiptsTotal and fills two lists: the
            // item's own transactions, which HasGoodReceipts counts, and the list shown in
            // rptHistory.
            GoodReceiptsTotal = InvoiceProfile.GetItemsHistory(profile, invoiceitem.Po_Number, invoiceitem.Po_Item, out currentItemHistory, out sortedItemHistory);
            GoodReceiptTransactions = currentItemHistory;
            // Sorting by Hist_Type puts rows of one type next to each other, which the group
            // totals in rptHistory_DataBound depend on.
            sortedItemHistory.Sort(delegate(SapConnector.BAPIEKBE p1, SapConnector.BAPIEKBE p2) { return p1.Hist_Type.CompareTo(p2.Hist_Type); });
            rptHistory.DataSource = sortedItemHistory;
            rptHistory.DataBind();
            ctlVariance.Populate(profile, invoiceitem);
        }

        #endregion

        #region private static methods
        
        /// <summary>
        /// On DOM ready, clicking the clickable row shows the details row if it is hidden and hides
        /// it otherwise; returning false stops the browser's default click action. Doubled braces
        /// are literal braces under String.Format.
        /// </summary>
        private static string BuildDetailsToggle(string clickItem, string detailsRow)
        {
            return "<script type='text/javascript'>" +
                String.Format(
                    @"$(document).ready(function() {{" +
                    "$('#{0}').click(function()" +
                    "{{" +
                    "if ($('#{1}').is(':hidden')) {{$('#{1}').show();}} else {{$('#{1}').hide();}}" +
                    "return false;" +
                    "}});" +
                   "}});"
                    , clickItem, detailsRow)
                + "</script>";
        }

        /// <summary>
        /// On DOM ready, the cost, sources and history panes inside box1 are hidden. A header link
        /// click marks only that link active, hides every .content pane and shows the pane whose id
        /// equals the link's rel attribute, so each rel must hold a pane's client ID.
        /// </summary>
        private string BuildTabToggle()
        {
            return "<script type='text/javascript'>" +
                String.Format(
                     @"$(document).ready(function() {{" 
                     +"$('#{0} .content#{1}').hide(); "
                     +"$('#{0} .content#{2}').hide(); "
                     +"$('#{0} .content#{3}').hide(); "
                     +"$('#{0} .header ul a').click(function(){{" 
                     +"$('#{0} .header ul a').removeClass('active');" 
                     +"$(this).addClass('active');" 
                     +"$('#{0} .content').hide();"
                     +"$('#{0}').find('#' + $(this).attr('rel')).show(); return false;"
                     +"}});"
                 +"}});"
                  , box1.ClientID, cost.ClientID, sources.ClientID, history.ClientID)
              + "</script>";
        }

        #endregion

        #region Store properties

        public EvdaTor.SAPConnector.BAPI_INCINV_DETAIL_ITEM InvoiceLineItem
        {
            get { return (EvdaTor.SAPConnector.BAPI_INCINV_DETAIL_ITEM)PageStore[this, "InvoiceLineItem"]; }
            set { PageStore[this, "InvoiceLineItem"] = value; }
        }

        public string InvoiceCurrency
        {
            get { return (string)PageStore[this, "InvoiceCurrency"]; }
            set { PageStore[this, "InvoiceCurrency"] = value; }
        }

        public bool HasGoodReceipts
        {
            // This is true only for a PO item with Gr_Basediv "X" that has at least one history
            // transaction; a missing PO item or list gives false.
            get { return POLineItem != null && POLineItem.Gr_Basediv == "X" && GoodReceiptTransactions != null && GoodReceiptTransactions.Count > 0; }
        }

        public bool NonGoodReceiptsIV
        {
            // This covers any Gr_Basediv other than "X". Because it is false when there is no PO
            // item, both this property and HasGoodReceipts can be false.
            get { return POLineItem != null && POLineItem.Gr_Basediv != "X"; }
        }

        public List<SapConnector.BAPIEKBES> GoodReceiptsTotal
        {
            get { return (List<SapConnector.BAPIEKBES>)PageStore[this, "GoodReceiptsTotal"]; }
            set { PageStore[this, "GoodReceiptsTotal"] = value; }
        }

        public SapConnector.BAPIEKPO POLineItem
        {
            get { return (SapConnector.BAPIEKPO)PageStore[this, "POLineItem"]; }
            set { PageStore[this, "POLineItem"] = value; }
        }

        public SapConnector.BAPIEKKN POLineItemAssignment
        {
            get { return (SapConnector.BAPIEKKN)PageStore[this, "POLineItemAssignment"]; }
            set { PageStore[this, "POLineItemAssignment"] = value; }
        }

        public List<SapConnector.BAPIEKBE> GoodReceiptTransactions
        {
            get { return (List<SapConnector.BAPIEKBE>)PageStore[this, "GoodReceiptTransactions"]; }
            set { PageStore[this, "GoodReceiptTransactions"] = value; }
        }

        /// <summary>
        /// These fields hold the running state of rptHistory_DataBound: the previous row's history
        /// type and the sums since that type began. They are plain fields, so each new control
        /// instance starts them empty and at zero.
        /// </summary>
        public string CurrentHistType = string.Empty;
        public decimal QuantityTotal = 0;
        public decimal AmountTotal = 0;

        #endregion
    }
}
