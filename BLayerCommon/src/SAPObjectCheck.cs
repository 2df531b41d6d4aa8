/*
 * Asks SAP's ENQUEUE_READ function for lock entries under a lock object name and key in the
 * configured client. It returns whether any entry exists, and puts the first entry's user in
 * lockedBy, which stays empty when there are none.
 */
using System;
using NLog;
using SAP.Middleware.Connector;

namespace BLayerCommon
{
    public class SAPObjectCheck
    {
        public bool IsItemLocked(String tableName, string objectKey, out String lockedBy)
        {
            lockedBy = String.Empty;
            IRfcFunction checkObjectLocked = SAPSettings.GetRfcDestination.Repository.CreateFunction("ENQUEUE_READ");
            checkObjectLocked.SetValue("GCLIENT", SAPSettings.Client);
            checkObjectLocked.SetValue("GNAME", tableName);
            checkObjectLocked.SetValue("GARG", objectKey);
            checkObjectLocked.SetValue("GUNAME", " ");
            checkObjectLocked.Invoke(SAPSettings.GetRfcDestination);

            IRfcTable ENQ = checkObjectLocked.GetTable("ENQ");

            // When several entries exist, only the user of the first one is reported.
            if (ENQ.RowCount > 0)
            {
                lockedBy = ENQ[0].GetString("GUNAME");
            }
            return (ENQ.RowCount > 0);
        }

    }
}
