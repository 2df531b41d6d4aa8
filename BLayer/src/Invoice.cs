/*
 * Holds one invoice's identity, the SAP invoice detail tables loaded for it, and the users
 * notified about it, and builds user-facing text from that user list. Callers fill the properties;
 * the class never calls SAP and never fills the detail tables itself. Its methods only read
 * UserNotifiedList. NotifyTypeAssignment picks one user's role, InvoicePOHasApprover checks
 * whether any approver exists, and the two LiaseWith methods join role words and user descriptions
 * from BLayerCommon.LookupCache into a comma-separated phrase, with a fixed fallback phrase when
 * nobody qualifies.
 */
using EvdaTor.SAPConnector;
using System;
using System.Collections.Generic;

namespace BLayer
{
    /// <summary>
    /// Invoice data container
    /// </summary>
    public class Invoice
    {        
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Plain concatenation with no separator, so InvoiceId "123" and FiscalYear "45" give
        /// "12345"; a null part adds nothing to the result.
        /// </summary>
        public string InvoiceIdfiscalYear
        {
            get
            {
                return InvoiceId + FiscalYear;
            }
        }

        /// <summary>
        /// Accounting Document Number
        /// </summary>
        private string invoiceId;

        /// <summary>
        /// Invoice Fiscal Year
        /// </summary>
        private string fiscalYear;

        /// <summary>
        /// Blocked Reason
        /// </summary>
        private string blockedReason;

        /// <summary>
        /// Vendor Id
        /// </summary>
        private string vendorId;

        /// <summary>
        /// Blocking Reason List
        /// </summary>
        private SortedList<string, BlockingReason> blockingReasonList = new SortedList<string, BlockingReason>();

        /// <summary>
        /// Users notified about this invoice
        /// </summary>
        private List<UserNotified> userNotifiedList = new List<UserNotified>();
        /// <summary>
        /// These SAP detail structures stay null until a caller assigns them; nothing in this class
        /// reads or populates them.
        /// </summary>
        private BAPI_INCINV_DETAIL_WITHTAXTable withTaxData;
        private BAPI_INCINV_DETAIL_VENDORSPLITTable vendorItemSplitData;
        private BAPI_INCINV_DETAIL_TAXTable taxData;
        private BAPI_INCINV_DETAIL_MATERIALTable materialData;
        private BAPI_INCINV_DETAIL_ITEMTable itemData;
        private BAPI_INCINV_DETAIL_HEADER headerData;
        private BAPI_INCINV_DETAIL_GL_ACCOUNTTable glAccountData;
        private BAPIPAREXTable extensionOut;
        private BAPI_INCINV_DETAIL_ADDRESSDATA addressData;
        private BAPI_INCINV_DETAIL_ACCOUNTTable accountingData;

        /// <summary>
        /// Generic flag
        /// </summary>
        private bool foundToggle;

        /// <summary>
        /// Date SAP was hit for update
        /// </summary>
        private DateTime lastTimeUpdated;
       
        /// <summary>
        /// Invoice Id (Accounting Document Number)
        /// </summary>
        public string InvoiceId
        {
            get
            {
                return this.invoiceId;
            }
            set
            {
                this.invoiceId = value;
            }
        }

        /// <summary>
        /// Vendor Id
        /// </summary>
        public string VendorId
        {
            get
            {
                return this.vendorId;
            }
            set
            {
                this.vendorId = value;
            }
        }

        /// <summary>
        /// Fiscal year of invoice #
        /// </summary>
        public string FiscalYear
        {
            get { return fiscalYear; }
            set { fiscalYear = value; }
        }

        /// <summary>
        /// Blocked reason
        /// </summary>
        public string BlockedReason
        {
            get { return blockedReason; }
            set { blockedReason = value; }
        }

        /// <summary>
        /// Blocking Reason List
        /// </summary>
        public SortedList<string, BlockingReason> BlockingReasonList
        {
            // Assigning null here makes the user-list methods below throw when they enumerate the
            // list, so keep these collections non-null.
            get { return blockingReasonList; }
            set { blockingReasonList = value; }
        }

        /// <summary>
        /// Users notified about this invoice
        /// </summary>
        public List<UserNotified> UserNotifiedList
        {
            get { return userNotifiedList; }
            set { userNotifiedList = value; }
        }

        public BAPI_INCINV_DETAIL_WITHTAXTable WithTaxData 
        { 
            get { return withTaxData; } 
            set { withTaxData = value; } 
        }
        public BAPI_INCINV_DETAIL_VENDORSPLITTable VendorItemSplitData 
        {
            get { return vendorItemSplitData; } 
            set { vendorItemSplitData = value; } 
        }
        public BAPI_INCINV_DETAIL_TAXTable TaxData 
        { 
            get { return taxData; } 
            set { taxData = value; } 
        }
        public BAPI_INCINV_DETAIL_MATERIALTable MaterialData 
        { 
            get { return materialData; } 
            set { materialData = value; } 
        }
        public BAPI_INCINV_DETAIL_ITEMTable ItemData 
        { 
            get { return itemData; } 
            set { itemData = value; } 
        }
        public BAPI_INCINV_DETAIL_HEADER HeaderData 
        { 
            get { return headerData; } 
            set { headerData = value; } 
        }
        public BAPI_INCINV_DETAIL_GL_ACCOUNTTable GlAccountData 
        { 
            get { return glAccountData; } 
            set { glAccountData = value; } 
        }
        public BAPIPAREXTable ExtensionOut 
        { 
            get { return extensionOut; } 
            set { extensionOut = value; } 
        }
        public BAPI_INCINV_DETAIL_ADDRESSDATA AddressData 
        { 
            get { return addressData; } 
            set { addressData = value; } 
        }
        public BAPI_INCINV_DETAIL_ACCOUNTTable AccountingData 
        { 
            get { return accountingData; } 
            set { accountingData = value; } 
        }

