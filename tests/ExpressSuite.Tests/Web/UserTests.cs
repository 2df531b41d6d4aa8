/*
 * Integration tests that drive the running web host over HTTP through the shared Browser helper
 * and check the database with direct SQL. The first test logs in as APPROVER1 and registers
 * APPROVER2 from SAP. It then reads the new id from the redirect, changes the notification
 * frequency and delegates the queue. It always deletes the user again. The second test reloads the
 * caches, then queries two F4 lookup endpoints.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace ExpressSuite.Tests.Web
{
    /// <summary>My Settings and the F4 lookup, through HTTP on the running host.</summary>
    [Collection(Browser.Collection)]
    public class UserTests
    {
        [Fact]
        public void MySettingsRegistersASapUserKeepsPreferencesAndDelegatesTheQueue()
        {
            // Removes any APPROVER2 row left by an earlier run, so the add below creates a fresh
            // user.
            Browser.Sql("DELETE FROM tblUser WHERE UserName = 'APPROVER2'");
            Browser admin = Browser.LogIn("APPROVER1", "approve1", "MySettings.aspx?Add=true");
            admin.Post("cmdRegisterSAPUser", "txtSAPUserNameInit", "APPROVER2"); // the user's details come from SAP
            Assert.Equal(new[] { "Ben", "Koch", "ben.koch@example.test" }, new[] { admin.Value("txtFirstName"), admin.Value("txtLastName"), admin.Value("txtEmailAddress") });
            Assert.Contains("You have successfully added a new user.", admin.Post("btnAddUser").Text);
            admin.Post("btnAddUserConfirm");
            // The confirm redirects to a query such as "?id=42", giving "42"; any other query
            // yields an empty string and int.Parse fails below.
            string userId = Regex.Match(admin.Url.Query, @"^\?id=(\d+)$").Groups[1].Value;
            Assert.Contains("User Name APPROVER2", admin.Text);
            admin.Get("MySettings.aspx").Post("btnUpdate", "cboFrequency", "1");
            Assert.Contains("Your user details have been successfully been updated.", admin.Text);
            // Reloading the page shows the frequency was stored, not just echoed back.
            Assert.Equal("1", admin.Get("MySettings.aspx").Value("cboFrequency"));
            admin.Post("btnUpdate", "cboFrequency", "4");
            try
            {
                admin.Post("cmdSaveDelegate", "txtSelectUser", "APPROVER2", "chkNotification", "on");
                Assert.Contains("The following people have been delegated the ability to view your queue.", admin.Text);
                Assert.Equal(1, System.Convert.ToInt32(Browser.Sql("SELECT COUNT(*) FROM tblUserDelegation WHERE DelegateUserId = @p0 AND RequiresNotifications = 1", int.Parse(userId))));
            }
            finally
            {
                // Runs even when the delegation checks fail.
                admin.Get("MySettings.aspx?id=" + userId).Post("btnDelete");
                Assert.Contains("You have successfully deleted user.", admin.Post("btnDeleteConfirm").Text);
            }
            // Deleting the user also removes delegation rows that point at it.
            Assert.Equal(0, System.Convert.ToInt32(Browser.Sql("SELECT COUNT(*) FROM tblUserDelegation WHERE DelegateUserId = @p0", int.Parse(userId))));
        }

        [Fact]
        public void F4LookupAnswersASearch()
        {
            Assert.Equal("true", Browser.Refresh()); // the lookups come from the caches the refresh loads
            // Each result line is "key|description"; Trim drops the trailing newline.
            Assert.Equal("APPROVER1|Anna Meyer", new Browser().Get("Resources/F4Lookup.ashx/SAPUSER?q=Ann&limit=10").Html.Trim());
            Assert.Equal(new[] { "1000|Hamburg plant", "1100|Berlin plant" }, new Browser().Get("Resources/F4Lookup.ashx/PLANT?q=plant&limit=10").Html.Trim().Split('\n'));
        }
    }
}
