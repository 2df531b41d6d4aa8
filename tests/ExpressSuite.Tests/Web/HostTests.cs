using System;
using Xunit;

namespace ExpressSuite.Tests.Web
{
    /// <summary>The host as a new user meets it: the URLs start.sh prints, a phone's sign-in, the switches the seed sets.</summary>
    [Collection(Browser.Collection)]
    public class HostTests
    {
        [Fact]
        public void EachPrintedUrlOpensTheSiteAfterSignIn()
        {
            foreach (string site in new[] { "/invoice/", "/po/", "/pr/", "/se/" })
            {
                Browser browser = new Browser().Get(new Uri(Browser.Root, site).ToString());
                Assert.Equal(site + "Resources/LoginPage.aspx", browser.Url.AbsolutePath);
                browser.Post("btnLogin", "txtUsername", "APPROVER1", "txtPassword", "approve1");
                Assert.Equal(site + "Admin/License.aspx", browser.Url.AbsolutePath); // Default.aspx sends the administrator to the licence page
                Assert.Equal(site + "Admin/License.aspx", browser.Get(new Uri(Browser.Root, site).ToString()).Url.AbsolutePath);
            }
        }

        [Fact]
        public void APhoneSignsInThroughTheLoginPage()
        {
            var phone = new Browser();
            phone.Headers["X-Wap-Profile"] = "http://phone.example.test/profile.xml";
            phone.Get("Resources/LoginPage.aspx?ReturnUrl=" + Uri.EscapeDataString(Browser.Root.AbsolutePath + "Mobile/Default.aspx"));
            phone.Post("btnLogin", "txtUsername", "APPROVER1", "txtPassword", "approve1");
            // Mobile/Default.aspx sends the administrator to the licence page, which a phone may not open: the
            // mobile error page, signed in.
            Assert.Equal(Browser.Root.AbsolutePath + "Resources/MobileErrorPage.aspx?id=mobileaccess", phone.Url.PathAndQuery);
            Assert.Contains("Logout", phone.Text);
        }

        [Fact]
        public void ThePagesOfferTheJobsTheSeedSwitchesOn()
        {
            Assert.Contains("Default.aspx?View=ViewAll\">Purchase Orders<", Browser.LogIn("APPROVER1", "approve1", "Default.aspx").Html); // ENABLE_PO_RELEASE

            bool made = Browser.Sql("SELECT UserId FROM tblUser WHERE UserName = @p0", "APPROVER2") == null;
            if (made) // a registered user, as My Settings adds one
                Browser.Sql("INSERT INTO tblUser (UserName, FirstName, LastName, EmailAddress, SAPUserName, RoleId, IsRegistered, AccountStatus, PwdFailedCount) VALUES (@p0, 'Ben', 'Koch', 'ben.koch@example.test', @p0, 0, 1, 0, 0)", "APPROVER2");
            try
            {
                string text = Browser.LogIn("APPROVER2", "approve2", "MySettings.aspx").Text;
                Assert.Contains("Add people to view your queue", text); // UsersMaintainDelegates
                Assert.Contains("Add a Filter", text); // AllowUsersToMaintainFilters
            }
            finally
            {
                if (made) Browser.Sql("DELETE FROM tblUser WHERE UserName = @p0", "APPROVER2");
            }
        }
    }
}
