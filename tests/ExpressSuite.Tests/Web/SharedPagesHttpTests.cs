/*
 * Exercises the shared pages over HTTP: the log grid's sort and Excel export, paging of the user
 * list, the noon setting in My Settings, delegation to a newly added user, and what a
 * non-administrator can reach. Post and Get return the same Browser they are called on, so chained
 * calls and later calls on one variable each act on the page the previous step left. Rows the
 * tests add are deleted in finally blocks, and the notification times they change are posted back
 * to fixed values.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace ExpressSuite.Tests.Web
{
    /// <summary>
    /// The shared pages of 004 as a user meets them, through HTTP on the running host: the log's sort and
    /// Excel export, the user list's second page, noon in My Settings, delegating to a user just added, and
    /// what a user who is not an administrator (BUYER1, added for the test) gets on a mobile page and on My Settings.
    /// </summary>
    [Collection(Browser.Collection)]
    public class SharedPagesHttpTests
    {
        private static Browser Admin(string page) => Browser.LogIn("APPROVER1", "approve1", page);

        /// <summary>
        /// Reads the ids from the LogDetails links in page order, which is the grid's row order;
        /// the closing quote in the pattern limits matches to href values.
        /// </summary>
        private static int[] LogIds(Browser page) => Regex.Matches(page.Html, @"LogDetails\.aspx\?Id=(\d+)""").Cast<Match>().Select(m => int.Parse(m.Groups[1].Value)).ToArray();

        [Fact]
        public void LogSortsAndExportsAndUserListShowsItsSecondPage()
        {
            // The All range lists every entry, so the grid has several rows to sort.
            Browser page = Admin("Admin/Log.aspx").Post("cmdRunReport", "cboRange", "All");
            // grdLog has no submit button, so Post sets __EVENTTARGET from its __doPostBack link
            // while Sort$LogId asks the grid to sort; the first post gives ascending ids and the
            // same post again gives descending ones, with the page text as the failure message.
            int[] ids = LogIds(page.Post("grdLog", "__EVENTARGUMENT", "Sort$LogId"));
            Assert.True(ids.Length > 1 && ids.SequenceEqual(ids.OrderBy(i => i)), page.Text);
            ids = LogIds(page.Post("grdLog", "__EVENTARGUMENT", "Sort$LogId"));
            Assert.True(ids.Length > 1 && ids.SequenceEqual(ids.OrderByDescending(i => i)), page.Text);
            page.Get("Admin/Log.aspx?Mode=Excel");
            Assert.Contains("System Log Report", page.Html);
            // The export writes links as absolute http URLs, checked here on the largest id from
            // the last listing.
            Assert.Matches("<a href=\"http://[^\"]*/po/Admin/LogDetails.aspx\\?Id=" + ids.Max() + "\">", page.Html); // links made absolute for the file

            // Adds 21 registered users, ZZPAGE00 to ZZPAGE20, and ZZPAGE20 is then expected on the
            // list's second page.
            for (int i = 0; i < 21; i++)
                Browser.Sql("INSERT INTO tblUser (UserName, FirstName, LastName, EmailAddress, RoleId, IsRegistered, AccountStatus, PwdFailedCount) VALUES (@p0, 'Page', 'Two', 'page.two@example.test', 0, 1, 0, 0)", "ZZPAGE" + i.ToString("00"));
            try
            {
                Assert.Contains("ZZPAGE20 Page Two", page.Get("Admin/UserMgt.aspx").Get("Admin/UserMgt.aspx?Page=2").Text);
            }
            finally
            {
                // The prefix pattern also removes ZZPAGE rows left behind by an interrupted
                // earlier run.
                Browser.Sql("DELETE FROM tblUser WHERE UserName LIKE 'ZZPAGE%'");
            }
        }

        [Fact]
        public void MySettingsKeepsNoonAsTwelvePm()
        {
            Browser page = Admin("MySettings.aspx");
            try
            {
                // Noon is hour 12 with period pm, set for both the start and the end of the
                // window.
                page.Post("btnUpdate", "cboStartTimeHour", "12", "cboStartTimePeriod", "pm", "cboEndTimeHour", "12", "cboEndTimePeriod", "pm");
                page.Get("MySettings.aspx");
                Assert.Equal(new[] { "12", "pm", "12", "pm" }, new[] { page.Value("cboStartTimeHour"), page.Value("cboStartTimePeriod"), page.Value("cboEndTimeHour"), page.Value("cboEndTimePeriod") });
                // Posting the reloaded form unchanged stores the times again; both columns must
                // then hold hour 12, not 0, for 12 pm.
                page.Post("btnUpdate");
                Assert.Equal(new[] { 12, 12 }, new[] { "NotificationsFrom", "NotificationsTo" }.Select(c => Convert.ToDateTime(Browser.Sql("SELECT " + c + " FROM tblUser WHERE UserName = 'APPROVER1'")).Hour));
            }
            finally
            {
                // Reloads the page before posting so the form is fresh, and sets the window back
                // to 1 am to 11:59 pm.
                page.Get("MySettings.aspx").Post("btnUpdate", "cboStartTimeHour", "1", "cboStartTimePeriod", "am", "cboEndTimeHour", "11:59", "cboEndTimePeriod", "pm");
            }
        }

        [Fact]
        public void DelegatingToAUserJustAddedWorksAtOnce()
        {
            // Asks the lookup anonymously for Ben; it answers the user name, a bar and the full
            // name, and nothing when no user matches.
            string Systemuser() => new Browser().Get("Resources/F4Lookup.ashx/SYSTEMUSER?q=Ben&limit=10").Html.Trim();
            // Removing APPROVER2 first gives the lookup an empty answer to compare against.
            Browser.Sql("DELETE FROM tblUser WHERE UserName = 'APPROVER2'");
            Assert.Equal(string.Empty, Systemuser()); // the registered-user list is read now, without him
            Browser admin = Admin("MySettings.aspx?Add=true");
            // Registers APPROVER2 from SAP, adds him and confirms; the last step lands on
            // MySettings.aspx?id=N, from which N is read, empty if the URL has another form.
            admin.Post("cmdRegisterSAPUser", "txtSAPUserNameInit", "APPROVER2").Post("btnAddUser").Post("btnAddUserConfirm");
            string userId = Regex.Match(admin.Url.Query, @"^\?id=(\d+)$").Groups[1].Value;
            try
            {
                // The new user must appear in the lookup at once.
                Assert.Equal("APPROVER2|Ben Koch", Systemuser());
                admin.Get("MySettings.aspx").Post("cmdSaveDelegate", "txtSelectUser", "APPROVER2");
                Assert.Contains("The following people have been delegated the ability to view your queue.", admin.Text);
                Assert.Contains("APPROVER2 Ben Koch", admin.Text);
                // Renaming him on his settings page must show in the lookup as Benno Koch.
                admin.Get("MySettings.aspx?id=" + userId).Post("btnUpdate", "txtFirstName", "Benno");
                Assert.Equal("APPROVER2|Benno Koch", new Browser().Get("Resources/F4Lookup.ashx/SYSTEMUSER?q=Benno&limit=10").Html.Trim());
            }
            finally
            {
                // Deletes him through the page and its confirmation, after which the lookup must
                // be empty again.
                admin.Get("MySettings.aspx?id=" + userId).Post("btnDelete").Post("btnDeleteConfirm");
            }
            Assert.Equal(string.Empty, Systemuser());
        }

        [Fact]
        public void AUserWhoIsNotAnAdministratorReadsTheLicenceMessageOnAMobilePageAndCannotChangeHisRole()
        {
            // BUYER1 is added with RoleId 0, like the other non-administrators the tests add.
            Browser.Sql("INSERT INTO tblUser (UserName, FirstName, LastName, EmailAddress, SAPUserName, RoleId, IsRegistered, AccountStatus, PwdFailedCount) VALUES ('BUYER1', 'Carla', 'Schmidt', 'carla.schmidt@example.test', 'BUYER1', 0, 1, 0, 0)");
            try
            {
                // A mobile page asked for by this user ends on the licence error page.
                Browser user = Browser.LogIn("BUYER1", "buyer123", "Mobile/Default.aspx");
                Assert.Equal("/po/Resources/ErrorPage.aspx?Id=LicenseInvalid", user.Url.PathAndQuery);
                Assert.Contains("There is an issue with the license.", user.Text);

                user.Get("MySettings.aspx");
                // The role drop-down is rendered disabled, yet Browser still posts it, here with
                // role 2.
                Assert.Matches("<select[^>]*name=\"[^\"]*cboRole\"[^>]*disabled=\"disabled\"", user.Html);
                Assert.Contains("Your user details have been successfully been updated.", user.Post("btnUpdate", "cboRole", "2").Text);
                // The update reports success while the stored RoleId stays 0, so the role posted
                // by this user is not saved.
                Assert.Equal(0, Convert.ToInt32(Browser.Sql("SELECT RoleId FROM tblUser WHERE UserName = 'BUYER1'")));
            }
            finally
            {
                Browser.Sql("DELETE FROM tblUser WHERE UserName = 'BUYER1'");
            }
        }
    }
}
