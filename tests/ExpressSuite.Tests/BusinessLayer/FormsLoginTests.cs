/*
 * Tests forms sign-in with an SAP user name and password. The constructor connects SAP, saves the
 * FormAuthMethod and CheckPwdStatus rows, switches to SAP user/password sign-in and turns
 * password-status checking on. Dispose deletes both keys and puts back only the rows that existed.
 * xUnit makes a new instance for each test, so this setup and restore wrap every test.
 * AsRegistered supplies a tblUser row when a test needs one, and SignIn turns each attempt into
 * null or its single message.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using BLayerCommon;
using BLayerCommon.UserProfileTableAdapters;
using Common.Utility;
using Xunit;
using static BLayerCommon.SystemSetting;

namespace ExpressSuite.Tests.BusinessLayer
{
    /// <summary>
    /// Forms sign-in with SAP user name and password (FormsAuthMethod.AuthenticationUser, as the login
    /// page calls it) against the SAP system stand-in. The settings it needs are restored afterwards.
    /// </summary>
    public class FormsLoginTests : IDisposable
    {
        private const string WrongPassword = "User account not found or password was incorrect.";
        private static readonly string[] Keys = { "FormAuthMethod", "CheckPwdStatus" };
        /// <summary>
        /// Same order as Keys. A null entry means no row was found, so Dispose deletes the key and
        /// does not insert it again.
        /// </summary>
        private readonly object[] saved = new object[Keys.Length];
        private readonly User users = new User();

        public FormsLoginTests()
        {
            StandIns.ConnectSap();
            for (int i = 0; i < Keys.Length; i++) saved[i] = Sql("SELECT SettingValue FROM tblSystemSetting WHERE SettingKey = @Key", Keys[i]);
            UpdateSetting(SettingKey.FormAuthMethod, FormsAuthMethod.AuthMethod.SAPUserPwd.ToString());
            // Deleting before inserting works whether or not a CheckPwdStatus row already exists.
            Sql("DELETE FROM tblSystemSetting WHERE SettingKey = @Key", "CheckPwdStatus");
            Sql("INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES (@Key, @Value)", "CheckPwdStatus", "True");
        }

        public void Dispose()
        {
            for (int i = 0; i < Keys.Length; i++)
            {
                Sql("DELETE FROM tblSystemSetting WHERE SettingKey = @Key", Keys[i]);
                if (saved[i] != null) Sql("INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES (@Key, @Value)", Keys[i], saved[i]);
            }
        }

        private static object Sql(string sql, string key, object value = null)
        {
            using (SqlConnection connection = new tblUserTableAdapter().Connection)
            {
                connection.Open();
                SqlCommand command = new SqlCommand(sql, connection);
                command.Parameters.AddWithValue("@Key", key);
                command.Parameters.AddWithValue("@Value", value ?? DBNull.Value);
                return command.ExecuteScalar();
            }
        }

        private static string SignIn(string userName, string pwd)
        {
            List<ValidationMsg> msgs;
            bool signedIn = new FormsAuthMethod().AuthenticationUser(userName, pwd, null, out msgs);
            // Success must come with no messages, and failure with some; SignIn then expects
            // exactly one.
            Assert.Equal(signedIn, msgs.Count == 0);
            return signedIn ? null : Assert.Single(msgs).Message;
        }

        // Runs the test on the tblUser row of a SAP user, made for it unless it is already there.
        private void AsRegistered(string sapUser, Action<int> test)
        {
            // Remembers whether the row was made here, so the finally block deletes only rows this
            // test added.
            bool made = !users.Exists(sapUser);
            if (made) users.InsertByName(sapUser);
            int userId = users.GetByName(sapUser).UserId;
            try { test(userId); }
            finally { if (made) users.DeleteByUserId(userId, sapUser); }
        }

        [Fact]
        public void SapUserSignsInAndWrongPasswordsAreCountedUntilThen()
        {
            AsRegistered("APPROVER2", userId =>
            {
                // The count is read first, because earlier runs may have left it above zero.
                int failed = users.GetUser(userId).PwdFailedCount;
                Assert.Equal(WrongPassword, SignIn("APPROVER2", "approve9"));
                Assert.Equal(failed + 1, users.GetUser(userId).PwdFailedCount);
                Assert.Null(SignIn("APPROVER2", "approve2"));
                // A successful sign-in resets the failure count to zero.
                Assert.Equal(0, users.GetUser(userId).PwdFailedCount);
            });
        }

        [Fact]
        public void AccountLocksPastMaxFailedAttemptsAndStaysLocked()
        {
            // A fresh random name starts at zero failures and keeps the lock away from users that
            // already exist.
            string name = "t" + Guid.NewGuid().ToString("N").Substring(0, 12);
            AsRegistered(name, userId =>
            {
                // Each of the first MaxFailedPwdAttempt wrong passwords gets the plain message;
                // with a limit of 3, attempts 1 to 3 do, and attempt 4 locks the account.
                for (int i = 0; i < GetSetting(SettingKeyInt.MaxFailedPwdAttempt); i++)
                    Assert.Equal(WrongPassword, SignIn(name, "wrong"));
                Assert.Equal("You have exceeded the allowable number of attempts and this account is now locked. Please contact your administrator.", SignIn(name, "wrong"));
                Assert.Equal(1, users.GetUser(userId).AccountStatus);
                // Once locked, even another attempt gets the locked message and not the plain one.
                Assert.Equal("This account is locked. Please contact your administrator.", SignIn(name, "wrong"));
            });
        }

        [Fact]
        public void EmptyFieldsAndUnregisteredUsersAreRefused()
        {
            Assert.Equal("User name and password are required. Please try again.", SignIn(string.Empty, "approve1"));
            Assert.Equal("User name and password are required. Please try again.", SignIn("APPROVER1", string.Empty));
            string name = "t" + Guid.NewGuid().ToString("N").Substring(0, 12);
            Assert.Equal(WrongPassword, SignIn(name, "approve1"));
            // A failed sign-in by an unknown name does not create a tblUser row.
            Assert.False(users.Exists(name));
        }

        [Fact]
        public void InitialSapPasswordIsRefusedWhenPasswordStatusIsChecked()
        {
            // The constructor set CheckPwdStatus to True, which is what makes this sign-in with
            // NEWUSER's initial password get refused.
            AsRegistered("NEWUSER", userId =>
                Assert.Equal("Your temporary password must first be changed via the SAP GUI.", SignIn("NEWUSER", "initial1")));
        }
    }
}
