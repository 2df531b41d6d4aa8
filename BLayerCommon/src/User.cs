/*
 * Reads and changes users in tblUser through a tblUserTableAdapter, each lookup or change being
 * one SQL statement with named parameters. Lookups by name or id go through ByName and ById.
 * Exists only counts the rows, while GetByName and GetUser throw when none match. New rows come
 * from NewRow with an active status and no failed attempts. Insert and DeleteByUserId reset
 * LookupCache's user list. The summary-frequency and role tables are read once per process into
 * static fields and then served from memory.
 */
using System;
using System.Data;
using BLayerCommon.UserProfileTableAdapters;
using NLog;

namespace BLayerCommon
{
    /// <summary>
    /// The users of the application (tblUser). Lookups of an unknown user throw.
    /// </summary>
    public class User
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Both tables load on first use and are never cleared here, so later changes to
        /// tblSummaryFrequency or tblRole are not seen while the process runs.
        /// </summary>
        private static DataTable frequencyTable, roleTable;
        /// <summary>
        /// Each User instance has its own adapter, while the static members create a new adapter
        /// per call.
        /// </summary>
        private readonly tblUserTableAdapter adapter = new tblUserTableAdapter();

        // Same values as BLayerCommon.SummaryFrequency (the ids of tblSummaryFrequency).
        public enum SummaryFrequency { None, Daily, Weekly, Monthly, ApproveEmail }
        /// <summary>
        /// The Role values 0, 1 and 2 match UserRolePermissionEnum.User, PowerUser and Admin and
        /// are stored in RoleId.
        /// </summary>
        public enum Role { User, PowerUser, Administrator }
        /// <summary>
        /// AccountStatus is stored as 0 for Active and 1 for Locked.
        /// </summary>
        public enum AccountStatus { Active, Locked }

        /// <summary>
        /// The number of registered users, which the licence limits.
        /// </summary>
        public static int TotalNoUsers()
        {
            // Users added by InsertAdministrator or InsertByName have IsRegistered set to false,
            // so they are not counted here.
            return Convert.ToInt32(new tblUserTableAdapter().Scalar("SELECT COUNT(*) FROM tblUser WHERE IsRegistered = 1"));
        }

        /// <summary>
        /// tblSummaryFrequency (SummaryFrequencyId, Description), read once.
        /// </summary>
        public static DataTable FrequencyTable
        {
            get { return frequencyTable ?? (frequencyTable = Reference("SELECT SummaryFrequencyId, Description FROM tblSummaryFrequency ORDER BY SummaryFrequencyId")); }
        }

        /// <summary>
        /// tblRole (RoleId, Description), read once.
        /// </summary>
        public static DataTable GetRoleList()
        {
            return roleTable ?? (roleTable = Reference("SELECT RoleId, Description FROM tblRole ORDER BY RoleId"));
        }

        public static string GetSummaryFrequencyDesc(int summaryFrequencyId)
        {
            // Scans the cached table row by row. Example: id 2 returns the Description of the row
            // whose SummaryFrequencyId is 2, and an id with no row throws.
            foreach (DataRow row in FrequencyTable.Rows)
                if (Convert.ToInt32(row["SummaryFrequencyId"]) == summaryFrequencyId)
                    return row["Description"].ToString();
            throw new Exception(Resources.BLayerCommon.User_GetSummaryFrequencyDesc_Invalid_summaryFrequencyId___ + summaryFrequencyId);
        }

        public bool Exists(string userName)
        {
            // Runs the same query as GetByName but never throws.
            return ByName(userName).Count > 0;
        }

        public bool Exists(int userId)
        {
            return ById(userId).Count > 0;
        }

        public UserProfile.tblUserRow GetByName(string userName)
        {
            UserProfile.tblUserDataTable users = ByName(userName);
            if (users.Count == 0)
                throw new Exception(Resources.BLayerCommon.User_GetByName_User_not_found_in_system___ + userName);
            // When several rows share the name, the first one returned is used.
            return users[0];
        }

        public UserProfile.tblUserRow GetUser(int userId)
        {
            UserProfile.tblUserDataTable users = ById(userId);
            if (users.Count == 0)
                throw new Exception(Resources.BLayerCommon.User_GetUser_Unknown_userid___ + userId);
            return users[0];
        }

        public UserProfile.tblUserDataTable GetRegisteredUsersList()
        {
            return adapter.GetBy("SELECT * FROM tblUser WHERE IsRegistered = 1 ORDER BY UserName");
        }

        public UserProfile.tblUserDataTable GetUserList()
        {
            return adapter.GetData();
        }

        /// <summary>
        /// Users whose name, first or last name or email address contains the text.
        /// </summary>
        public UserProfile.tblUserDataTable GetUserList(string search)
        {
            // The search is wrapped in % on both sides, and any % or _ in it keep their LIKE
            // meaning. An empty search matches every row with a non-null value in any of the four
            // columns.
            return adapter.GetBy("SELECT * FROM tblUser WHERE UserName LIKE @Search OR FirstName LIKE @Search OR LastName LIKE @Search OR EmailAddress LIKE @Search ORDER BY UserName", "@Search", "%" + search + "%");
        }

