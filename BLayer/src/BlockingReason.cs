/*
 * Records which blocking causes apply to one invoice item and, when given a profile, builds a
 * readable VarianceReason note for each cause that is set. The constructor stores the flags and
 * fetches the invoice item record through InvoiceProfile.GetInvoiceItemRecord. It then calls
 * GetReasonDescription once per cause. For each set flag, GetReasonDescription pulls the PO item
 * and its goods receipt history from the same profile and nets the matching receipts. It formats
 * PO, receipt and invoice figures with a variance, or uses a fixed sentence for the other causes.
 * The notes are built only in the constructor, so later property changes leave VarianceReasonList
 * as it was.
 */
#region Using directives

using System; 
using System.Collections.Generic;
using System.Web;


using EvdaTor.SAPConnector;
using SapConnector;

#endregion

namespace BLayer
{
	/// <summary>
	/// One blocked invoice item with a flag for each blocking cause and a readable note for each
	/// flag that is set.
	/// </summary>
	public class BlockingReason
	{
        /// <summary>
        /// The three identifiers are stored exactly as passed; none of them is checked against the
        /// invoice item record here.
        /// </summary>
        private string invoiceItemId;
		private string pONumber;
		private string pOItemId;
        private bool price; 
        private bool quantity;
        private bool date;
        private bool orderPriceQuantity;
        private bool projectBudget;
        private bool manual;
        private bool quality;

        /// <summary>
        /// Set for an item amount block; its note is built by the same steps as the Price note.
        /// </summary>
        private bool itemAmount;

        /// <summary>
        /// Stays null until VarianceReasonList is first read.
        /// </summary>
        private List<VarianceReason> varianceReasonList;

        /// <summary>
        /// Needs profile.Invoice to be set when profile is not null, because the invoice item
        /// lookup reads it. The notes take the PO number and PO item from the invoice item record,
        /// not from pONumber and pOItemId.
        /// </summary>
        public BlockingReason(InvoiceProfile profile, string invoiceItemId, string pONumber, string pOItemId, bool price, bool quantity, bool date, bool orderPriceQuantity, bool projectBudget, bool manual, bool quality, bool itemAmount)
		{
			this.invoiceItemId = invoiceItemId;

			this.pONumber = pONumber;
			this.pOItemId = pOItemId;
            this.price = price;
            this.quantity = quantity;
            this.date = date;
            this.orderPriceQuantity = orderPriceQuantity;
            this.projectBudget = projectBudget;
            this.manual = manual;
            this.quality = quality;

            this.itemAmount = itemAmount;

            // With a null profile only the flags are stored and no notes are built.
            if (profile != null)
            {
                // Reads the InvoiceItemId property, so the field must be assigned above first. An
                // item that is not in the invoice's ItemData throws here, and then no notes are
                // built.
                BAPI_INCINV_DETAIL_ITEM item = InvoiceProfile.GetInvoiceItemRecord(profile, profile.Invoice.InvoiceId, InvoiceItemId);

                // Notes are added in this order, so VarianceReasonList follows it, not the order
                // of the constructor arguments.
                GetReasonDescription(profile, item, this, "Price", Price);
                // The property values passed here are the constructor arguments stored just above.
                GetReasonDescription(profile, item, this, "Quality", Quality);
                GetReasonDescription(profile, item, this, "Quantity", Quantity);
                GetReasonDescription(profile, item, this, "Project Budget", ProjectBudget);
                GetReasonDescription(profile, item, this, "Manual", Manual);
                GetReasonDescription(profile, item, this, "Date", Date);
                GetReasonDescription(profile, item, this, "Order/Price/Quantity", OrderPriceQuantity);
                GetReasonDescription(profile, item, this, "Item Amount", ItemAmount);
            }
		}

