using System;
using ExpressSuite.Tests.Web;
using Xunit;

namespace ExpressSuite.Tests.SEWeb
{
    /// <summary>
    /// The service-entry-sheet site (/se, beside the root Browser uses), through HTTP on the running host:
    /// its pages open behind the licence check, and its Resources/Services.asmx runs the SE cache engine.
    /// </summary>
    [Collection(Browser.Collection)]
    public class SEWebTests
    {
        private static readonly Uri Se = new Uri(Browser.Root, "../se/");

        /// <summary>Signs in on the SE site's own login page and lands on page.</summary>
        private static Browser LogIn(string page) => new Browser().Get("../se/Resources/LoginPage.aspx?ReturnUrl=" + Uri.EscapeDataString(Se.AbsolutePath + page))
            .Post("btnLogin", "txtUsername", "APPROVER1", "txtPassword", "approve1");


        /// <summary>Runs the refresh (retried while one is already running) and returns what the SE engine logged of its cache.</summary>
        private static string Refresh()
        {
            Assert.Equal("true", Browser.Refresh(Se));
            return (string)Browser.Sql("SELECT Message FROM tblLog WHERE Message LIKE '% service entry sheets await release.' ORDER BY LogId DESC");
        }

        [Theory]
        [InlineData("Default.aspx")]
        [InlineData("Approve.aspx?Id=1000000001")]
        [InlineData("Mobile/Default.aspx")]
        [InlineData("Mobile/Approve.aspx?Id=1000000001")]
        [InlineData("Mobile/AssignedTo.aspx?Id=1000000001")]
        [InlineData("Mobile/LineItemDetails.aspx?Id=1000000001&Item=0000000001")]
        [InlineData("Mobile/PODetailsInfo.aspx?Id=4500000009&item=00010&EntrySheetId=1000000001")]
        public void EveryPageOpensAndTheLicenceCheckSendsTheAdministratorToTheLicencePage(string page)
        {
            Browser browser = LogIn(page);
            Assert.Equal(Se.AbsolutePath + "Admin/License.aspx", browser.Url.AbsolutePath);
            Assert.Contains("Your license has expired or is invalid", browser.Text);
        }

        [Fact]
        public void ServicesNamesTheSiteAndThePeriodicRefreshFillsTheSeCacheFromTheUsersFilters()
        {
            Assert.Equal("ExpressServiceEntry", Browser.Soap("ApplicationName", "", Se));
            new Browser().Get("../se/Resources/LoginPage.aspx"); // a first page names the site's URL, through which the engine asks the site's name

            // A registered approver with a filter on release code S1 of group SE, as My Settings and Filters store them.
            string name = "s" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Browser.Sql("INSERT INTO tblUser (UserName, FirstName, LastName, EmailAddress, SAPUserName, RoleId, IsRegistered, AccountStatus, PwdFailedCount) VALUES (@p0, 'Web', 'Approver', @p1, 'APPROVER1', 0, 1, 0, 0)", name, name + "@example.test");
            object userId = Browser.Sql("SELECT UserId FROM tblUser WHERE UserName = @p0", name);
            try
            {
                Browser.Sql("INSERT INTO tblUserFilter (UserId, ReleaseCode, ReleaseGroup, FilterRangeId) VALUES (@p0, 'S1', 'SE', 0)", userId);
                Assert.Equal("5 service entry sheets await release.", Refresh()); // 1000000001, 1000000003-05 and 1000000007 await S1
            }
            finally
            {
                Browser.Sql("DELETE FROM tblUserFilter WHERE UserId = @p0", userId);
                Browser.Sql("DELETE FROM tblUser WHERE UserId = @p0", userId);
            }
            Assert.Equal("0 service entry sheets await release.", Refresh()); // no filter lists them any more
        }
    }
}
