/*
 * Drives the administrator pages over HTTP with Browser, each test signing in afresh as APPROVER1
 * and landing on its page through the login page's ReturnUrl. A test posts a page's form by naming
 * the button and the fields it changes, then checks the reader's Text or, for exports and links,
 * the raw Html. Settings the tests save stay in the shared database for later tests, so the SAP
 * client is written back in a finally block. Guid-based names keep one run's mail and log rows
 * apart from another's.
 */
using System;
using System.Text.RegularExpressions;
using Xunit;

namespace ExpressSuite.Tests.Web
{
    /// <summary>The administrator's pages, through HTTP on the running host, signed in as the seeded administrator APPROVER1.</summary>
    [Collection(Browser.Collection)]
    public class AdminTests
    {
        /// <summary>
        /// Each call makes a new Browser with an empty cookie container, so every test holds its
        /// own session.
        /// </summary>
        private static Browser Admin(string page) => Browser.LogIn("APPROVER1", "approve1", page);

        [Fact]
        public void SapSetupSavesTheConnectionAndTestsItAgainstSap()
        {
            Browser page = Admin("Admin/SAPSetup.aspx");
            try
            {
                // Saving client 999 is expected to succeed; the connection test then reports SAP's
                // refusal of that client, which shows the saved value is the one the test uses.
                page.Post("btnUpdateSAPSettings", "txtClient", "999");
                Assert.Contains("Your SAP connection details have been successfully updated.", page.Text);
                page.Post("cmdTestSAP");
                Assert.Contains("Client 999 is not available in this system", page.Text);
            }
            finally
            {
                // Writes the working client 100 back even when an assertion above fails, so later
                // tests and the final check can reach SAP again.
                page.Post("btnUpdateSAPSettings", "txtClient", "100");
            }
            // Passes only if the restore above took effect.
            Assert.Contains("The connection test to SAP was successful.", page.Post("cmdTestSAP").Text);
        }

        [Fact]
        public void EmailSetupSavesTheServerAndSendsTheTestEmail()
        {
            string to = "admin" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.test";
            Browser page = Admin("Admin/EmailSetup.aspx");
            // The port comes from the shared SMTP sink, so the site's mail reaches the sink this
            // test reads; the saved server settings are not changed back afterwards.
            page.Post("cmdUpdateEmail", "txtSMTPServer", "127.0.0.1", "txtEmailAddress", "express@example.test", "txtPort", SmtpSink.Shared.Port.ToString());
            Assert.Contains("Your email settings have been successfully updated.", page.Text);
            page.Post("cmdTestEmail", "txtSampleEmailAddress", to);
            Assert.Contains("An email has been sent.", page.Text);
            Assert.Contains("Subject: Setup Confirmation Email", SmtpSink.Shared.WaitFor(to));
        }

        [Fact]
        public void UserManagementListsSearchesAndExportsTheUsers()
        {
            Browser page = Admin("Admin/UserMgt.aspx");
            // Text turns the grid's cells into single spaces, so one row reads as user name, full
            // name, e-mail and role.
            Assert.Contains("APPROVER1 Anna Meyer anna.meyer@example.test Administrator", page.Text);
            // A search term ending in 32 hex digits matches no user, which gives the empty-result
            // message.
            Assert.Contains("No user records found", page.Post("cmdSearch", "txtSearch", "nobody" + Guid.NewGuid().ToString("N")).Text);
            Assert.Contains("APPROVER1 Anna Meyer", page.Post("cmdSearch", "txtSearch", "Meyer").Text);
            // The ExcelUser mode returns tab-separated text in Html: a header line starting with
            // UserId and UserName, then a row where a numeric id comes before APPROVER1, Anna and
            // Meyer.
            Assert.Matches(@"^UserId\tUserName\t.*\n\d+\tAPPROVER1\tAnna\tMeyer\t", page.Get("Admin/UserMgt.aspx?Mode=ExcelUser").Html);
        }

        [Fact]
        public void ReferenceDataShowsTheCachedLookups()
        {
            Assert.Contains("BUYER1 Carla Schmidt", Admin("Admin/ReferenceData.aspx").Post("cmdRunReport", "cboReferenceType", "USER").Text);
        }

        [Fact]
        public void LogFindsAnErrorOfTheLastHourAndShowsItsDetails()
        {
            // Signing in to a page that does not exist leaves an error in the log; the same
            // session then runs the log report for errors of the last hour.
            string missing = "Missing" + Guid.NewGuid().ToString("N") + ".aspx";
            Browser page = Admin(missing).Get("Admin/Log.aspx").Post("cmdRunReport", "cboLogLevel", "Error", "cboRange", "Last Hour");
            // Picks the id from the row whose level is Error and whose path is this test's missing
            // page; with no such row the group is empty and NotEmpty fails.
            string id = Regex.Match(page.Html, @"LogDetails\.aspx\?Id=(\d+)"">\d+</a></td><td>[^<]*</td><td>Error</td><td>/po/" + missing).Groups[1].Value;
            Assert.NotEmpty(id);
            page.Get("Admin/LogDetails.aspx?Id=" + id);
            Assert.Contains("Level Error", page.Text);
            Assert.Contains("The file '/po/" + missing + "' does not exist.", page.Text);
        }

        [Fact]
        public void LicenceShowsTheFiguresAndRefusesAnEnteredKey()
        {
            Browser page = Admin("Admin/License.aspx");
            Assert.Contains("Your license has expired or is invalid", page.Text);
            // Allocated users are counted straight from tblUser, so the figure follows whatever
            // registered rows exist at that moment.
            Assert.Contains("Number of users allowed: 0 Number of users allocated: " + Browser.Sql("SELECT COUNT(*) FROM tblUser WHERE IsRegistered = 1"), page.Text);
            Assert.Contains("The licence is not signed.", page.Post("cmdValidateLicense", "txtLicenseKey", "ABCD-1234-EFGH").Text);
            // ExecuteScalar gives null when no row matches, so the refused key must leave no
            // stored setting behind.
            Assert.Null(Browser.Sql("SELECT SettingValue FROM tblSystemSetting WHERE SettingKey = 'License_EnterpriseEdition'"));
        }

        [Fact]
        public void SsoHelperShowsTheCookiesAUrlSetsAndWhyItFailed()
        {
            Browser page = Admin("Admin/SSOHelper.aspx");
            // The host's own keep-alive page sets the session cookie the helper lists; port 1 on
            // the loopback address gives a refused connection instead.
            Assert.Contains("ASP.NET_SessionId", page.Post("cmdTest", "txtURL", new Uri(Browser.Root, "Resources/DummyPage.aspx").ToString()).Text);
            Assert.Contains("Connection refused", page.Post("cmdTest", "txtURL", "http://127.0.0.1:1/").Text);
        }
    }
}