        /// <summary>
        /// Adds one VarianceReason for the given cause when apply is true, doing nothing otherwise.
        /// The reason string must match a case label exactly, or the note reads "Unknown blocking
        /// type".
        /// </summary>
        private static void GetReasonDescription(InvoiceProfile profile, BAPI_INCINV_DETAIL_ITEM invoiceitem, BlockingReason blockingReason, string reason, bool apply)
        {
            // A false flag returns before any PO or history lookup, so unset causes cost nothing.
            if (apply)
            {
                string description = String.Empty;
                // A PO or item that is absent gives an empty BAPIEKPO after a logged warning, and
                // the note is still built from that record.
                BAPIEKPO poitem = InvoiceProfile.GetPOItemRecord(profile, invoiceitem.Po_Number, invoiceitem.Po_Item);
                List<BAPIEKBE> goodsReceipts;
                List<BAPIEKBE> itemHistoryList;
                // Runs for every set flag, including the fixed-text causes. Unlike the PO item
                // lookup, it throws when the PO number is not a key of PODetailsList.
                InvoiceProfile.GetItemsHistory(profile, invoiceitem.Po_Number, invoiceitem.Po_Item, out goodsReceipts, out itemHistoryList);

                // The labels match case-sensitively, so "price" would reach the default case.
                switch (reason)
                {
                    case ("Price"):
                        // Starts at zero, so a line with no matching receipts keeps 0 and drops
                        // the receipt text and the receipt comparison below.
                        decimal grnAmt = new decimal(0);
                        string currency = string.Empty;
                        foreach (BAPIEKBE item in goodsReceipts)
                        {
                            // Only receipts with Ref_Doc "MATCH" are summed. "S" entries add and
                            // all others subtract, so reversals cancel: 100 S and 30 H give 70.
                            if (item.Ref_Doc == "MATCH")
                            {
                                grnAmt+=(item.Db_Cr_Ind == "S" ? item.Val_Forcur : -item.Val_Forcur);
                                // The last matching receipt sets the currency shown.
                                currency = item.Currency;
                            }
                        }
                        
                        // A zero receipted total is left out of the text, the same as when the
                        // vendors differ.
                        description = "PO Amt=" + String.Format("{0:#,##0.00}", poitem.Gros_Value) + " " + profile.PODetailsList[invoiceitem.Po_Number].POHeader.Currency +
                                      ((profile.InvoiceVendorMatchesPOVendor && grnAmt != new decimal(0)) ? " , Goods Receipted Amt=" + String.Format("{0:#,##0.00}", grnAmt) + " " + currency : string.Empty) +
                                      ", Invoice Amt=" + String.Format("{0:#,##0.00}", invoiceitem.Item_Amount) + " " + profile.Invoice.HeaderData.Currency;

                        // Declared inside the Price section, but a switch block is one scope, so
                        // the Quantity and Item Amount sections reuse this variable. Each section
                        // assigns it before reading it.
                        string variance;
                        // The receipted amount is compared first; the PO comparison runs only when
                        // that comparison does not apply and the item has no condition type.
                        if (profile.InvoiceVendorMatchesPOVendor && grnAmt != new decimal(0) && grnAmt != invoiceitem.Item_Amount)
                        {
                            // Cleared here so the percentage is omitted when the invoice amount is
                            // zero.
                            variance = string.Empty;
                            // A zero invoice amount leaves out the percentage to avoid dividing by
                            // zero, but the absolute variance is still shown.
                            if (invoiceitem.Item_Amount != new decimal(0))
                            {
                                // The percentage is taken against the smaller value. Invoice 80
                                // and receipts 100 give 20 over 80 = 25%; invoice 100 and receipts
                                // 80 give 20 over 80 = 25%. "{0:#0}" rounds it to a whole number.
                                if (grnAmt > invoiceitem.Item_Amount)
                                {
                                    variance = " (" + String.Format("{0:#0}", Math.Abs((invoiceitem.Item_Amount - grnAmt) / invoiceitem.Item_Amount * new decimal(100))) + "%)";
                                }
                                else
                                {
                                    variance = " (" + String.Format("{0:#0}", Math.Abs((grnAmt - invoiceitem.Item_Amount) / grnAmt * new decimal(100))) + "%)";
                                }
                            }
                            // With receipts of 100 and an invoice of 80, this appends ". Variance
                            // is 20.00 (25%).".
                            description += ". Variance is " + String.Format("{0:#,##0.00}", Math.Abs(grnAmt - invoiceitem.Item_Amount)) + variance + ".";
                        }
                        else if (String.IsNullOrEmpty(invoiceitem.Cond_Type))
                        {
                            // Reached when the vendors differ, when no receipts net to a non-zero
                            // total, or when the receipts equal the invoice amount, in each case
                            // only if there is no condition type.
                            variance = string.Empty;
                            // Both values must be non-zero here, since either one can be the
                            // divisor.
                            if (poitem.Gros_Value != new decimal(0) && invoiceitem.Item_Amount != new decimal(0))
                            {
                                if (poitem.Gros_Value > invoiceitem.Item_Amount)
                                {
                                    // When the PO is larger, the invoice amount is the divisor. PO
                                    // 120 and invoice 100 give 20 over 100, which is 20%.
                                    variance = " (" + String.Format("{0:#0}", Math.Abs((invoiceitem.Item_Amount - poitem.Gros_Value) / invoiceitem.Item_Amount * new decimal(100))) + "%)";
                                }
                                else
                                {
                                    // When the invoice is at least the PO, the PO is the divisor.
                                    // PO 100 and invoice 125 give 25 over 100, which is 25%. Equal
                                    // values give 0%.
                                    variance = " (" + String.Format("{0:#0}", Math.Abs((poitem.Gros_Value - invoiceitem.Item_Amount) / poitem.Gros_Value * new decimal(100))) + "%)";
                                }
                            }
                            // This branch does not test for inequality, so a PO value equal to the
                            // invoice amount still appends "Variance is 0.00 (0%).".
                            description += ". Variance is " + String.Format("{0:#,##0.00}", Math.Abs(poitem.Gros_Value - invoiceitem.Item_Amount)) + variance + ".";
                        }
                        break;

                    case ("Quantity"):
                        // Nets receipted quantity the same way grnAmt nets amounts. Receipts of 10
                        // S and 2 H give 8.
                        decimal grQty = new decimal(0);
                        foreach (BAPIEKBE item in goodsReceipts)
                        {
                            if (item.Ref_Doc == "MATCH")
                            {
                                // Quantities use the same "MATCH" filter and debit/credit signs as
                                // amounts, but are shown with three decimals; the variance itself
                                // is shown with two.
                                grQty += (item.Db_Cr_Ind == "S" ? item.Quantity : -item.Quantity);
                            }
                        }

                        // Quantities carry no currency, unlike the amount notes.
                        description = "PO Qty=" + String.Format("{0:#,##0.000}", poitem.Quantity) +
                                      ((profile.InvoiceVendorMatchesPOVendor && grQty != new decimal(0)) ? " , Goods Receipted Qty=" + String.Format("{0:#,##0.000}", grQty) : string.Empty) +
                                      ", Invoice Qty=" + String.Format("{0:#,##0.000}", invoiceitem.Quantity);

                        // The same order as for prices applies: receipts are compared first, and
                        // the PO is compared only when the item has no condition type.
                        if (profile.InvoiceVendorMatchesPOVendor && grQty != new decimal(0) && grQty != invoiceitem.Quantity)
                        {
                            variance = string.Empty;
                            if (invoiceitem.Quantity != new decimal(0))
                            {
                                if (grQty > invoiceitem.Quantity)
                                {
                                    variance = " (" + String.Format("{0:#0}", Math.Abs((invoiceitem.Quantity - grQty) / invoiceitem.Quantity * new decimal(100))) + "%)";
                                }
                                else
                                {
                                    variance = " (" + String.Format("{0:#0}", Math.Abs((grQty - invoiceitem.Quantity) / grQty * new decimal(100))) + "%)";
                                }
                            }
                            // Receipts of 10 and an invoice quantity of 8 give ". Variance is 2.00
                            // (25%).", because 2 over 8 is 25%.
                            description += ". Variance is " + String.Format("{0:#,##0.00}", Math.Abs(grQty - invoiceitem.Quantity)) + variance + ".";
                        }
                        else if (String.IsNullOrEmpty(invoiceitem.Cond_Type))
                        {
                            variance = string.Empty;
                            // Both quantities must be non-zero, because either one can become the
                            // divisor below.
                            if (poitem.Quantity != new decimal(0) && invoiceitem.Quantity != new decimal(0))
                            {
                                if (poitem.Quantity > invoiceitem.Quantity)
                                {
                                    variance = " (" + String.Format("{0:#0}", Math.Abs((invoiceitem.Quantity - poitem.Quantity) / invoiceitem.Quantity * new decimal(100))) + "%)";
                                }
                                else
                                {
                                    variance = " (" + String.Format("{0:#0}", Math.Abs((poitem.Quantity - invoiceitem.Quantity) / poitem.Quantity * new decimal(100))) + "%)";
                                }
                            }
                            // As with prices, equal PO and invoice quantities still produce a zero
                            // variance sentence.
                            description += ". Variance is " + String.Format("{0:#,##0.00}", Math.Abs(poitem.Quantity - invoiceitem.Quantity)) + variance + ".";
                        }
                        break;

                    // The fixed-text causes ignore the PO item and the receipts fetched above, but
                    // still get the condition type suffix added after the switch.
                    case ("Manual"):
                        description = "This item has been manually blocked";
                        break;
                    case ("Project Budget"):
                        description = "This item has exceeded the project budget";
                        break;
                    case ("Date"):
                        description = "This item has been blocked due to a date issue.";
                        break;
                    case ("Quality"):
                        description = "There is a quality issue with this item.";
                        break;
                    case ("Order/Price/Quantity"):
                        description = "This item has an Order/Price/Quantity issue.";
                        break;
                    // Builds the same text as the Price case, from its own local totals.
                    case ("Item Amount"):
                        // Named apart from grnAmt and currency because all switch sections share
                        // one scope, so reusing those names would not compile.
                        decimal totGrnAmt = new decimal(0);
                        string totCurrency = string.Empty;
                        foreach (BAPIEKBE item in goodsReceipts)
                        {
                            if (item.Ref_Doc == "MATCH")
                            {
                                totGrnAmt += (item.Db_Cr_Ind == "S" ? item.Val_Forcur : -item.Val_Forcur);
                                totCurrency = item.Currency;
                            }
                        }

                        description = "PO Amt=" + String.Format("{0:#,##0.00}", poitem.Gros_Value) + " " + profile.PODetailsList[invoiceitem.Po_Number].POHeader.Currency +
                                      ((profile.InvoiceVendorMatchesPOVendor && totGrnAmt != new decimal(0)) ? " , Goods Receipted Amt=" + String.Format("{0:#,##0.00}", totGrnAmt) + " " + totCurrency : string.Empty) +
                                      ", Invoice Amt=" + String.Format("{0:#,##0.00}", invoiceitem.Item_Amount) + " " + profile.Invoice.HeaderData.Currency;

                        // Apart from its local names, this test and the branches under it match
                        // the Price case.
                        if (profile.InvoiceVendorMatchesPOVendor && totGrnAmt != new decimal(0) && totGrnAmt != invoiceitem.Item_Amount)
                        {
                            variance = string.Empty;
                            if (invoiceitem.Item_Amount != new decimal(0))
                            {
                                if (totGrnAmt > invoiceitem.Item_Amount)
                                {
                                    variance = " (" + String.Format("{0:#0}", Math.Abs((invoiceitem.Item_Amount - totGrnAmt) / invoiceitem.Item_Amount * new decimal(100))) + "%)";
                                }
                                else
                                {
                                    variance = " (" + String.Format("{0:#0}", Math.Abs((totGrnAmt - invoiceitem.Item_Amount) / totGrnAmt * new decimal(100))) + "%)";
                                }
                            }
                            description += ". Variance is " + String.Format("{0:#,##0.00}", Math.Abs(totGrnAmt - invoiceitem.Item_Amount)) + variance + ".";
                        }
                        else if (String.IsNullOrEmpty(invoiceitem.Cond_Type))
                        {
                            variance = string.Empty;
                            if (poitem.Gros_Value != new decimal(0) && invoiceitem.Item_Amount != new decimal(0))
                            {
                                if (poitem.Gros_Value > invoiceitem.Item_Amount)
                                {
                                    variance = " (" + String.Format("{0:#0}", Math.Abs((invoiceitem.Item_Amount - poitem.Gros_Value) / invoiceitem.Item_Amount * new decimal(100))) + "%)";
                                }
                                else
                                {
                                    variance = " (" + String.Format("{0:#0}", Math.Abs((poitem.Gros_Value - invoiceitem.Item_Amount) / poitem.Gros_Value * new decimal(100))) + "%)";
                                }
                            }
                            description += ". Variance is " + String.Format("{0:#,##0.00}", Math.Abs(poitem.Gros_Value - invoiceitem.Item_Amount)) + variance + ".";
                        }
                        break;
                    // The constructor passes only labels that have a case, so this text appears
                    // only if another caller passes some other label.
                    default:
                        description = "Unknown blocking type";
                        break;
                }

                // Condition type items get their code and lookup description added to whatever
                // note was built above.
                if (!String.IsNullOrEmpty(invoiceitem.Cond_Type))
                {
                    // Added after every case, including the default and the fixed sentences,
                    // whenever the invoice item has a condition type.
                    description += " (" + invoiceitem.Cond_Type + " - " + BLayerCommon.LookupCache.GetLookupDesc("CONDTYPE", invoiceitem.Cond_Type) + ")";
                }
                // The reason is stored in upper case, for example "PROJECT BUDGET".
                blockingReason.VarianceReasonList.Add(new VarianceReason(reason.ToUpper(), description));
            }
        }
		/// <summary>
		/// Changing the ID after construction does not fetch the record again or rebuild the notes.
		/// </summary>
		public string InvoiceItemId
		{
			get { return invoiceItemId; }
			set { invoiceItemId = value; }
		}

