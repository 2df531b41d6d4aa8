/*
 * Drives the invoice cache the way the filters page does. It adds a user with one filter whose
 * vendor range leaves out the blocked invoice and refreshes, then moves the vendor range to that
 * invoice's vendor and refreshes only that user's filters. The invoice must show in the user's
 * queue after that targeted refresh, and the periodic refresh that follows must mail the user
 * nothing. The class shares the invoice fixture and the SMTP sink's test collection.
 */
using System;
using System.Data;
using System.Linq;
using BLayer;
using BLayerCommon;
using ExpressSuite.Tests.BLayer;
using Xunit;

namespace ExpressSuite.Tests.InvoiceWeb
{
    /// <summary>The invoice site's queue after a filter change, through the calls Filters.aspx makes, on the invoice engine's fixture.</summary>
    [Collection(SmtpSink.Collection)]
    public class InvoiceFilterTests : IClassFixture<InvoiceFixture>
    {
        private readonly InvoiceFixture fixture;

        public InvoiceFilterTests(InvoiceFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// Returns the DocumentId of each row in the user's queue summary, in row order.
        /// </summary>
        private static string[] Queue(int userId) => CacheEngine.GetUsersQueueSummary(userId).Rows.Cast<DataRow>().Select(r => (string)r["DocumentId"]).ToArray();

        [Fact]
        public void AFilterChangeReachesTheQueueAtOnceAndMailsNobody()
        {
            // Invoice 5105600001 of vendor 100001 is blocked on PO 4500000001, released with P1 (first).
            User users = new User();
            // The summary frequency is ApproveEmail, so any mail a refresh sent about the new
            // queue entry would reach the sink that the final assertion reads.
            UserProfile.tblUserRow user = users.Insert("invoice5", "Iris", "Rech", "invoice5@example.test", DateTime.Today, DateTime.Today.AddDays(1).AddSeconds(-1),
                (int)SummaryFrequency.ApproveEmail, (int)User.Role.User, BLayerCommon.TimeZoneInfo.LocalTimeZone.StdName, "APPROVER1", false);
            try
            {
                // Release code P1 with the vendor range 100009 to 100009 leaves out vendor 100001,
                // so the first refresh must not queue the invoice.
                new UserFilter().Insert(user.UserId, "P1", "PO", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                    null, null, null, null, null, null, "100009", "100009", null, null, 0, null, null, null, null, null, null, null);
                Assert.True(CacheEngine.PeriodicRefresh());
                Assert.DoesNotContain("51056000012026", Queue(user.UserId));
                UserProfile.tblUserFilterRow filter = new UserFilter().GetByUserId(user.UserId)[0];
                filter.VendorFrom = "100001";
                new UserFilter().Update(filter);
                // Only this user's filters are refreshed, and the queue is read before any further
                // periodic refresh runs.
                Assert.True(CacheEngine.RefreshUserFilters(user.UserId));
                Assert.Contains("51056000012026", Queue(user.UserId));
                Assert.True(CacheEngine.PeriodicRefresh());
                Assert.Empty(fixture.Mail.To(user.EmailAddress));
            }
            finally
            {
                // The cleanup in finally removes the filter and then the user even when an
                // assertion fails, so the fixed name invoice5 can be inserted again on the next
                // run.
                new UserFilter().DeleteByUserId(user.UserId);
                users.DeleteByUserId(user.UserId, user.UserName);
            }
        }
    }
}
