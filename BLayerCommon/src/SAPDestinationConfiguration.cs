/*
 * Builds SAP .NET Connector destination settings from one stored connection row, decrypting its
 * password each time parameters are requested, and reports that configuration change events are
 * unsupported.
 */
using SAP.Middleware.Connector;


namespace BLayerCommon
{
    class SAPDestinationConfiguration : IDestinationConfiguration
    {
        AdminDS.tblSAPConnectionRow SAPConnDetails;
        public SAPDestinationConfiguration(AdminDS.tblSAPConnectionRow sAPConnDetails)
        {
            SAPConnDetails = sAPConnDetails;
        }

        /// <summary>
        /// destinationName is ignored, so every destination name gets the same server, client and
        /// credentials from the row given to the constructor.
        /// </summary>
        public RfcConfigParameters GetParameters(string destinationName)
        {
            RfcConfigParameters parameters = new RfcConfigParameters();
            parameters.Add("ASHOST", SAPConnDetails.Server);
            parameters.Add("GROUP", "PUBLIC");
            parameters.Add("SYSNR", SAPConnDetails.SystemNo);
            parameters.Add("USER", SAPConnDetails.SystemUser);
            parameters.Add("PASSWD", Common.Security.Encryption.Decrypt(SAPConnDetails.SystemUserPwd));
            parameters.Add("CLIENT", SAPConnDetails.Client);
            // Pool limits are fixed here rather than read from the row.
            parameters.Add("POOL_SIZE", "5");
            parameters.Add("MAX_POOL_SIZE", "10");
            parameters.Add("IDLE_TIMEOUT", "600");
            return parameters;
        }
        public bool ChangeEventsSupported()
        {
            return false;
        }
        public event SAP.Middleware.Connector.RfcDestinationManager.ConfigurationChangeHandler ConfigurationChanged;
    }
}