		public string PONumber
		{
			get { return pONumber; }
			set { pONumber = value; }
		}

		public string POItemId
		{
			get { return pOItemId; }
			set { pOItemId = value; }
		}

		/// <summary>
		/// Like the other flag setters, this changes only the flag, and VarianceReasonList keeps
		/// the notes built by the constructor.
		/// </summary>
		public bool Price
		{
			get { return price; }
			set { price = value; }
		}

        /// <summary>
        /// This flag selects the Item Amount note, which reports amounts and not counts.
        /// </summary>
        public bool ItemAmount
        {
            get { return itemAmount; }
            set { itemAmount = value; }
        }
		
		public bool Quantity
		{
			get { return quantity; }
			set { quantity = value; }
		}
		
		public bool Date
		{
			get { return date; }
			set { date =  value; }
		}

		public bool OrderPriceQuantity
		{
			get { return orderPriceQuantity; }
			set { orderPriceQuantity = value; }
		}

        public bool ProjectBudget
        {
            get { return projectBudget; }
            set { projectBudget = value; }
        }

        public bool Manual
        {
            get { return manual; }
            set { manual = value; }
        }

        public bool Quality
        {
            get { return quality; }
            set { quality = value; }
        }

        /// <summary>
        /// Created on first read, so adding to it never meets a null list.
        /// </summary>
        public List<VarianceReason> VarianceReasonList 
        {
            get {
                // A setter call that stores null is undone here: the next read creates a new empty
                // list.
                if (varianceReasonList == null)
                {
                    varianceReasonList = new List<VarianceReason>();
                }
                return varianceReasonList; 
            }
            // The assigned list replaces the built notes, and a later read returns it unchanged.
            set { varianceReasonList = value; }
        }
    }
}
