/*
 * Gathers one invoice with its purchase-order details and per-item blocking reasons, plus a flag
 * saying whether the invoice vendor matches the PO vendor. The static helpers each take a profile
 * and look up rows in these collections: PO item and account-assignment rows by PO number and
 * "Po_Item", invoice items by "INVOICE_DOC_ITEM", and the history rows of one PO line. The PO row
 * lookups log a warning and return a new empty record when the PO or the item is missing, while
 * the invoice item lookup throws. The constructor initializes nothing, so the caller must set the
 * properties before calling any helper.
 */
#region Using directives

using System; 
using System.Collections.Generic;
using System.Web;
using System.Collections;

using EvdaTor.SAPConnector;
using SapConnector;
using NLog;

#endregion

namespace BLayer
{
    public class InvoiceProfile
    {

        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        private Invoice invoice;
        private SortedList<string, PODetails> pODetailsList;
        private SortedList<string, BlockingReason> blockingReasonList;

        /// <summary>
        /// Starts as true and changes only when the property setter is called.
        /// </summary>
        private bool invoiceVendorMatchesPOVendor = true;

        public Invoice Invoice
        {
            get { return invoice; }
            set { invoice = value; }
        }

        public SortedList<string, PODetails> PODetailsList
        {
            get { return pODetailsList; }
            set { pODetailsList = value; }
        }

        public SortedList<string, BlockingReason> BlockingReasonList
        {
            get { return blockingReasonList; }
            set { blockingReasonList = value; }
        }
        public bool InvoiceVendorMatchesPOVendor
        {
            get { return invoiceVendorMatchesPOVendor; }
            set { invoiceVendorMatchesPOVendor = value; }
        }
        public InvoiceProfile()
        {
        }

        /// <summary>
        /// Counts the items with a blocking reason (the list holds every item of the invoice).
        /// Throws if BlockingReasonList is null.
        /// </summary>
        public static int NoItemsThatAreBlocked(InvoiceProfile profile)
        {
            // Used as a set of keys. An entry counts once it has at least one variance reason; for
            // example, entries whose lists hold 2, 0 and 1 reasons give 2.
            System.Collections.Hashtable items = new System.Collections.Hashtable();

            foreach (KeyValuePair<string, BlockingReason> blockingReason in profile.BlockingReasonList)
            {
                if (blockingReason.Value.VarianceReasonList.Count > 0 && !items.ContainsKey(blockingReason.Key))
                {
                    items.Add(blockingReason.Key, blockingReason.Key);
                }
            }

            return items.Count;
        }

        public static BAPIEKKN GetPOItemAccountAssignmentRecord(InvoiceProfile profile, string poNumber, string item)
        {
            // A missing key and a key mapped to null both take this path, so callers get an empty
            // record instead of an exception.
            if (!profile.PODetailsList.ContainsKey(poNumber) || profile.PODetailsList[poNumber] == null)
            {
                logger.Warn("PO #" + poNumber + " not found");
                return new BAPIEKKN();
            }
            else
            {
                BAPIEKKNTable pOItemList = profile.PODetailsList[poNumber].AccountAssignment;

                // FindBy gives a negative value when no row matches, and a match at index 0 is
                // still found.
                if (pOItemList.FindBy("Po_Item", item) < 0)
                {
                    logger.Warn("PO #" + poNumber + " does not have any account assignment details for item #" + item);
                    return new BAPIEKKN();
                }
                else
                {
                    // The search is run a second time here to get the index of the matching row.
                    return pOItemList[pOItemList.FindBy("Po_Item", item)];
                }
            }
        }
        public static BAPIEKPO GetPOItemRecord(InvoiceProfile profile, string poNumber, string item)
        {
            if (!profile.PODetailsList.ContainsKey(poNumber) || profile.PODetailsList[poNumber] == null)
            {
                logger.Warn("PO #" + poNumber + " not found");
                return new BAPIEKPO();
            }
            else
            {
                BAPIEKPOTable pOItemList = profile.PODetailsList[poNumber].Items;

                // A null or empty Items table is handled the same way as an item number with no
                // matching row.
                if (pOItemList == null || pOItemList.Count == 0 || pOItemList.FindBy("Po_Item", item) < 0)
                {
                    logger.Warn("PO #" + poNumber + " does not have any items details for item #" + item);
                    return new BAPIEKPO();
                }
                else
                {
                    return pOItemList[pOItemList.FindBy("Po_Item", item)];
                }
            }
        }

        public static BAPI_INCINV_DETAIL_ITEM GetInvoiceItemRecord(InvoiceProfile profile, string invoiceid, string item)
        {
            // A missing invoice item throws here. The invoiceid argument is used only in the
            // exception message, and the lookup always searches profile.Invoice.
            if (profile.Invoice.ItemData.FindBy("INVOICE_DOC_ITEM", item) < 0)
            {
                throw new Exception("Invoice item not found  - Invoice = " + invoiceid + ", Item = " + item);
            }
            else
            {
                return profile.Invoice.ItemData[profile.Invoice.ItemData.FindBy("INVOICE_DOC_ITEM", item)];
            }
        }

        /// <summary>
        /// Filters the PO's history totals and history rows down to one line item and returns the
        /// matching totals. The PO number is used directly as an index into PODetailsList, so an
        /// unknown PO number throws KeyNotFoundException.
        /// </summary>
        public static List<BAPIEKBES> GetItemsHistory(InvoiceProfile profile, string poNumber, string lineitem, out List<BAPIEKBE> goodsReceipts, out List<BAPIEKBE> itemHistoryList)
        {
            List<BAPIEKBES> TotalList = new List<BAPIEKBES>();
            goodsReceipts = new List<BAPIEKBE>();
            itemHistoryList = new List<BAPIEKBE>();

            BAPIEKBESTable itemHistoryTotalsList = profile.PODetailsList[poNumber].ItemHistoryTotals;
            BAPIEKBETable list = profile.PODetailsList[poNumber].ItemHistory;

            foreach (BAPIEKBES item in itemHistoryTotalsList)
            {
                if (item.Po_Item == lineitem)
                {
                    TotalList.Add(item);
                }
            }

            // Every history row for the line goes into itemHistoryList, and any row with a
            // movement type is added to goodsReceipts as well.
            foreach (BAPIEKBE item in list)
            {
                if (item.Po_Item == lineitem)
                {
                    itemHistoryList.Add(item);

                    // A null Move_Type is not equal to string.Empty, so a row with a null movement
                    // type is also added.
                    if (item.Move_Type != string.Empty)
                    {
                        goodsReceipts.Add(item);
                    }
                }
            }

            return TotalList;
        }
    }
}
