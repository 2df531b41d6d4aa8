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
    }
}
