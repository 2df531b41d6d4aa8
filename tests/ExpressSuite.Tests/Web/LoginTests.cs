/*
 * Checks sign-in, sign-out, the licence redirects and the error pages over HTTP, judging where
 * each request ended by Browser.Url after Send has followed the redirects. Paths are compared
 * against the /po/ site. Where a test needs the non-administrator APPROVER2, it adds the row only
 * if it is missing and deletes only a row it added.
 */
using System;
using Xunit;

namespace ExpressSuite.Tests.Web
{
    /// <summary>Signing in and out, the licence check's redirects and the error pages, through HTTP on the running host.</summary>
    [Collection(Browser.Collection)]
    public class LoginTests
    {
        [Fact]
        public void LoginRefusesWrongAndEmptyCredentialsThenSignsInAndOut()
        {
            // Without a session the protected page redirects to the login page, whose ReturnUrl
            // keeps the page that was asked for.
            Browser browser = new Browser().Get("Admin/UserMgt.aspx");
            Assert.Equal("/po/Resources/LoginPage.aspx", browser.Url.AbsolutePath);
            // A refused sign-in leaves the login form on the page, so the next Post can reuse it.
            browser.Post("btnLogin", "txtUsername", "APPROVER1", "txtPassword", "wrong99");
            Assert.Contains("User account not found or password was incorrect.", browser.Text);
            browser.Post("btnLogin", "txtUsername", "", "txtPassword", "");
            Assert.Contains("User name and password are required. Please try again.", browser.Text);

            browser.Post("btnLogin", "txtUsername", "APPROVER1", "txtPassword", "approve1");
            Assert.Equal("/po/Admin/UserMgt.aspx", browser.Url.AbsolutePath); // the ReturnUrl
            browser.Post("lnkLogout"); // lands on the login page (on Mono at times on the error page: Logout's redirect need not end the request)
            // After signing out, the same protected page sends the browser back to the login page,
            // which shows the session ended.
            Assert.Equal("/po/Resources/LoginPage.aspx", browser.Get("Admin/UserMgt.aspx").Url.AbsolutePath);
        }

        [Fact]
        public void LicenceCheckSendsAdministratorsToTheLicencePageAndUsersToTheLicenceError()
        {
            Assert.Equal("/po/Admin/License.aspx", Browser.LogIn("APPROVER1", "approve1", "Filters.aspx").Url.AbsolutePath);

            // For an existing row Sql returns its UserId, so made is false and that row is neither
            // inserted here nor deleted in the finally block.
            bool made = Browser.Sql("SELECT UserId FROM tblUser WHERE UserName = @p0", "APPROVER2") == null;
            if (made) // a registered user, as My Settings adds one
                Browser.Sql("INSERT INTO tblUser (UserName, FirstName, LastName, EmailAddress, SAPUserName, RoleId, IsRegistered, AccountStatus, PwdFailedCount) VALUES (@p0, 'Ben', 'Koch', 'ben.koch@example.test', @p0, 0, 1, 0, 0)", "APPROVER2");
            try
            {
                Browser user = Browser.LogIn("APPROVER2", "approve2", "Filters.aspx");
                // Unlike the administrator, who lands on the licence page, this user lands on the
                // licence error page.
                Assert.Equal("/po/Resources/ErrorPage.aspx?Id=LicenseInvalid", user.Url.PathAndQuery);
                Assert.Contains("There is an issue with the license.", user.Text);
                // An administrator page answers this user with the refusal text instead of its
                // form.
                Assert.Contains("You do not have access to the administrator settings.", user.Get("Admin/SAPSetup.aspx").Text);
            }
            finally
            {
                if (made) Browser.Sql("DELETE FROM tblUser WHERE UserName = @p0", "APPROVER2");
            }
        }

        [Fact]
        public void ErrorPagesExplainTheError()
        {
            // A missing page after sign-in ends on the general error page, answered with the 200
            // status that Send asserts.
            Browser browser = Browser.LogIn("APPROVER1", "approve1", "Missing" + Guid.NewGuid().ToString("N") + ".aspx");
            Assert.Equal("/po/Resources/ErrorPage.aspx", browser.Url.AbsolutePath);
            Assert.Contains("An error occurred.", browser.Text);
            // New Browsers without cookies show that both error pages open without signing in.
            Assert.Contains("There is an issue with the license.", new Browser().Get("Resources/ErrorPage.aspx?Id=LicenseInvalid").Text);
            Assert.Contains("Access violation detected", new Browser().Get("Resources/MobileErrorPage.aspx?id=mobileaccess").Text);
        }
    }
}
