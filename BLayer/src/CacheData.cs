namespace BLayer
{
    /// <summary>Look-ups over the engine's cached documents for the SE site's line and purchase order pages.</summary>
    public static class CacheData
    {
        /// <summary>
        /// The sheet's account assignment that the service line is charged to (its first link in
        /// Entrysheet_Srv_Accass_Values); a new empty record when there is none, as
        /// PurchaseOrderInfo.GetAccountAssignmentRecord does.
        /// </summary>
        public static GetDetails.BAPIESKN GetAccountAssignmentRecord(EntrySheet entrySheet, GetDetails.BAPIESLL serviceItem)
        {
            foreach (GetDetails.BAPIESKL link in entrySheet.Entrysheet_Srv_Accass_Values)
                if (link.Pckg_No == serviceItem.Pckg_No && link.Line_No == serviceItem.Line_No)
                    foreach (GetDetails.BAPIESKN accountAssignment in entrySheet.Entrysheet_Account_Assignment)
                        if (accountAssignment.Pckg_No == link.Pckg_No && accountAssignment.Serial_No == link.Serial_No)
                            return accountAssignment;
            return new GetDetails.BAPIESKN();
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
