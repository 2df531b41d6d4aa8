namespace BLayer
{
    /// <summary>Look-ups over the engine's cached documents for the SE site's line and purchase order pages.</summary>
    public static class CacheData
    {
        /// <summary>
        /// The sheet's account assignment of the service package pckgNo; a new empty record when there
        /// is none, as PurchaseOrderInfo.GetAccountAssignmentRecord does.
        /// </summary>
        public static GetDetails.BAPIESKN GetAccountAssignmentRecord(EntrySheet entrySheet, string pckgNo)
        {
            int index = entrySheet.Entrysheet_Account_Assignment.FindBy("Pckg_No", pckgNo);
            return index > -1 ? entrySheet.Entrysheet_Account_Assignment[index] : new GetDetails.BAPIESKN();
        }

        /// <summary>
        /// The purchase order's details from CacheEngine.PODetailsList, read from SAP when the list does
        /// not hold them or reload is set; null when SAP does not know the order.
        /// </summary>
        public static PODetails GetPurchaseOrderDetails(string poNumber, bool reload)
        {
            PODetails poDetails;
            lock (CacheEngine.PODetailsList)
            {
                if (reload || !CacheEngine.PODetailsList.TryGetValue(poNumber, out poDetails))
                {
                    poDetails = new PODetails(poNumber);
                    if (string.IsNullOrEmpty(poDetails.POHeader.Po_Number))
                    {
                        return null;
                    }
                    CacheEngine.PODetailsList[poNumber] = poDetails;
                }
            }
            return poDetails;
        }
    }
}
