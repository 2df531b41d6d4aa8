/*
 * Exercises user filters through the User and UserFilter business objects. It registers two users
 * and gives each one filter, then copies one filter within its own user by id. It then copies all
 * of one user's filters to the other, first appending and then replacing, and finally deletes
 * filters and users. The indexed reads rely on GetByUserId returning each user's rows in the order
 * they were inserted.
 */
using System;
using System.Linq;
using BLayerCommon;
using Xunit;

namespace ExpressSuite.Tests.BusinessLayer
{
    public class UserFilterTests
    {
        /// <summary>
        /// Builds a unique user name from "t" plus the first 12 hex digits of a new GUID, so
        /// repeated runs against the same database don't collide; hours, role and time zone are
        /// fixed.
        /// </summary>
        private static UserProfile.tblUserRow AddUser(User users, string sapUser)
        {
            // As My Settings adds a user.
            return users.Insert("t" + Guid.NewGuid().ToString("N").Substring(0, 12), "Anna", "Meyer", "anna.meyer@example.test", DateTime.Parse("8:00AM"),
                DateTime.Parse("6:00PM"), (int)User.SummaryFrequency.Daily, (int)User.Role.User, "GMT Standard Time", sapUser, false);
        }

        private static void AddFilter(UserFilter filters, int userId, string releaseCode, decimal? amountFrom)
        {
            // Only the user id, release code and lower amount vary per call; the vendor range
            // 100000 to 199999, range id 3 and creator BUYER1 are what the copy assertion below
            // checks.
            filters.Insert(userId, releaseCode, "01", "1000", "1000", "001", "009", "NB", "NB", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
                "", "", "100000", "199999", amountFrom, null, 3, "BUYER1", "", "", "", "", "", "");
        }

        [Fact]
        public void FiltersAreCopiedWithinAndBetweenUsersAndGoWithTheirUser()
        {
            User users = new User();
            UserFilter filters = new UserFilter();
            UserProfile.tblUserRow from = AddUser(users, "APPROVER1"), to = AddUser(users, "APPROVER2");
            Assert.True(from.IsRegistered);
            AddFilter(filters, from.UserId, "A1", 500m);
            AddFilter(filters, to.UserId, "Z9", null);

            int filterId = filters.GetByUserId(from.UserId)[0].UserFilterId;
            // Copying by filter id adds a second row to the same user, so index 1 below is the
            // copy because the original was inserted first.
            filters.CopyByUserFilterId(filterId);
            UserProfile.tblUserFilterRow copy = filters.GetByUserId(from.UserId)[1];
            // AmountTo was passed as null, so the copy must keep it null rather than zero; release
            // code, amount, range id, vendor and creator must all carry over.
            Assert.Equal(new object[] { "A1", 500m, true, 3, "100000", "BUYER1" }, new object[] { copy.ReleaseCode, copy.AmountFrom, copy.IsAmountToNull(), copy.FilterRangeId, copy.VendorFrom, copy.CreatedBy });

            // With false the target keeps its own Z9 filter and gets both A1 filters appended
            // after it; with true its filters are replaced, leaving only the two copies.
            UserFilter.CopyUserFilters(from.UserId, to.UserId, false);
            Assert.Equal(new[] { "Z9", "A1", "A1" }, filters.GetByUserId(to.UserId).Select(f => f.ReleaseCode));
            UserFilter.CopyUserFilters(from.UserId, to.UserId, true);
            Assert.Equal(new[] { "A1", "A1" }, filters.GetByUserId(to.UserId).Select(f => f.ReleaseCode));

            filters.DeleteByUserFilterId(filterId);
            // Deleting the original by id must leave exactly the copy, not clear every filter of
            // the user.
            Assert.Equal(copy.UserFilterId, Assert.Single(filters.GetByUserId(from.UserId)).UserFilterId);

            // As User Management deletes a user.
            foreach (UserProfile.tblUserRow user in new[] { from, to })
            {
                // Filters go before the user row, and afterwards neither the filters nor the user
                // name may be found.
                filters.DeleteByUserId(user.UserId);
                users.DeleteByUserId(user.UserId, user.UserName);
                Assert.Empty(filters.GetByUserId(user.UserId));
                Assert.False(users.Exists(user.UserName));
            }
        }
    }
}
