/*
 * Runs the settings, user and delegation business objects against the database that the table
 * adapters connect to, and each test removes the rows it makes. Settings are read through typed
 * keys, and the key's type decides the default returned when no row exists. Users are created,
 * locked, unlocked and deleted through User. Delegations are saved twice to show that a second
 * save updates the first. Summary periods are computed with no database at all.
 */
using System;
using System.Data.SqlClient;
using BLayerCommon;
using BLayerCommon.UserProfileTableAdapters;
using Xunit;
using static BLayerCommon.SystemSetting;

namespace ExpressSuite.Tests.BusinessLayer
{
    /// <summary>
    /// Settings, users and delegations, against the SQL Server stand-in that ExpressConnectionString names.
    /// </summary>
    public class UserSettingTests
    {
        /// <summary>
        /// Opens the user table adapter's connection, runs one non-query and disposes the
        /// connection, so tests can set up or remove rows the business layer has no call for.
        /// </summary>
        private static void Execute(string sql)
        {
            using (SqlConnection connection = new tblUserTableAdapter().Connection)
            {
                connection.Open();
                new SqlCommand(sql, connection).ExecuteNonQuery();
            }
        }

        [Fact]
        public void SettingsReadTheirDefaultsUntilStored()
        {
            // Deleting the keys first makes the defaults visible even if an earlier run left rows
            // behind: an empty string, 30, 0 and false, one for each key type.
            Execute("DELETE FROM tblSystemSetting WHERE SettingKey IN ('UserAgent', 'LoginTokenExpiry', 'RejectionsRowLimit', 'Dalvavik')");
            Assert.Equal(string.Empty, GetSetting(SettingKey.UserAgent));
            Assert.Equal(30, GetSetting(SettingKeyInt.LoginTokenExpiry));
            Assert.Equal(0, GetSetting(SettingKeyInt.RejectionsRowLimit));
            Assert.False(GetSetting(SettingKeyBoolean.Dalvavik));

            // Two updates of the same key must leave the last value, so a second UpdateSetting
            // replaces what the first stored.
            UpdateSetting(SettingKey.UserAgent, "first");
            UpdateSetting(SettingKey.UserAgent, "second");
            // The boolean key is written directly as the text "Yes", so the boolean read must take
            // that text as true.
            Execute("INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES ('Dalvavik', 'Yes')");
            Assert.Equal("second", GetSetting(SettingKey.UserAgent));
            Assert.True(GetSetting(SettingKeyBoolean.Dalvavik));
            // Removes the stored rows so that other tests and later runs see the defaults again.
            Execute("DELETE FROM tblSystemSetting WHERE SettingKey IN ('UserAgent', 'Dalvavik')");
        }

        [Fact]
        public void UnlockingClearsTheFailedCountAndDeletedUsersAreUnknown()
        {
            string name = "t" + Guid.NewGuid().ToString("N").Substring(0, 12);
            User users = new User();
            // InsertByName creates an unregistered user with the plain User role, as the next
            // asserts check.
            users.InsertByName(name);
            UserProfile.tblUserRow row = users.GetByName(name);
            Assert.False(row.IsRegistered);
            Assert.Equal(UserRolePermissionEnum.User, row.RoleId);

            // The failed count is raised to 4 before locking so that unlocking is shown to reset
            // it to 0, as well as taking the status from 1 back to 0.
            users.IncrementPwdFailedCount(row.UserId, 4);
            users.LockAccountStatus(row.UserId);
            Assert.Equal(1, users.GetUser(row.UserId).AccountStatus);
            users.UnLockAccountStatus(row.UserId);
            row = users.GetUser(row.UserId);
            Assert.Equal(0, row.AccountStatus);
            Assert.Equal(0, row.PwdFailedCount);

            users.DeleteByUserId(row.UserId, name);
            Assert.False(users.Exists(name));
            // After deletion GetUser throws a plain Exception whose message carries the id, rather
            // than returning null.
            Assert.Equal("Unknown userid: " + row.UserId, Assert.Throws<Exception>(() => users.GetUser(row.UserId)).Message);
        }

        [Fact]
        public void SavingADelegationAgainChangesItsOptions()
        {
            UserDelegation delegations = new UserDelegation();
            // Next(99999) gives 0 to 99998, so the primary id falls in 900000 to 999998 and the
            // delegate is the next id; no user rows are created for them.
            int primary = 900000 + new Random().Next(99999), delegate_ = primary + 1;
            delegations.AddDelegation(primary, delegate_, true, false);
            // Saving the same pair again with the flags swapped must update the single row rather
            // than add a second one.
            delegations.AddDelegation(primary, delegate_, false, true);

            UserProfile.tblUserDelegationRow row = Assert.Single(delegations.GetByPrimaryUserId(primary));
            Assert.False(row.RequiresNotifications);
            Assert.True(row.RequiresSummary);
            Assert.Single(delegations.GetByDelegatedUserId(delegate_));

            // Deleting everything that references the delegate's id also removes the row it is the
            // delegate of, so the primary's list becomes empty.
            delegations.DeleteAllReferencedByUserId(delegate_);
            Assert.Empty(delegations.GetByPrimaryUserId(primary));
        }

        [Fact]
        public void SummaryPeriods()
        {
            DateTime lastRun = new DateTime(2024, 1, 31, 9, 0, 0);
            Assert.Equal(lastRun.AddDays(1), CacheEngineBase.AddSummaryPeriod(lastRun, SummaryFrequency.Daily));
            Assert.Equal(lastRun.AddDays(7), CacheEngineBase.AddSummaryPeriod(lastRun, SummaryFrequency.Weekly));
            // From the last day of a 31-day month, Monthly is expected to land on the last day of
            // the shorter next month (a leap-year February here), while Daily and Weekly add 1 and
            // 7 days.
            Assert.Equal(new DateTime(2024, 2, 29, 9, 0, 0), CacheEngineBase.AddSummaryPeriod(lastRun, SummaryFrequency.Monthly));
        }
    }
}
