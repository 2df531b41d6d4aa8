/*
 * Calls the PO side of CacheEngine the way the PO site does, against the SAP data and the database
 * that BLayerFixture seeds. The tests check cached queues, SAP releases, approval log rows and the
 * mails caught by the fixture's sink. Queue reads a user's cached POs, Released reads the codes
 * SAP reports as released, Logged counts log rows, and Approve approves with the codes the engine
 * allows that user. Because xUnit does not run classes of one collection in parallel, these tests
 * never overlap with the invoice tests that share the same mail sink.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using BLayer;
using BLayerCommon;
using BLayerCommon.LogDSTableAdapters;
using Common.Utility;
using ExpressSuite.Tests.SapJobs;
using Xunit;
using Channel = BLayerCommon.CacheEngineBase.Channel;
using AuthMethod = BLayerCommon.SAPSettings.AuthMethod;

namespace ExpressSuite.Tests.BLayer
{
    // The PO engine as the PO site calls it, against the SAP and SQL Server stand-ins. SAP data
    // (stubs/SapSystem/data): POs 4500000002/04/05/09 await release code P1 (APPROVER1), 4500000003
    // awaits P2 (APPROVER2), 4500000001 is released, 4500000006 rejected; BUYER1 created them all.
    // Each test works on its own POs, so the order of the tests does not matter.
    [Collection(SmtpSink.Collection)]
    public class CacheEngineTests : IClassFixture<BLayerFixture>
    {
        /// <summary>
        /// The address at which the tests expect the mails meant for the creator of these POs.
        /// </summary>
        private const string Creator = "carla.schmidt@example.test";
        private readonly BLayerFixture fixture;

        public CacheEngineTests(BLayerFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// Gives an empty array when the engine returns no header table, so assertions on a user
        /// with nothing queued do not throw.
        /// </summary>
        private static string[] Queue(UserProfile.tblUserRow user)
        {
            UserDS.HeaderDataTable headers;
            UserDS.LineItemDataTable items;
            CacheEngine.GetUsersPurchaseOrders(user.UserId, out headers, out items);
            return headers == null ? new string[0] : headers.Select(h => h.PONumber).ToArray();
        }

        /// <summary>
        /// The codes SAP lists as already released on the PO. An empty array means nothing is
        /// released.
        /// </summary>
        private static string[] Released(string poNumber)
        {
            List<EffectedRelease> released;
            GetReleaseInfoPO.BAPIRLGNPO general;
            new CacheEngine().GetReleasedInformation(poNumber, out released, out general);
            return released.Select(r => r.ReleaseCode).ToArray();
        }

        /// <summary>
        /// The log keeps its rows across runs, so tests compare against the count taken before
        /// acting instead of against a fixed number.
        /// </summary>
        private static int Logged(string poNumber, string action) =>
            new tblApprovalLogTableAdapter().GetData().Count(l => l.Item == poNumber && l.Action == action);

        /// <summary>
        /// Passes the codes GetAllowableApproveReleaseCodes returns for this user and PO, so the
        /// approval uses only the codes the user's filter allows.
        /// </summary>
        private static bool Approve(string poNumber, UserProfile.tblUserRow user, string pwd, ref ReleasePO.BAPIRETURNTable response) =>
            new CacheEngine().ApprovePurchaseOrder(poNumber, ref response, user.SAPUserName, pwd, user.FirstName, user.LastName, user.UserId,
                AuthMethod.UserNamePwd, null, Channel.WebService, "ok", false, CacheEngine.GetAllowableApproveReleaseCodes(poNumber, user.UserId, false));

        [Fact]
        public void PeriodicRefreshCachesThePOsAwaitingEachUsersCodesThroughTheirFilters()
        {
            // Refreshes again so this test does not rely on the cache the fixture built.
            Assert.True(CacheEngine.PeriodicRefresh());
            UserDS.HeaderDataTable all;
            UserDS.LineItemDataTable items;
            Assert.True(CacheEngine.GetAllPurchaseOrders(out all, out items));
            // A cached release code contains "_P1_", which ties each queued PO to the code of the
            // approver's filter.
            Assert.All(Queue(fixture.Approver1), po => Assert.Contains("_P1_", all.FindByPONumber(po).ReleaseCode));
            Assert.All(Queue(fixture.Approver2), po => Assert.Contains("_P2_", all.FindByPONumber(po).ReleaseCode));
            Assert.Contains("4500000003", Queue(fixture.Approver2));
            // The rejected PO is dropped (CheckForRejections); the vendor filter keeps 4500000003 (vendor 100001) from Vendor2.
            Assert.Null(all.FindByPONumber("4500000006"));
            // SAP gives the vendor padded to ten digits, while the filter holds 100002.
            Assert.All(Queue(fixture.Vendor2), po => Assert.Equal("0000100002", all.FindByPONumber(po).VendorId));
            Assert.DoesNotContain("4500000003", Queue(fixture.Vendor2));
            Assert.Equal("Quarterly toner order.\n", all.FindByPONumber("4500000003").HeaderText);
        }

        [Fact]
        public void UsersAndAllPurchaseOrdersListTheQueuedPOsWithTheirItems()
        {
            UserDS.HeaderDataTable mine, all;
            UserDS.LineItemDataTable myItems, allItems;
            Assert.True(CacheEngine.GetUsersPurchaseOrders(fixture.Approver2.UserId, out mine, out myItems));
            Assert.True(CacheEngine.GetAllPurchaseOrders(out all, out allItems));
            // The user's items cover both lines of 4500000003, and every header in the user's
            // queue is also in the full list.
            Assert.Equal(2, myItems.Count(i => i.PONumber == "4500000003"));
            Assert.All(mine, h => Assert.NotNull(all.FindByPONumber(h.PONumber)));
            // Returns false for a user id that matches no registered user.
            Assert.False(CacheEngine.GetUsersPurchaseOrders(-1, out mine, out myItems));
        }

        [Fact]
        public void GetPurchaseOrderShowsAssignedUsersTheCachedPOAndReadsSAPInCancelMode()
        {
            UserDS.HeaderRow header;
            UserDS.LineItemDataTable items;
            UserProfile.tblUserDataTable assignedTo;
            // LookupCache keeps the expiry of its registered-user list in the site's Application state.
            HttpContext.Current = new HttpContext(new HttpRequest(string.Empty, "http://127.0.0.1/po/", string.Empty), new HttpResponse(TextWriter.Null));
            try
            {
                // The call shows the PO from the cache, marks the return line "X" with a negative
                // total, and its header value of 1170 is the cached 1430 minus twice the return
                // line's 130.
                Assert.True(new CacheEngine().GetPurchaseOrder("4500000003", fixture.Approver2.UserId, false, out header, out items, out assignedTo, false));
                Assert.Contains(assignedTo, u => u.UserId == fixture.Approver2.UserId);
                UserDS.LineItemRow returned = items.Single(i => i.ReturnItem == "X");
                Assert.EndsWith(" (Return)", returned.ShortText);
                Assert.Equal(-130m, returned.Total);
                Assert.Equal(1170m, header.TargetVal);
                // The read leaves the cached header as SAP gave it (net value of the items, 1430).
                UserDS.HeaderDataTable all;
                CacheEngine.GetAllPurchaseOrders(out all, out items);
                Assert.Equal(1430m, all.FindByPONumber("4500000003").TargetVal);
                // Not assigned and no administrator: refused, unless AdminsCanViewAllPOs (seeded on) lets every user view it.
                using (new Setting("AdminsCanViewAllPOs", false))
                    Assert.False(new CacheEngine().GetPurchaseOrder("4500000003", fixture.Approver1.UserId, false, out header, out items, out assignedTo, false));
            }
            finally
            {
                HttpContext.Current = null;
            }
            // Runs after HttpContext.Current has been cleared. Released 4500000001 is not in the
            // cache, so with the last argument true the header and both items come from SAP.
            Assert.True(new CacheEngine().GetPurchaseOrder("4500000001", fixture.Approver1.UserId, false, out header, out items, out assignedTo, true));
            Assert.Equal("BUYER1", header.CreatedBy);
            Assert.Equal(2, items.Count);
        }

        [Fact]
        public void ApprovePurchaseOrderReleasesItLogsItAndTellsTheCreator()
        {
            ReleasePO.BAPIRETURNTable response = new ReleasePO.BAPIRETURNTable();
            // Taken before approving, so the next checks see exactly one more Approval row.
            int logged = Logged("4500000004", "Approval");
            Assert.True(Approve("4500000004", fixture.Approver1, "approve1", ref response));
            Assert.Equal(new[] { "P1" }, Released("4500000004"));
            Assert.Equal(logged + 1, Logged("4500000004", "Approval"));
            Assert.Single(fixture.Mail.To(Creator), m => m.Contains("Subject: Purchase order 4500000004 has been approved by Anna Meyer."));
            Assert.DoesNotContain("4500000004", Queue(fixture.Approver1));
            // Released in SAP by now: a second approval is refused.
            response = new ReleasePO.BAPIRETURNTable();
            // Passes the code list P1 directly, since after the release the engine may allow this
            // user no codes.
            Assert.False(new CacheEngine().ApprovePurchaseOrder("4500000004", ref response, "APPROVER1", "approve1", "Anna", "Meyer", fixture.Approver1.UserId,
                AuthMethod.UserNamePwd, null, Channel.WebService, "again", false, new List<string> { "P1" }));
            // Compares with the engine's own resource text, so a reworded message does not break
            // the test.
            Assert.Equal(ExpressPOText("ThisPurchaseOrderHasAlreadyBeenApproved"), response[0].Message);
        }

        [Fact]
        public void ApprovePurchaseOrderListReleasesEachPOAndStopsAtTheFirstFailure()
        {
            List<ValidationMsg> msgs = new List<ValidationMsg>();
            UserProfile.tblUserRow user = fixture.Approver1;
            // BUYER1 holds 4500000009 open in SAP (stubs/SapSystem/data/locks.tsv): ME006 after one retry.
            Assert.False(new CacheEngine().ApprovePurchaseOrderList(new List<string> { "4500000002", "4500000009" }, user.SAPUserName, "approve1",
                user.FirstName, user.LastName, user.UserId, AuthMethod.UserNamePwd, null, "fine", Channel.Web, false, ref msgs));
            Assert.Equal(new[] { "P1" }, Released("4500000002"));
            Assert.Empty(Released("4500000009"));
            Assert.StartsWith("Purchase Order #4500000009 approval failed. (ME006)", msgs.Single().Message);
        }

        [Fact]
        public void ApprovalWithAWrongSAPPasswordIsRefusedAndReleasesNothing()
        {
            ReleasePO.BAPIRETURNTable response = new ReleasePO.BAPIRETURNTable();
            Assert.False(Approve("4500000003", fixture.Approver2, "wrong", ref response));
            Assert.Contains("password", response[0].Message);
            // P1 was already released on 4500000003 before this call, and after the refused call
            // it remains the only released code, so P2 stayed open.
            Assert.Equal(new[] { "P1" }, Released("4500000003"));
        }

        [Fact]
        public void RejectPurchaseOrderRejectsItInSAPOnceAndLogsIt()
        {
            List<ValidationMsg> response;
            // Counted before the rejection, as in the approval test.
            int logged = Logged("4500000005", "Rejection");
            Assert.True(new CacheEngine().RejectPurchaseOrder("4500000005", out response, "APPROVER1", "approve1", "Anna", "Meyer", fixture.Approver1.UserId,
                AuthMethod.UserNamePwd, null, Channel.WebService, "too expensive"));
            Assert.True(new CacheEngine().IsRejectedInSAP("4500000005"));
            Assert.Equal(logged + 1, Logged("4500000005", "Rejection"));
            Assert.Single(fixture.Mail.To(Creator), m => m.Contains("Subject: Purchase order 4500000005 has been rejected by Anna Meyer."));
            Assert.DoesNotContain("4500000005", Queue(fixture.Approver1));
            // A second rejection of the same PO is refused, with the engine's resource text as the
            // reason.
            Assert.False(new CacheEngine().RejectPurchaseOrder("4500000005", out response, "APPROVER1", "approve1", "Anna", "Meyer", fixture.Approver1.UserId,
                AuthMethod.UserNamePwd, null, Channel.WebService, "again"));
            Assert.Equal(ExpressPOText("ThisPurchaseOrderIsAlreadyRejected"), response.Single().Message);
        }

        [Fact]
        public void CancelApprovalResetsTheReleaseAndTheNextRefreshQueuesThePOAgain()
        {
            UserDS.HeaderRow header;
            UserDS.LineItemDataTable items;
            UserProfile.tblUserDataTable assignedTo;
            // Reads the released PO in cancel mode to get the header that CancelApproval needs.
            new CacheEngine().GetPurchaseOrder("4500000001", fixture.Approver2.UserId, false, out header, out items, out assignedTo, true);
            List<ValidationMsg> response = new List<ValidationMsg>();
            // The message argument joins the engine's responses, so a failure shows why the cancel
            // was refused.
            Assert.True(new CacheEngine().CancelApproval("4500000001", header, ref response, "APPROVER2", "approve2", "Ben", "Koch", fixture.Approver2.UserId,
                AuthMethod.UserNamePwd, null, Channel.WebService, "wrong vendor", false, new List<string> { "P2" }), string.Join("; ", response.Select(r => r.Message)));
            // Only P1 remains released, so cancelling with P2 reset that release.
            Assert.Equal(new[] { "P1" }, Released("4500000001"));
            Assert.Single(fixture.Mail.To(Creator), m => m.Contains("Subject: Purchase order 4500000001 release has been cancelled by Ben Koch."));
            // The reset PO awaits P2 again, so the refresh puts it back in that approver's queue
            // and mails him that it needs approval.
            Assert.True(CacheEngine.PeriodicRefresh());
            Assert.Contains("4500000001", Queue(fixture.Approver2));
            Assert.Single(fixture.Mail.To(fixture.Approver2.EmailAddress), m => m.Contains("Subject: Purchase order 4500000001 requires approval."));
        }

        [Fact]
        public void ForwardMailsThePOToAnotherRegisteredUser()
        {
            UserDS.HeaderRow header;
            UserDS.LineItemDataTable items;
            UserProfile.tblUserDataTable assignedTo;
            // The header from this read is what Forward mails.
            new CacheEngine().GetPurchaseOrder("4500000003", fixture.Approver2.UserId, true, out header, out items, out assignedTo, false);
            List<ValidationMsg> errors;
            Assert.True(CacheEngine.Forward(fixture.Approver2, "approver1", "please have a look", header, out errors));
            string mail = fixture.Mail.To(fixture.Approver1.EmailAddress).Single(m => m.Contains("PO #4500000003 has been forward to you by Ben Koch"));
            // The mail carries the forwarding user's address in angle brackets.
            Assert.Contains("<" + fixture.Approver2.EmailAddress + ">", mail);
            // A user name that matches no registered user makes Forward return false with one
            // error naming that user.
            Assert.False(CacheEngine.Forward(fixture.Approver2, "nobody", string.Empty, header, out errors));
            Assert.Equal("User was not found - nobody", errors.Single().Message);
        }

        [Fact]
        public void RequisitionDetailsReadsTheItemsAndHeaderTextOfAPOLinesRequisition()
        {
            RequisitionDetails requisition = new RequisitionDetails("0010000001");
            GetPRDetails.BAPIEBAN[] items = requisition.ItemDetails.Cast<GetPRDetails.BAPIEBAN>().ToArray();
            Assert.Equal(new[] { "00010", "00020" }, items.Select(i => i.Preq_Item));
            // The second requisition line totals 480.
            Assert.Equal(480m, requisition.TotalValue(items[1]));
            Assert.Equal("Laptops for the three new IT starters; cost centre 4120 bears the cost.", requisition.HeaderText);
        }

        /// <summary>
        /// Reads the string table BLayer.ExpressPO.BLayer from the assembly that holds CacheEngine.
        /// ResourceManager.GetString returns null for an unknown key.
        /// </summary>
        private static string ExpressPOText(string key) =>
            new System.Resources.ResourceManager("BLayer.ExpressPO.BLayer", typeof(CacheEngine).Assembly).GetString(key);
    }
}
