/*
 * Tests drive the purchase-requisition side of CacheEngine through release, overall release, bulk
 * release, rejection and refused releases. The fixture registers four users with release-code
 * filters and refreshes once, so queues already exist when the tests start. After each action the
 * tests check the approval log, the per-user queues (usually after another PeriodicRefresh) and
 * the mails caught by the shared SMTP sink. Log counts are read before an action and compared
 * after it, so rows left by earlier runs do not affect the result.
 */
using System.Collections.Generic;
using System.Linq;
using BLayer;
using BLayerCommon;
using BLayerCommon.LogDSTableAdapters;
using Common.Utility;
using Xunit;
using Channel = BLayerCommon.CacheEngineBase.Channel;
using AuthMethod = BLayerCommon.SAPSettings.AuthMethod;

namespace ExpressSuite.Tests.BLayer
{
    /// <summary>
    /// The PO fixture as the requisition site: its Services.asmx names ExpressPR, so PeriodicRefresh
    /// runs the requisition engine; approvers with filters on the requisition release groups.
    /// </summary>
    public class PurchaseReqFixture : BLayerFixture
    {
        /// <summary>
        /// Public so the test class can reach the registered rows. Releaser1 and Plant1200 both
        /// sign in to SAP as APPROVER1 and differ only by the extra "1200" filter value. Overall's
        /// filter is on group RG, not PR.
        /// </summary>
        public readonly UserProfile.tblUserRow Releaser1, Releaser2, Plant1200, Overall;

        public PurchaseReqFixture()
        {
            Releaser1 = Register("prapprover1", "APPROVER1", "Anna", "Meyer", "R1", null, "PR");
            Releaser2 = Register("prapprover2", "APPROVER2", "Ben", "Koch", "R2", null, "PR");
            Plant1200 = Register("prplant", "APPROVER1", "Paul", "Werk", "R1", null, "PR", "1200");
            Overall = Register("proverall", "APPROVER1", "Olga", "Gesamt", "R1", null, "RG");
            // Refreshing after every Register call lets the first queues include all four users'
            // filters. Asserting on the result makes a failed refresh fail the fixture, not just a
            // later test.
            Assert.True(CacheEngine.PeriodicRefresh());
        }

        protected override string ApplicationName => "ExpressPR";
    }

    // The PR engine as the PR site calls it, against the SAP and SQL Server stand-ins. SAP data
    // (stubs/SapSystem/data/tables/EBAN.tsv): requisitions 0010000002..07 created by BUYER1 await
    // codes R1 then R2 of group PR (APPROVER1 may release R1, APPROVER2 R2), 0010000004 awaits R1 of
    // group RG (overall release). Each test works on its own requisitions, so the order does not matter.
    [Collection(SmtpSink.Collection)]
    public class PurchaseReqTests : IClassFixture<PurchaseReqFixture>
    {
        /// <summary>
        /// Address the sink is searched under for the mails sent to the requisitions' creator.
        /// </summary>
        private const string Creator = "carla.schmidt@example.test";
        private readonly PurchaseReqFixture fixture;

