using System;
using ExpressSuite.Tests.Web;
using Xunit;

namespace ExpressSuite.Tests.PRWeb
{
    /// <summary>
    /// The requisition site (/pr/ beside the /po/ of the web tests' root) on the running host: its pages
    /// compile and stop at the licence check, and its Resources/Services.asmx runs the requisition engine.
    /// </summary>
    [Collection(Browser.Collection)]
    public class PRWebTests
    {
        private static readonly Uri Root = new Uri(Browser.Root, "../pr/");


        [Fact]
        public void EveryPageCompilesAndTheLicenceCheckSendsTheAdministratorToTheLicencePage()
        {
            Browser admin = new Browser().Get(new Uri(Root, "Resources/LoginPage.aspx?ReturnUrl=%2fpr%2fDefault.aspx").ToString())
                .Post("btnLogin", "txtUsername", "APPROVER1", "txtPassword", "approve1");
            Assert.Equal("/pr/Admin/License.aspx", admin.Url.AbsolutePath);
            Assert.Contains("SAP Purchase Requisition Approval Solution", admin.Text); // the master's by-line for ExpressPR
            foreach (string page in new[] { "Default.aspx?View=MyQueue", "Default.aspx?Id=0010000002", "Mobile/Default.aspx", "Mobile/BulkApprove.aspx?Id=0010000002",
                "Mobile/PRApprove.aspx?PRNumber=0010000002&Item=00010", "Mobile/Notes.aspx?PRNumber=0010000002&Item=00010", "Mobile/Services.aspx?PRNumber=0010000002&Item=00030" })
                Assert.Equal("/pr/Admin/License.aspx", admin.Get(new Uri(Root, page).ToString()).Url.AbsolutePath); // a page that does not compile ends on the error page
            Assert.Contains("Purchase requisition approval", admin.Get(new Uri(Root, "Help.aspx").ToString()).Text);
        }

        [Fact]
        public void ServicesNamesTheApplicationAndItsPeriodicRefreshRunsTheRequisitionEngine()
        {
            new Browser().Get(new Uri(Root, "Resources/DummyPage.aspx?1=1").ToString()); // the site learns its address from a request
            Assert.Equal("ExpressPR", Browser.Soap("ApplicationName", "", Root));

            // A registered approver with a filter on release code R1 of group PR, which requisition 0010000002 awaits;
            // his notifications suppressed, as the host has no mail server to send them to.
            string name = "p" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Browser.Sql("INSERT INTO tblUser (UserName, FirstName, LastName, EmailAddress, SAPUserName, RoleId, IsRegistered, AccountStatus, PwdFailedCount, NotificationsFrom, NotificationsTo, SummaryFrequencyId, SuppressNotifications, TimeZone) "
                + "VALUES (@p0, 'Req', 'Approver', @p1, 'APPROVER1', 0, 1, 0, 0, @p2, @p3, 4, 1, 'UTC')", name, name + "@example.test", new DateTime(2000, 1, 1), new DateTime(2000, 1, 1, 23, 59, 59));
            object userId = Browser.Sql("SELECT UserId FROM tblUser WHERE UserName = @p0", name);
            try
            {
                Browser.Sql("INSERT INTO tblUserFilter (UserId, ReleaseCode, ReleaseGroup, FilterRangeId) VALUES (@p0, 'R1', 'PR', 0)", userId);
                object before = Browser.Sql("SELECT COALESCE(MAX(LogId), 0) FROM tblLog");
                Assert.Equal("true", Browser.Refresh(Root));
                // The requisition engine's run ended (the PO engine logs another line) and logged no error under its LogGuid.
                object run = Browser.Sql("SELECT MAX(LogGuid) FROM tblLog WHERE LogId > @p0 AND Message = 'Purchase Requisition cache call to SAP ended'", before);
                Assert.IsType<string>(run);
                Assert.Equal(0, Convert.ToInt32(Browser.Sql("SELECT COUNT(*) FROM tblLog WHERE LogGuid = @p0 AND LogLevel IN ('Error', 'Fatal')", run)));
                Assert.Contains(Browser.Soap("RefreshUserFilters", "<userId>" + userId + "</userId>", Root), new[] { "true", "false" });
            }
            finally
            {
                Browser.Sql("DELETE FROM tblUserFilter WHERE UserId = @p0", userId);
                Browser.Sql("DELETE FROM tblUser WHERE UserId = @p0", userId);
            }
        }
    }
}
