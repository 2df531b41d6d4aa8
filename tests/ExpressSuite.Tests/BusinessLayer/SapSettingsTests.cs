/*
 * Saves the SAP connection settings with a changed poll interval and portal fields, reads them
 * back and opens the master connection with them. The finally block saves the previous values
 * again, so other SAP tests see the row they expect.
 */
using BLayerCommon;
using Xunit;

namespace ExpressSuite.Tests.BusinessLayer
{
    // The SAP connection row and pool are shared by every SAP test: saving them runs alone.
    [CollectionDefinition(nameof(SapSettingsTests), DisableParallelization = true)]
    [Collection(nameof(SapSettingsTests))]
    public class SapSettingsTests
    {
        [Fact]
        public void SavedSettingsAreReadBackAndTheSystemUserLogsOn()
        {
            StandIns.ConnectSap();
            SAPSettings settings = new SAPSettings();
            // Read before the update, since the update drops the cached row; the restore relies on
            // these values.
            AdminDS.tblSAPConnectionRow before = SAPSettings.SapConnRow;
            try
            {
                // As SAP Setup saves them: the row is updated in place and the cached row dropped.
                settings.UpdateSettings(before.ConnectionType, before.Server, before.SystemNo, before.Client, before.SystemUser, before.SystemUserPwd, 9,
                    SAPSettings.AuthMethod.UserNamePwd, SAPSettings.AuthMethod.UserNamePwd, "http://127.0.0.1:50000/irj/portal", "sapmsg", "QAS", "PUBLIC");
                AdminDS.tblSAPConnectionRow row = SAPSettings.SapConnRow;
                // The settings table must still hold exactly one connection row.
                Assert.Single(settings.GetSettings());
                // The poll interval is stored as a string, so the 9 passed in comes back as "9".
                Assert.Equal("9", row.PollSAPMinutes);
                Assert.Equal("http://127.0.0.1:50000/irj/portal", row.NetweaverURL);
                Assert.Equal("PUBLIC", row.LogonGroup);

                // Opening the master connection shows that the system user can still log on with
                // the saved settings.
                SAPSettings.MasterConnection.Open();
            }
            finally
            {
                // The stored poll minutes are parsed back to int, and the stored auth methods are
                // cast back to the enum, to match UpdateSettings' parameters.
                settings.UpdateSettings(before.ConnectionType, before.Server, before.SystemNo, before.Client, before.SystemUser, before.SystemUserPwd, int.Parse(before.PollSAPMinutes),
                    (SAPSettings.AuthMethod)before.WebAuthMethod, (SAPSettings.AuthMethod)before.MobileAuthMethod, before.NetweaverURL, before.MSHost, before.SystemId, before.LogonGroup);
            }
        }
    }
}