        public PurchaseReqTests(PurchaseReqFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// Reads the user's cached items and flattens each one to "PRNumber/Item", for example
        /// "0010000002/00010", so the tests can compare plain strings. It only reads the cache, so
        /// a test must call PeriodicRefresh before it can see changes made in SAP.
        /// </summary>
        private static string[] Queue(UserProfile.tblUserRow user)
        {
            UserDS.LineItemDataTable items;
            CacheEngine.GetUsersPurchaseReqs(user.UserId, out items);
            return items.Select(i => i.PRNumber + "/" + i.Item).ToArray();
        }

        /// <summary>
        /// Counts log rows whose Item holds the requisition number and SubItem the item number.
        /// Tests compare the count before and after a call to prove that exactly one row was added.
        /// </summary>
        private static int Logged(string prNumber, string item, string action) =>
            new tblApprovalLogTableAdapter().GetData().Count(l => l.Item == prNumber && l.SubItem == item && l.Action == action);

        /// <summary>
        /// Signs in to SAP as APPROVER1 with the given password and acts as Releaser1 on the
        /// website channel, always with exactly one release code. The response is created here
        /// because the engine takes it by ref.
        /// </summary>
        private bool Release(string prNumber, string item, string pwd, string code, out ReleaseLine.BAPIRETURNTable response)
        {
            response = new ReleaseLine.BAPIRETURNTable();
            return new CacheEngine().ApprovePurchaseReq(prNumber, item, ref response, "APPROVER1", pwd, fixture.Releaser1, AuthMethod.UserNamePwd, null,
                Channel.Website, "ok", new List<string> { code });
        }

        [Fact]
        public void PeriodicRefreshQueuesTheItemsAwaitingEachUsersCodesThroughTheirFilters()
        {
            // Refreshing again here means the test does not rely only on the fixture's earlier
            // refresh.
            Assert.True(CacheEngine.PeriodicRefresh());
            Assert.Contains("0010000002/00010", Queue(fixture.Releaser1));
            Assert.Contains("0010000002/00020", Queue(fixture.Releaser1));
            // Item 00030 awaits R2, so it reaches Releaser2's queue and not Releaser1's.
            Assert.DoesNotContain("0010000002/00030", Queue(fixture.Releaser1));
            Assert.Contains("0010000002/00030", Queue(fixture.Releaser2));
            // The plant filter keeps the plant 1100 items from Plant1200.
            Assert.Equal(new[] { "0010000002/00020" }, Queue(fixture.Plant1200));
            // Items awaiting R1 come to the R2 approver later.
            UserDS.LineItemDataTable pipeline;
            Assert.True(CacheEngine.GetPipeline(fixture.Releaser2.UserId, out pipeline));
            Assert.NotNull(pipeline.FindByPRNumberItem("0010000002", "00010"));
            // Item 00030 already awaits R2 and so sits in Releaser2's queue, not in their
            // pipeline.
            Assert.Null(pipeline.FindByPRNumberItem("0010000002", "00030"));

            UserDS.LineItemRow item;
            // The detail read is checked against the cost centre, header note and item texts from
            // the SAP data; the item texts keep their trailing newline.
            Assert.True(CacheEngine.GetUserPurchReqItem(fixture.Releaser1.UserId, "0010000002", "00010", out item));
            Assert.Equal(1000m, item.Total);
            Assert.Equal("0000004120", item.CostCentre);
            Assert.Equal("Monitors for the finance open-plan office.", item.HeaderNote);
            Assert.Equal("27 inch, USB-C, height adjustable.\n", item.ItemText);
            Assert.Equal("Deliver together with the monitor arms.\n", item.ItemNotes);
            Assert.Equal(new[] { "Installation of monitors", "Cable management" }, CacheEngine.GetServiceItems("0010000002", "00030").Select(s => s.ShortText));
            // Codes come back as "item-code". Only 00010 and 00020 await R1, Releaser1's code.
            Assert.Equal(new[] { "00010-R1", "00020-R1" }, CacheEngine.GetAllowableApproveReleaseCodes("0010000002", fixture.Releaser1.UserId, false, false));
            // AssignedTo returns a DataTable, so it is cast to the typed user table. Only
            // Releaser2 holds R2 in group PR.
            Assert.Equal(new[] { fixture.Releaser2.UserId }, ((UserDS.tblUserDataTable)CacheEngine.AssignedTo("0010000002", "00030")).Select(u => u.UserId));
        }

        [Fact]
        public void ApprovePurchaseReqReleasesTheItemAndTheNextRefreshQueuesItForTheNextCode()
        {
            ReleaseLine.BAPIRETURNTable response;
            // The count is read first, so rows left by earlier runs do not change the expected
            // total.
            int logged = Logged("0010000007", "00010", "Approval");
            Assert.True(Release("0010000007", "00010", "approve1", "R1", out response));
            Assert.Equal(logged + 1, Logged("0010000007", "00010", "Approval"));
            // The released item leaves Releaser1's queue straight away, without a refresh.
            Assert.DoesNotContain("0010000007/00010", Queue(fixture.Releaser1));
            Assert.True(CacheEngine.PeriodicRefresh());
            // Only the refresh reads the new SAP state; the item now awaits R2 and so moves to
            // Releaser2.
            Assert.Contains("0010000007/00010", Queue(fixture.Releaser2));
            Assert.DoesNotContain("0010000007/00010", Queue(fixture.Releaser1));
        }

        [Fact]
        public void ApproveOverallPurchaseReqReleasesTheWholeRequisitionAndTellsTheCreator()
        {
            // 0010000004 awaits R1 of group RG, and Overall's only filter is R1 of RG, so exactly
            // one code is expected.
            Assert.Equal(new[] { "R1" }, CacheEngine.GetAllowableApproveReleaseCodes("0010000004", fixture.Overall.UserId, false, true));
            List<ValidationMsg> msgs;
            // The engine's messages are joined into the assertion message so that SAP's reasons
            // show when the release fails.
            Assert.True(new CacheEngine().ApproveOverallPurchaseReq("0010000004", out msgs, "APPROVER1", "approve1", fixture.Overall, AuthMethod.UserNamePwd, null,
                Channel.Web, "agreed", new List<string> { "R1" }), string.Join("; ", msgs.Select(m => m.Message)));
            // Single also checks that the creator got exactly one such mail.
            Assert.Single(fixture.Mail.To(Creator), m => m.Contains("Subject: Purchase requisition 0010000004 has been approved by Olga Gesamt."));
            Assert.True(CacheEngine.PeriodicRefresh());
            UserDS.LineItemDataTable all;
            CacheEngine.GetAllPurchaseReqs(out all);
            // Once the whole requisition is released, the refresh drops every one of its items
            // from the cache.
            Assert.DoesNotContain(all, i => i.PRNumber == "0010000004");
        }

        [Fact]
        public void BulkApprovePurchaseReqReleasesTheListedItemsAndReportsTheRequisitionsItCannot()
        {
            List<ValidationMsg> msgs;
            // Items are passed as "PR|item". The call returns false because one of the three
            // fails, yet the other two are still released.
            Assert.False(new CacheEngine().BulkApprovePurchaseReq(new List<string> { "0010000005|00010", "0010000005|00020", "0010000002|00030" }, out msgs,
                "APPROVER1", "approve1", fixture.Releaser1, AuthMethod.UserNamePwd, null, Channel.Web, "bulk", false));
            // 0010000002/00030 awaits R2, which the user has no filter for.
            Assert.StartsWith("Purchase Requisition #0010000002 approval failed.", msgs.Single().Message);
            Assert.True(CacheEngine.PeriodicRefresh());
            Assert.Contains("0010000005/00010", Queue(fixture.Releaser2));
            Assert.Contains("0010000005/00020", Queue(fixture.Releaser2));
            // One mail covers both released items of 0010000005: the creator is told once per
            // requisition, not once per item.
            Assert.Single(fixture.Mail.To(Creator), m => m.Contains("Subject: Purchase requisition 0010000005 has been approved by Anna Meyer."));
        }

        [Fact]
        public void RejectPurchaseReqRejectsTheItemOnceAndLogsIt()
        {
            // Starts null; the engine fills it through ref.
            List<ValidationMsg> response = null;
            int logged = Logged("0010000003", "00010", "Rejection");
            Assert.True(CacheEngine.RejectPurchaseReq("0010000003", "00010", ref response, "APPROVER1", "approve1", "Anna", "Meyer", fixture.Releaser1.UserId,
                AuthMethod.UserNamePwd, null, Channel.Website, "not needed"));
            Assert.Equal(logged + 1, Logged("0010000003", "00010", "Rejection"));
            Assert.DoesNotContain("0010000003/00010", Queue(fixture.Releaser1));
            // Only the rejected item leaves the queue; the other item of the same requisition
            // stays.
            Assert.Contains("0010000003/00020", Queue(fixture.Releaser1));
            // Rejecting the same item again returns false and reports that the requisition is
            // already rejected.
            Assert.False(CacheEngine.RejectPurchaseReq("0010000003", "00010", ref response, "APPROVER1", "approve1", "Anna", "Meyer", fixture.Releaser1.UserId,
                AuthMethod.UserNamePwd, null, Channel.Website, "again"));
            Assert.Equal("Purchase requisition 0010000003 has been rejected", response.Single().Message);
        }

        [Fact]
        public void RejectOverallPurchaseReqRejectsEveryItemAndGivesThemForTheCreatorsMail()
        {
            List<ValidationMsg> response;
            UserDS.LineItemDataTable lines;
            Assert.True(CacheEngine.RejectOverallPurchaseReq("0010000006", out response, "APPROVER1", "approve1", "Anna", "Meyer", fixture.Releaser1.UserId,
                AuthMethod.UserNamePwd, null, Channel.Web, "duplicate", out lines));
            // The out table lists every item of the requisition, in item order, for the creator's
            // mail.
            Assert.Equal(new[] { "00010", "00020" }, lines.Select(l => l.Item));
            Assert.True(CacheEngine.PeriodicRefresh());
            UserDS.LineItemDataTable all;
            CacheEngine.GetAllPurchaseReqs(out all);
            Assert.DoesNotContain(all, i => i.PRNumber == "0010000006");
        }

        [Fact]
        public void ReleaseWithAWrongSAPPasswordOrACodeTheUserMayNotReleaseIsRefused()
        {
            ReleaseLine.BAPIRETURNTable response;
            // With a wrong SAP password the single BAPI message mentions the password.
            Assert.False(Release("0010000002", "00010", "wrong", "R1", out response));
            Assert.Contains("password", response.Cast<ReleaseLine.BAPIRETURN>().Single().Message);
            // The password is right here, but 00030 awaits R2, which APPROVER1 may not release.
            Assert.False(Release("0010000002", "00030", "approve1", "R2", out response));
            // The expected text is read from the engine's own resource, so the test follows the
            // resource and not a copy of it.
            Assert.Equal(new System.Resources.ResourceManager("BLayer.ExpressPO.BLayer", typeof(CacheEngine).Assembly).GetString("NoAuthorizationToReleaseAUTHORITYCHECKFAIL"),
                response.Cast<ReleaseLine.BAPIRETURN>().Single().Message);
            // Neither refused call changed the item, so it is still queued for Releaser1.
            Assert.Contains("0010000002/00010", Queue(fixture.Releaser1));
        }
    }
}
