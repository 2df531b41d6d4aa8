using System;
using Xunit;

namespace ExpressSuite.Tests.Web
{
    /// <summary>
    /// The keep-alive page and the site's Resources/Services.asmx, through which HttpMod's periodic
    /// refresh runs the PO cache engine (ServiceHelper), on the running host.
    /// </summary>
    [Collection(Browser.Collection)]
    public class ServiceTests
    {
        [Fact]
        public void DummyPageAndThePeriodicRefreshFillThePoCache()
        {
            Assert.Contains("Keep alive", new Browser().Get("Resources/DummyPage.aspx?1=1").Html);
            Assert.Equal("ExpressPO", Browser.Soap("ApplicationName"));
            Browser.LogIn("APPROVER1", "approve1", "Admin/EmailSetup.aspx")
                .Post("cmdUpdateEmail", "txtSMTPServer", "127.0.0.1", "txtEmailAddress", "express@example.test", "txtPort", SmtpSink.Shared.Port.ToString());
            Assert.Equal("true", Browser.Refresh()); // a first load marks what it finds as notified

            // A registered approver with a filter on release code P1 of group PO, as My Settings and Filters store them.
            string name = "w" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Browser.Sql("INSERT INTO tblUser (UserName, FirstName, LastName, EmailAddress, SAPUserName, RoleId, IsRegistered, AccountStatus, PwdFailedCount, NotificationsFrom, NotificationsTo, SummaryFrequencyId, SuppressNotifications, TimeZone) "
                + "VALUES (@p0, 'Web', 'Approver', @p1, 'APPROVER1', 0, 1, 0, 0, @p2, @p3, 4, 0, 'UTC')", name, name + "@example.test", new DateTime(2000, 1, 1), new DateTime(2000, 1, 1, 23, 59, 59));
            object userId = Browser.Sql("SELECT UserId FROM tblUser WHERE UserName = @p0", name);
            try
            {
                Browser.Sql("INSERT INTO tblUserFilter (UserId, ReleaseCode, ReleaseGroup, FilterRangeId) VALUES (@p0, 'P1', 'PO', 0)", userId);
                Assert.Equal("true", Browser.Refresh());
                Assert.Contains("requires approval.", SmtpSink.Shared.WaitFor(name + "@example.test"));
            }
            finally
            {
                Browser.Sql("DELETE FROM tblUserFilter WHERE UserId = @p0", userId);
                Browser.Sql("DELETE FROM tblUser WHERE UserId = @p0", userId);
            }
        }
    }
}
