/*
 * Loads a purchase order through BAPI_PO_GETDETAIL1 and exposes its header and item rows as
 * CommonRfcStructure wrappers, beside the base class's BAPI_PO_GETDETAIL data under older names.
 * The constructor invokes the BAPI once and stamps the load time. Only the Header getter
 * re-invokes it, once the configured POUpdateTableMinutes have passed; POItems reads whatever was
 * last loaded. The down payment members fall back from header values to item values when the
 * header field is zero or has no date.
 */
namespace BLayer
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using SAP.Middleware.Connector;
    using BLayerCommon;
    using Common.Utility;

    /// <summary>
    /// A purchase order's details: those of BAPI_PO_GETDETAIL (PurchaseOrderInfo, with the older
    /// names POHeader, POAddress and AccountAssignment) and the down payment data of
    /// BAPI_PO_GETDETAIL1.
    /// </summary>
    public class PODetails: PurchaseOrderInfo
    {
        private string _PONumber;
        /// <summary>
        /// Holds the result of the last BAPI_PO_GETDETAIL1 call; LoadPODetails replaces it with a
        /// newly created function each time.
        /// </summary>
        private IRfcFunction POInfo;
        DateTime LastTimeUpdated;
        
        public PODetails(string poNumber) : base(poNumber)
        {
            // Loads using the parameter before _PONumber is set; later reloads from Header read
            // the field instead.
            LoadPODetails(poNumber);
            _PONumber = poNumber;
        }

        private void LoadPODetails(string poNumber)
        {
            logger.Debug("Start - get PO details1 - " + poNumber);
            POInfo = SAPSettings.GetRfcDestination.Repository.
                CreateFunction("BAPI_PO_GETDETAIL1");

            POInfo.SetValue("PURCHASEORDER", poNumber);
            POInfo.Invoke(SAPSettings.GetRfcDestination);
            // Stamped only after Invoke returns, so a failing call leaves the earlier load time in
            // place.
            LastTimeUpdated = DateTime.Now;
            logger.Debug("End - get PO details1 - " + poNumber);
        }
        public CommonRfcStructure Header
        {
            get
            {                
                //update after a specific minutes
                if (LastTimeUpdated.AddMinutes(SystemSetting.GetSetting(SystemSetting.SettingKeyInt.POUpdateTableMinutes)) < DateTime.Now)
                {
                    LoadPODetails(_PONumber);
                }
                return new CommonRfcStructure(POInfo.GetStructure("POHEADER"));
            }
        }

        public List<CommonRfcStructure> POItems
        {
            get
            {
                // Rebuilt on every read from the current POInfo, without the staleness check that
                // Header performs.
                List<CommonRfcStructure> items = new List<CommonRfcStructure>();
                foreach (IRfcStructure requestor in POInfo.GetTable("POITEM"))
                {
                    items.Add(new CommonRfcStructure(requestor));
                }
                return items;
            }
        }

        public SapConnector.BAPIEKKOL POHeader
        {
            // Reaches the base class's Header, which this class's own Header property hides.
            get { return base.Header; }
        }

        /// <summary>The vendor address, as the 010 proxies' type.</summary>
        public GetPODetails.BAPIADDRESS POAddress
        {
            get
            {
                GetPODetails.BAPIADDRESS address = new GetPODetails.BAPIADDRESS();
                // Takes the writable properties declared on SapConnector.BAPIADDRESS and copies
                // each value from Address onto the new object by reflection.
                foreach (System.Reflection.PropertyInfo property in typeof(SapConnector.BAPIADDRESS).GetProperties())
                    if (property.CanWrite) property.SetValue(address, property.GetValue(Address, null), null);
                return address;
            }
        }

        public SapConnector.BAPIEKKNTable AccountAssignment
        {
            get { return ItemAccountAssignment; }
        }

        public CommonRfcStructure GetItem(string itemNo)
        {
            // Linear search over a freshly built item list; PO_ITEM must equal itemNo exactly as a
            // string, and the first match wins.
            foreach (CommonRfcStructure item in POItems)
            {
                if(item.GetString("PO_ITEM") == itemNo)
                {
                    return item;
                }
            }
            // A missing item raises a plain Exception instead of returning null.
            throw new Exception("Item not found.");         
        }
        public string GetLineItemPmtDueDate(string itemNo)
        {
            string dueDate = GetItem(itemNo).GetString("DOWNPAY_DUEDATE");
            
            // A DateTime.MinValue result from SapDateValue marks an absent date, which is shown as
            // a dash.
            if (SAPHelper.SapDateValue(dueDate) == DateTime.MinValue)
            {
                return "-";
            }

            return SAPHelper.SapDateValue(dueDate).ToShortDateString();
        }
        
        public String HeaderPmtDueDate
        {
            get
            {
                // The header date wins when set; otherwise the earliest item date is used, so
                // items dated the 5th, none and the 1st give the 1st, and a dash appears if no
                // item has a date.
                if (SAPHelper.SapDateValue(Header.GetString("DOWNPAY_DUEDATE")) == DateTime.MinValue)
                {
                    DateTime lowerDueDate = DateTime.MinValue;
                    foreach (CommonRfcStructure item in POItems)
                    {
                        if (SAPHelper.SapDateValue(item.GetString("DOWNPAY_DUEDATE")) != DateTime.MinValue 
                            && (lowerDueDate == DateTime.MinValue || SAPHelper.SapDateValue(item.GetString("DOWNPAY_DUEDATE")) < lowerDueDate))
                        {
                            lowerDueDate = SAPHelper.SapDateValue(item.GetString("DOWNPAY_DUEDATE"));
                        }
                    }
                    if(lowerDueDate == DateTime.MinValue)
                    {
                        return "-";
                    }
                    return lowerDueDate.ToShortDateString();
                }
                return SAPHelper.SapDateValue(Header.GetString("DOWNPAY_DUEDATE")).ToShortDateString();
            }
        }

        public decimal HeaderDownPmtAmount
        {
            get
            {
                // A zero header amount falls back to the sum of the item amounts, so items of 100
                // and 50 give 150.
                if (Header.GetDecimal("DOWNPAY_AMOUNT") == 0)
                {
                    decimal downPayAmt = 0;
                    foreach (CommonRfcStructure item in POItems)
                    {
                        downPayAmt += item.GetDecimal("DOWNPAY_AMOUNT");
                    }
                    return downPayAmt;
                }
                return Header.GetDecimal("DOWNPAY_AMOUNT");
            }
        }

        public decimal HeaderDownPmtPercent(decimal totalPOAmt)
        {
            // Derives the percent only when the header has none and totalPOAmt is nonzero, so 150
            // of 1000 gives 15; otherwise it returns the header value, possibly 0, which avoids
            // dividing by zero.
            if(Header.GetDecimal("DOWNPAY_PERCENT") == 0 && totalPOAmt != 0)
            {
                return (HeaderDownPmtAmount / totalPOAmt) * 100;
            }
            return Header.GetDecimal("DOWNPAY_PERCENT");
        }

        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
    }
}
