using BLayerCommon;
using Common.Security;

// The tests share one database, one SAP stand-in and the stored e-mail settings: run them one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ExpressSuite.Tests
{
    /// <summary>
    /// Points the business layer at the stand-ins, as an administrator does on SAP Setup: the SAP
    /// connection row names the SAP system stand-in and its system user. The database is the SQL
    /// Server stand-in that ExpressConnectionString names (started by .ci/run).
    /// </summary>
    public static class StandIns
    {
        public const string SapUser = "APPROVER1", SapPassword = "approve1";
        private static readonly object Gate = new object();
        private static bool sapConnected;

        public static void ConnectSap()
        {
            lock (Gate)
            {
                if (sapConnected) return;
                new SAPSettings().UpdateSettings(SAPSettings.AppServerConnectionType, "127.0.0.1", "00", "100", "RFCUSER", Encryption.Encrypt("init1234"), 5,
                    SAPSettings.AuthMethod.UserNamePwd, SAPSettings.AuthMethod.UserNamePwd, "", "", "", "");
                sapConnected = true;
            }
        }
    }
}
