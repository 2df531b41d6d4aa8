/*
 * Builds users and filters the way My Settings and Filters.aspx do, runs the requisition engine's
 * refreshes and approvals against them, and checks each user's queue, the bulk page's release
 * flag, an item's order and the mails sent. Register adds a user with one R1 filter, AddFilter
 * adds more, Queue reads the cached queue back as "PRNumber/Item" strings, and Unregister removes
 * both in a finally block so later tests see the seed again. The fixture's releasers and mail sink
 * are shared by every test in the class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BLayer;
using BLayerCommon;
using Common.Utility;
using Common.Web.Storage;
using ExpressSuite.Tests.BLayer;
using Xunit;
using Channel = BLayerCommon.CacheEngineBase.Channel;
using AuthMethod = BLayerCommon.SAPSettings.AuthMethod;

namespace ExpressSuite.Tests.PRWeb
{
    // What the requisition site's pages show and the refresh sends, through the calls the pages make, on
    // the requisition engine's fixture. SAP data (stubs/SapSystem/data/tables/EBAN.tsv): 0010000008
    // (item-wise, group PR, charged to order 400001) and 0010000009 (overall release, group RG), both
    // requested by LANG, and 0010000010 (group PR) await R1.
    [Collection(SmtpSink.Collection)]
    public class PRPageTests : IClassFixture<PurchaseReqFixture>
    {
        /// <summary>
        /// Supplies Releaser1, Releaser2 and the mail sink that the last two tests read.
        /// </summary>
        private readonly PurchaseReqFixture fixture;

        public PRPageTests(PurchaseReqFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>Mobile/BulkApprove.aspx, its page state kept in a store of its own (there is no session here).</summary>
        private class BulkPage : Express.PR.Web.Mobile.BulkApprove
        {
            public BulkPage() { ID = "BulkApprove"; }
            /// <summary>
            /// Gives the page a store under its own path in place of the one the base page would
            /// load.
            /// </summary>
            protected override void LoadPageStore() => pageStore = new PageStore("/pr/mobile/bulkapprove.aspx");
        }

        /// <summary>
        /// Flattens the user's cached queue to keys such as "0010000008/00010" so tests can compare
        /// plain strings.
        /// </summary>
        private static string[] Queue(int userId)
        {
            UserDS.LineItemDataTable items;
            CacheEngine.GetUsersPurchaseReqs(userId, out items);
            return items.Select(i => i.PRNumber + "/" + i.Item).ToArray();
        }

        /// <summary>A registered user, as My Settings adds one, with a filter on the code of the group (plant and requested-by ranges as given).</summary>
        private static UserProfile.tblUserRow Register(string name, string group, string plantFrom, string plantTo, string preqName)
        {
            // Notifications run from midnight today to 23:59:59 today (one day on, less one
            // second).
            UserProfile.tblUserRow user = new User().Insert(name, "Paul", "Lang", name + "@example.test", DateTime.Today, DateTime.Today.AddDays(1).AddSeconds(-1),
                (int)SummaryFrequency.ApproveEmail, (int)User.Role.User, BLayerCommon.TimeZoneInfo.LocalTimeZone.StdName, "APPROVER1", false);
            AddFilter(user, group, plantFrom, plantTo, preqName);
            return user;
        }

        /// <summary>
        /// Release code R1 and the group are set, the plant range and requested-by name go to their
        /// own positions, and every other criterion is left null.
        /// </summary>
        private static void AddFilter(UserProfile.tblUserRow user, string group, string plantFrom, string plantTo, string preqName) =>
            new UserFilter().Insert(user.UserId, "R1", group, null, null, null, null, null, null, plantFrom, plantTo, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null, 0, null, null, null, null, null, null, preqName);

        private static void Unregister(UserProfile.tblUserRow user)
        {
            // The filters are deleted first, before the user row they are keyed by.
            new UserFilter().DeleteByUserId(user.UserId);
            new User().DeleteByUserId(user.UserId, user.UserName);
        }

        [Fact]
        public void TheMobileBulkPageTakesTheOverallFlagFromTheRequestedRequisitionAndReleasesIt()
        {
            UserProfile.tblUserRow user = Register("prlang", "PR", null, null, "LANG");
            try
            {
                // A second filter on group RG lets the overall requisition 0010000009 reach the
                // same queue as the item-wise 0010000008.
                AddFilter(user, "RG", null, null, "LANG");
                Assert.True(CacheEngine.PeriodicRefresh());
                // Page_Load keeps the user's queue: the item-wise requisition first, the overall one behind it.
                UserDS.LineItemDataTable queue;
                Assert.True(CacheEngine.GetUsersPurchaseReqs(user.UserId, out queue));
                Assert.Equal(new[] { "0010000008/00010", "0010000009/00010", "0010000009/00020" }, queue.Select(i => i.PRNumber + "/" + i.Item));
                // IsOverallRelease is read from the queue row of the chosen PRNumber, so the page
                // needs both set.
                BulkPage page = new BulkPage { PRNumber = "0010000009", LineItemDetails = queue };
                Assert.True(page.IsOverallRelease);
                List<string> codes = CacheEngine.GetAllowableApproveReleaseCodes(page.PRNumber, user.UserId, false, page.IsOverallRelease);
                Assert.Equal(new[] { "R1" }, codes);
                List<ValidationMsg> msgs;
                // On failure the assertion shows the engine's messages joined by "; ".
                Assert.True(new CacheEngine().ApproveOverallPurchaseReq(page.PRNumber, out msgs, "APPROVER1", "approve1", user, AuthMethod.UserNamePwd, null,
                    Channel.MOBILE, "fine", codes), string.Join("; ", msgs.Select(m => m.Message)));
                // The flag is recomputed from the same queue: 0010000008 is item-wise, so it turns
                // false.
                page.PRNumber = "0010000008";
                Assert.False(page.IsOverallRelease);
            }
            finally
            {
                Unregister(user);
            }
        }

        [Fact]
        public void AFilterChangeReachesTheQueueAtOnce()
        {
            // As Filters.aspx: the filter saved, then RefreshUserFilters through the site's Services.asmx.
            UserProfile.tblUserRow user = Register("prwiden", "PR", "1200", "1200", null);
            try
            {
                // Rebuilds this user's queue alone from his saved filters, without a full periodic
                // refresh.
                Assert.True(CacheEngine.RefreshUserFilters(user.UserId));
                // With plant 1200 to 1200 item 0010000002/00020 qualifies but 0010000008/00010
                // does not; widening the start to 1000 brings it in.
                Assert.Contains("0010000002/00020", Queue(user.UserId));
                Assert.DoesNotContain("0010000008/00010", Queue(user.UserId));
                UserProfile.tblUserFilterRow filter = new UserFilter().GetByUserId(user.UserId)[0];
                filter.SupplyingPlantFrom = "1000";
                new UserFilter().Update(filter);
                Assert.True(CacheEngine.RefreshUserFilters(user.UserId));
                Assert.Contains("0010000008/00010", Queue(user.UserId));
                // An order range keeps the item charged to order 000000400001, another drops it.
                filter.OrderNoFrom = filter.OrderNoTo = "400001";
                new UserFilter().Update(filter);
                Assert.True(CacheEngine.RefreshUserFilters(user.UserId));
                Assert.Contains("0010000008/00010", Queue(user.UserId));
                filter.OrderNoFrom = filter.OrderNoTo = "400002";
                new UserFilter().Update(filter);
                Assert.True(CacheEngine.RefreshUserFilters(user.UserId));
                Assert.DoesNotContain("0010000008/00010", Queue(user.UserId));
            }
            finally
            {
                Unregister(user);
            }
        }

        [Fact]
        public void AnItemShowsTheInternalOrderOfItsAccountAssignmentWithItsDescription()
        {
            UserDS.LineItemRow item;
            Assert.True(CacheEngine.GetUserPurchReqItem(fixture.Releaser1.UserId, "0010000008", "00010", out item));
            Assert.Equal("000000400001", item.OrderNo);
            Assert.Equal("Trade fair Cologne 2027", new Express.PR.Web.Mobile.PRApprove().OrderDescription(item.OrderNo));
        }

        [Fact]
        public void AnApproverIsEmailedOnceOfARequisitionNewToHim()
        {
            ReleaseLine.BAPIRETURNTable response = new ReleaseLine.BAPIRETURNTable();
            // Releaser1 releases code R1 on item 00010, which leaves the requisition awaiting
            // Releaser2.
            Assert.True(new CacheEngine().ApprovePurchaseReq("0010000010", "00010", ref response, "APPROVER1", "approve1", fixture.Releaser1, AuthMethod.UserNamePwd, null,
                Channel.Website, "ok", new List<string> { "R1" }));
            Assert.True(CacheEngine.PeriodicRefresh());
            Assert.Contains("0010000010/00010", Queue(fixture.Releaser2.UserId));
            // A second refresh must not send the mail again: Single below fails on zero or two
            // mails.
            Assert.True(CacheEngine.PeriodicRefresh());
            string mail = fixture.Mail.To(fixture.Releaser2.EmailAddress).Single(m => m.Contains("0010000010"));
            Assert.Contains("Subject: Purchase requisition 0010000010 requires approval.", mail);
            // The body is the base64 text after the last blank line, its line breaks removed
            // before decoding.
            string body = Encoding.UTF8.GetString(Convert.FromBase64String(mail.Substring(mail.LastIndexOf("\n\n")).Replace("\n", string.Empty)));
            Assert.Contains("Default.aspx?Id=0010000010", body);
            Assert.Contains("Document scanner", body);
        }
    }
}