        /// <summary>
        /// Adds a registered user and returns the stored row.
        /// </summary>
        public UserProfile.tblUserRow Insert(string userName, string firstName, string lastName, string emailAddress, DateTime notificationsFrom, DateTime notificationsTo, int summaryFrequencyId, int roleId, string timeZone, string sapUserName, bool suppressNotifications)
        {
            // NewRow leaves the row in the Added state, so adapter.Update inserts it.
            UserProfile.tblUserRow row = NewRow(userName, roleId, true);
            row.FirstName = firstName;
            row.LastName = lastName;
            row.EmailAddress = emailAddress;
            row.NotificationsFrom = notificationsFrom;
            row.NotificationsTo = notificationsTo;
            row.SummaryFrequencyId = summaryFrequencyId;
            row.TimeZone = timeZone;
            row.SAPUserName = sapUserName;
            row.SuppressNotifications = suppressNotifications;
            adapter.Update(row);
            LookupCache.ResetUserSystemListCache();
            // Reading the row back by name gives what the database stored, including columns not
            // set here.
            return GetByName(userName);
        }

        /// <summary>
        /// Adds a not yet registered user with the administrator role.
        /// </summary>
        public void InsertAdministrator(string userName)
        {
            // This user is not registered, so TotalNoUsers and GetRegisteredUsersList leave them
            // out.
            adapter.Update(NewRow(userName, (int)Role.Administrator, false));
        }

        /// <summary>
        /// Adds a not yet registered user with the user role; the user registers on My Settings.
        /// </summary>
        public void InsertByName(string userName)
        {
            adapter.Update(NewRow(userName, (int)Role.User, false));
        }

        public void DeleteByUserId(int userId, string userName)
        {
            // The user's delegations are removed separately, by
            // UserDelegation.DeleteAllReferencedByUserId. The userName argument is used only for
            // the log line.
            adapter.Execute("DELETE FROM tblUser WHERE UserId = @UserId", "@UserId", userId);
            LookupCache.ResetUserSystemListCache();
            logger.Info(Resources.BLayerCommon.User_DeleteByUserId_User_Deleted_ + userName);
        }

        public void IncrementPwdFailedCount(int userId, int pwdFailedCount)
        {
            // Stores the given count as is, with nothing added here, so the already incremented
            // value must be passed in (for example 2 after a second failure).
            Set(userId, "PwdFailedCount = @Value", pwdFailedCount);
        }

        public void ResetPwdFailedCount(int userId)
        {
            Set(userId, "PwdFailedCount = @Value", 0);
        }

        public void LockAccountStatus(int userId)
        {
            Set(userId, "AccountStatus = @Value", (int)AccountStatus.Locked);
        }

        /// <summary>
        /// Unlocks and clears the failed count, which would otherwise lock the account again at the next sign-in.
        /// </summary>
        public void UnLockAccountStatus(int userId)
        {
            // Both columns change in one statement, so the account never becomes active while
            // keeping its old failed count.
            Set(userId, "AccountStatus = @Value, PwdFailedCount = 0", (int)AccountStatus.Active);
        }

        public void UpdateExtendedSessionPwd(int userId, string extSessionPwd)
        {
            Set(userId, "ExtSessionPwd = @Value", extSessionPwd);
        }

        public void UpdateLastSummaryRun(int userId)
        {
            // DateTime.Now is the server's local time, not the time in the user's TimeZone.
            Set(userId, "LastSummaryRun = @Value", DateTime.Now);
        }

        private UserProfile.tblUserDataTable ByName(string userName)
        {
            return adapter.GetBy("SELECT * FROM tblUser WHERE UserName = @UserName", "@UserName", userName);
        }

        private UserProfile.tblUserDataTable ById(int userId)
        {
            return adapter.GetBy("SELECT * FROM tblUser WHERE UserId = @UserId", "@UserId", userId);
        }

        private void Set(int userId, string assignments, object value)
        {
            // The assignments text is pasted into the SQL. Every caller in this class passes a
            // literal fragment that uses @Value for its one bound value.
            adapter.Execute("UPDATE tblUser SET " + assignments + " WHERE UserId = @UserId", "@Value", value, "@UserId", userId);
        }

        private static DataTable Reference(string sql)
        {
            DataTable table = new DataTable();
            // The result's columns come from the query, not from tblUser's schema.
            new tblUserTableAdapter().FillBy(table, sql);
            return table;
        }

        private static UserProfile.tblUserRow NewRow(string userName, int roleId, bool isRegistered)
        {
            UserProfile.tblUserDataTable users = new UserProfile.tblUserDataTable();
            UserProfile.tblUserRow row = users.NewtblUserRow();
            row.UserName = userName;
            row.RoleId = roleId;
            row.IsRegistered = isRegistered;
            row.AccountStatus = (int)AccountStatus.Active;
            row.PwdFailedCount = 0;
            // Adding the row to a fresh table gives it the Added state that Update turns into an
            // insert. Columns not set here keep their defaults.
            users.AddtblUserRow(row);
            return row;
        }
    }
}
