/*
 * Calls three generated RFC proxies and the connector's pool directly against SAP, without the
 * business layer. SystemUser adds a logon to the shared host, system number and client string, so
 * every test builds its connection from the same settings.
 */
using System.Linq;
using System.Reflection;
using SAPConnectorCommon;
using Xunit;

namespace ExpressSuite.Tests.Sap
{
    /// <summary>The generated 2.0 proxies, through the connector stand-in, against the SAP stand-in.</summary>
    public class SapProxyTests
    {
        public const string SapSystem = "ASHOST=127.0.0.1 SYSNR=00 CLIENT=100 ";
        public const string SystemUser = SapSystem + "USER=RFCUSER PASSWD=init1234";

        [Fact]
        public void ReadTableReturnsTheFieldsOfTheRowsTheOptionsSelect()
        {
            var fields = new RFC_DB_FLDTable();
            fields.Add(new RFC_DB_FLD { Fieldname = "FRGGR" });
            fields.Add(new RFC_DB_FLD { Fieldname = "FRGFG" });
            var options = new RFC_DB_OPTTable();
            options.Add(new RFC_DB_OPT { Text = "MANDT = '100' AND FRGOT IN ('2', '3')" });
            var data = new TAB512Table();

            // The first argument is the delimiter placed between fields, which is why each Wa row
            // below reads as FRGGR, then ~, then FRGFG. The two zeros set no row limit and skip no
            // rows.
            new ReadTable(SystemUser).Rfc_Read_Table("~", "", "T16FG", 0, 0, ref data, ref fields, ref options);

            Assert.Equal(new[] { "PO~X", "SE~X" }, data.Cast<TAB512>().Select(row => row.Wa).ToArray());
        }

        [Fact]
        public void UserGetDetailsReturnsTheUsersAddress()
        {
            // Calling through reflection lets the test fill only the first two parameters and
            // leave the rest null. Out values come back in the args array, with the address at
            // index 2.
            MethodInfo method = typeof(UserGetDetails.UserGetDetails).GetMethod("Bapi_User_Get_Detail");
            var args = new object[method.GetParameters().Length];
            args[0] = "X";
            args[1] = "APPROVER1";

            method.Invoke(new UserGetDetails.UserGetDetails(SystemUser), args);

            var address = (UserGetDetails.BAPIADDR3)args[2];
            Assert.Equal("anna.meyer@example.test", address.E_Mail);
            Assert.Equal("Meyer", address.Lastname);
        }

        [Fact]
        public void LogonWithAWrongPasswordIsRefused()
        {
            var connection = SAP.Connector.Connection.GetConnectionFromPool(SapSystem + "USER=APPROVER1 PASSWD=wrong");
            // GetConnectionFromPool only hands out the connection; the logon is attempted at Open,
            // so the exception is expected only there.
            Assert.Throws<SAP.Connector.RfcLogonException>(() => connection.Open());
        }
    }
}
