/*
 * Checks the log's two read paths against rows it writes to the database itself. The first test
 * writes two approvals and a rejection through Log under a fresh user name. It then reads them
 * back with a UserName filter and asks for that user's release codes. The second test inserts
 * three tblLog rows directly for a newly inserted user, filters them as the Log page does, and
 * reads the one match's details by its id. The user is deleted afterwards even when an assertion
 * fails.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using BLayerCommon;
using BLayerCommon.LogDSTableAdapters;
using Xunit;
using static BLayerCommon.CacheEngineBase;
using static BLayerCommon.SAPSettings;

namespace ExpressSuite.Tests.BusinessLayer
{
    /// <summary>
    /// The approval audit log (as the engines write it) and the NLog table (as the Log page reads it).
    /// </summary>
    public class LogTests
    {
        /// <summary>
        /// A t plus the first 12 hex digits of a new GUID, so each test's filters pick out only its
        /// own rows.
        /// </summary>
        private static string NewName() => "t" + Guid.NewGuid().ToString("N").Substring(0, 12);

        [Fact]
        public void ApprovalsAreFoundByFilterAndGiveTheUsersReleaseCodes()
        {
            string user = NewName();
            Log log = new Log();
            log.LogApproval("4500000001", string.Empty, string.Empty, "B2", user, "Anna", "Meyer", Channel.WebService.ToString(), AuthMethod.UserNamePwd, "fine");
            log.LogApproval("4500000001", string.Empty, string.Empty, "A1", user, "Anna", "Meyer", Channel.Mobile.ToString(), AuthMethod.SAPLogonTicket, "");
            log.LogRejection("4500000002", string.Empty, user, "Anna", "Meyer", Channel.Web.ToString(), AuthMethod.UserNamePwd, "no budget");

            LogDS.tblApprovalLogDataTable rows = log.GetApprovalLogByFilterCriteria("UserName = @UserName", new SqlParameter("@UserName", user));
            // The rows come back in the reverse of the order they were written, and the
            // rejection's release code reads as --.
            Assert.Equal(new[] { "Rejection", "Approval", "Approval" }, rows.Select(r => r.Action));
            Assert.Equal(new[] { "--", "A1", "B2" }, rows.Select(r => r.ReleaseCode));
            Assert.Equal("Mobile", rows[1].Channel);
            Assert.Equal((int)AuthMethod.SAPLogonTicket, rows[1].AuthMethod);
            Assert.Equal("4500000002", rows[0].Item);
            // Only the two approvals' codes are expected, A1 then B2; the rejection's -- is not
            // among them.
            Assert.Equal(new[] { "A1", "B2" }, log.GetMyReleaseCodes(user));
        }

        [Fact]
        public void LogPageFindsEntriesByLevelAndTimeAndShowsTheirDetails()
        {
            string name = NewName();
            User users = new User();
            users.InsertByName(name);
            int userId = users.GetByName(name).UserId;
            try
            {
                // As NLog's database target writes them.
                using (SqlConnection connection = new tblLogTableAdapter().Connection)
                {
                    connection.Open();
                    foreach (object[] entry in new[] { new object[] { DateTime.Now, "Error", name }, new object[] { DateTime.Now.AddHours(-2), "Error", name + " old" }, new object[] { DateTime.Now, "Info", name + " info" } })
                    {
                        SqlCommand command = new SqlCommand("INSERT INTO tblLog (ProcessId, LogTime, LogLevel, MachineName, UserId, LogCallSite, Message, StackTrace) VALUES (@ProcessId, @LogTime, @LogLevel, @MachineName, @UserId, @LogCallSite, @Message, @StackTrace)", connection);
                        object[] values = { "@ProcessId", 42, "@LogTime", entry[0], "@LogLevel", entry[1], "@MachineName", Environment.MachineName, "@UserId", userId,
                            "@LogCallSite", "BLayer.CacheEngine.PeriodicRefresh", "@Message", entry[2], "@StackTrace", "at PeriodicRefresh" };
                        // values holds name, value pairs, so each step of two adds one parameter.
                        for (int i = 0; i < values.Length; i += 2) command.Parameters.AddWithValue((string)values[i], values[i + 1]);
                        command.ExecuteNonQuery();
                    }
                }

                // The criteria the Log page builds for level Error and range LastHour.
                string criteria = "LogLevel=@LogLevel AND LogTime>@LogTime";
                // The cutoff is one hour back, so the entry dated two hours ago falls outside it.
                // The Info entry fails the level, so of the three messages starting with name only
                // the first matches.
                SqlParameter[] parameters = { new SqlParameter("@LogLevel", "Error"), new SqlParameter("@LogTime", DateTime.Now.AddHours(-1).ToString("yyyy-MM-dd HH:mm:ss")) };
                Log log = new Log();
                LogDS.tblLogRow found = Assert.Single(log.GetByFilterCriteria(criteria, parameters).Where(r => r.Message.StartsWith(name)));
                Assert.Equal(name, found.Message);

                LogDS.tblLogRow details = log.GetByLogId(found.LogId);
                // tblLog was given only UserId, so this name comes from the user row with that id.
                Assert.Equal(name, details.UserName);
                Assert.Equal("at PeriodicRefresh", details.StackTrace);
            }
            finally { users.DeleteByUserId(userId, name); }
        }
    }
}