        /// <summary>
        /// Only stored here; no method in this class reads or changes it.
        /// </summary>
        public bool FoundToggle
        {
            get { return foundToggle; } 
            set { foundToggle = value; } 
        }

        /// <summary>
        /// Holds default(DateTime) until a caller sets it.
        /// </summary>
        public DateTime LastTimeUpdated 
        { 
            get { return lastTimeUpdated; } 
            set { lastTimeUpdated = value; } 
        }

        public bool InvoicePOHasApprover
        {
            get
            {
                // Returns false for an empty list; any single Approver entry is enough, whatever
                // its PONumber.
                return UserNotifiedList.Exists(un => un.NotifyTypeEvent == UserNotified.NotifyType.Approver);
            }
        }

        /// <summary>
        /// The first entry whose UserName matches exactly (case-sensitive) and whose role is not
        /// Invalid decides the result. An Invalid entry is skipped, so a later valid entry for the
        /// same user can still match. With no match, including an empty list, the user is treated
        /// as Creator.
        /// </summary>
        public UserNotified.NotifyType NotifyTypeAssignment(string sapUserName)
        {
            UserNotified.NotifyType type = UserNotified.NotifyType.Creator;

            foreach (UserNotified un in this.UserNotifiedList)
            {
                if (un.UserName == sapUserName 
                    && un.NotifyTypeEvent != UserNotified.NotifyType.Invalid)
                {
                    type = un.NotifyTypeEvent;
                    break;
                }
            }

            return type;
        }

        public string LiaseWithList(string excludeSAPUserName)
        {
            // Each kept user adds a trailing comma, and the last one is removed after the loop.
            string userJoin = String.Empty;

            foreach (UserNotified un in this.UserNotifiedList)
            {
                // Every entry for the excluded user is skipped, so they never see themselves in
                // the list.
                if (un.UserName != excludeSAPUserName)
                {
                    // The role word is the lowercased enum name, except that Forwarded and
                    // InvoiceCreator entries get no role word and so start with a bare space. For
                    // example, an Approver entry whose lookup description is "A" adds "approver
                    // A,". A Forwarded entry for "B" adds " B,".
                    userJoin += (un.NotifyTypeEvent != UserNotified.NotifyType.Forwarded && un.NotifyTypeEvent != UserNotified.NotifyType.InvoiceCreator ? un.NotifyTypeEvent.ToString().ToLower() : String.Empty) 
                                + " "
                                + BLayerCommon.LookupCache.GetLookupDesc("USER", un.UserName) + ",";                    
                }
            }

            if (userJoin.Length > 0)
            {
                // Drops the final comma, so two entries give "approver A,creator B", with no space
                // after the comma.
                userJoin = userJoin.Substring(0, userJoin.Length - 1);
            }
            else
            {                
                // Used when the list is empty or holds only the excluded user.
                userJoin = "the appropriate people";
            }

            return userJoin;
        }

        /// <summary>
        /// Liase with a single PO "deviation" string.
        /// </summary>
        public string LiaseWithListByPO(string excludeSAPUserName, string poNumber)
        {
            // Works like LiaseWithList but keeps only entries for the given PO number.
            string userJoin = String.Empty;

            foreach (UserNotified un in this.UserNotifiedList)
            {
                // PONumber and UserName are both compared with ordinal string equality, so a null
                // poNumber matches only entries whose PONumber is null.
                if (un.PONumber == poNumber && un.UserName != excludeSAPUserName)
                {
                    // Writes the separator before every entry after the first, so no trailing
                    // comma has to be trimmed afterwards.
                    if (userJoin.Length > 0)
                    {
                        userJoin += ",";
                    }

                    // Uses the same role-word rule as LiaseWithList: the lowercased enum name,
                    // omitted for Forwarded and InvoiceCreator.
                    userJoin += (un.NotifyTypeEvent != UserNotified.NotifyType.Forwarded && un.NotifyTypeEvent != UserNotified.NotifyType.InvoiceCreator ? un.NotifyTypeEvent.ToString().ToLower() : String.Empty)
                               + " "
                               + BLayerCommon.LookupCache.GetLookupDesc("USER", un.UserName);
                }
            }

            // Falls back to the generic phrase when no user on this PO remains after the
            // exclusion.
            if (userJoin.Length == 0)
            {
                userJoin = "the appropriate people";
            }

            return userJoin;
        }
    }
}
