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
    }
}
