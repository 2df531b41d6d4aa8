/*
 * Reads a vendor's general data from SAP by calling BAPI_VENDOR_GETDETAIL on
 * SAPSettings.MasterConnection, then wraps it in VendorDetails.
 */
using NLog;

namespace BLayerCommon
{
    /// <summary>A vendor's master data as BAPI_VENDOR_GETDETAIL gives it (the 012 proxy).</summary>
    public class VendorDetails
    {
        public VendorGetDetail.BAPIVENDOR_04 Generaldetail { get; set; }
    }

    public static class Vendor
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>Reads the vendor's general data; an unknown vendor is logged and gives empty fields.</summary>
        public static void GetDetails(string vendorId, out VendorDetails details)
        {
            VendorGetDetail.BAPIVENDOR_05 company;
            VendorGetDetail.BAPIVENDOR_04 general;
            VendorGetDetail.BAPIRET1 result;
            VendorGetDetail.BAPIVENDOR_06Table banks = new VendorGetDetail.BAPIVENDOR_06Table();
            VendorGetDetail.VendorGetDetail rfc = new VendorGetDetail.VendorGetDetail();
            rfc.Connection = SAPSettings.MasterConnection;
            // The company data, return message and bank table are also filled, but only the
            // general data is kept.
            rfc.Bapi_Vendor_Getdetail(string.Empty, vendorId, out company, out general, out result, ref banks);
            // Hands the connection back to the connector once the call has returned.
            SAP.Connector.Connection.ReturnConnection(rfc.Connection);
            // Error ("E") and abort ("A") messages are only logged as warnings, and details is
            // still set from whatever general data came back.
            if (result.Type == "E" || result.Type == "A")
            {
                logger.Warn("[Vendor: " + vendorId + "] " + result.Message);
            }
            details = new VendorDetails { Generaldetail = general };
        }
    }
}
