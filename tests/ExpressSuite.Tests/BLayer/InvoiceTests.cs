/*
 * Calls the blocked-invoice side of CacheEngine the way the invoice site does, using
 * InvoiceFixture. That fixture seeds the same users and settings as the PO tests, but its service
 * answers ExpressRelease. The tests cover building the queues, reading an invoice's profile with
 * its variance reasons and the users concerned, releasing a whole invoice or one line at a time,
 * and forwarding. Each release is checked in the summaries, the approval log and the mail sink.
 * Ids turns a summary table into document ids, and Body decodes a captured mail's body.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using BLayer;
using BLayerCommon;
using BLayerCommon.LogDSTableAdapters;
using Common.Utility;
using Xunit;
using Channel = BLayerCommon.CacheEngineBase.Channel;
using AuthMethod = BLayerCommon.SAPSettings.AuthMethod;
using Status = BLayer.CacheEngine.ReleaseItemStatus;

namespace ExpressSuite.Tests.BLayer
{
    /// <summary>The PO engine's fixture (users with filters on P1/P2 of group PO, e-mail sink, settings) as the invoice site's.</summary>
    public class InvoiceFixture : BLayerFixture
    {
        /// <summary>
        /// Serve calls this override, so the fixture's first PeriodicRefresh and all later ones get
        /// ExpressRelease in reply.
        /// </summary>
        protected override string ApplicationName => "ExpressRelease";
    }

    // The blocked invoice engine as the invoice site calls it, against the SAP and SQL Server stand-ins.
    // SAP data (stubs/SapSystem/data/tables RBKP, RSEG, EKBE): invoices entered by APCLERK and blocked
    // for payment: 5105600001 (vendor 100001, PO 4500000001: item 1 price, item 2 quantity, item 3
    // freight (FRB1) manual), 5105600002 (vendor 100002, PO 4500000010: item 1 manual), 5105600003
    // (vendor 100002, PO 4500000010: item 1 price, item 2 date); 5105600004 is not blocked. Both POs
    // were released with P1 and P2 and created by BUYER1. Only the release tests change SAP data, each
    // on its own invoice, so the order of the tests does not matter.
    [Collection(SmtpSink.Collection)]
    public class InvoiceTests : IClassFixture<InvoiceFixture>
    {
        /// <summary>
        /// Invoice1 is the DocumentId under which invoice 5105600001 shows up in the summaries and
        /// queues. Clerk is the address at which the tests expect the mails meant for APCLERK.
        /// </summary>
        private const string Invoice1 = "51056000012026", Clerk = "paula.klerk@example.test";
        private readonly BLayerFixture fixture;

        public InvoiceTests(InvoiceFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// Each row's DocumentId column is cast to string, which throws if a row holds DBNull.
        /// </summary>
        private static string[] Ids(DataTable summary) => summary.Rows.Cast<DataRow>().Select(r => (string)r["DocumentId"]).ToArray();

        /// <summary>
        /// The document ids queued for one user.
        /// </summary>
        private static string[] Queue(int userId) => Ids(CacheEngine.GetUsersQueueSummary(userId));

        private static InvoiceProfile Profile(string id)
        {
            InvoiceProfile profile;
            // Asserts success, so a missing invoice fails the test here rather than later with a
            // null profile.
            Assert.True(CacheEngine.GetInvoiceProfileDetails(id, out profile));
            return profile;
        }

        private static int Logged(string id, string action) => new tblApprovalLogTableAdapter().GetData().Count(l => l.Item == id && l.Action == action);

        /// <summary>
        /// Takes the text after the last "\n\n", which MailSink places between headers and body,
        /// drops the line breaks and decodes it as Base64 UTF-8 text.
        /// </summary>
        private static string Body(string mail) => Encoding.UTF8.GetString(Convert.FromBase64String(mail.Substring(mail.LastIndexOf("\n\n")).Replace("\n", string.Empty)));

        [Fact]
        public void PeriodicRefreshQueuesTheBlockedInvoicesForTheApproversOfTheirPurchaseOrdersAndTellsNewOnes()
        {
            Assert.True(CacheEngine.PeriodicRefresh());
            DataTable all = CacheEngine.GetAllBlockedInvoicesSummary();
            Assert.Contains(Invoice1, Ids(all));
            // The invoice that is not blocked never reaches the summary.
            Assert.DoesNotContain("51056000042026", Ids(all));
            Assert.Contains(Invoice1, Queue(fixture.Approver1.UserId));
            Assert.Contains(Invoice1, Queue(fixture.Approver2.UserId));
            DataRow row = all.Rows.Cast<DataRow>().Single(r => (string)r["DocumentId"] == Invoice1);
            // Every value is boxed, so the assertion compares type and value: a decimal 359m does
            // not equal an int 359.
            Assert.Equal(new object[] { "0000100001", new DateTime(2026, 12, 15), "APCLERK", "EUR", 359m, "INV-7781" },
                new[] { row["VendorId"], row["DocDate"], row["CreatedBy"], row["Currency"], row["Amount"], row["Reference"] });

            // A user whose filter holds a code released on the PO and takes the vendor is queued and told once.
            User users = new User();
            // Insert returns the new row, so its UserId feeds the filter and the cleanup in
            // finally.
            UserProfile.tblUserRow user = users.Insert("invoice3", "Ida", "Rech", "invoice3@example.test", DateTime.Today, DateTime.Today.AddDays(1).AddSeconds(-1),
                (int)SummaryFrequency.ApproveEmail, (int)User.Role.User, BLayerCommon.TimeZoneInfo.LocalTimeZone.StdName, "APPROVER1", false);
            try
            {
                // Code P2 is released on PO 4500000001, and vendor 100001 is the invoice's vendor,
                // so this filter takes Invoice1.
                new UserFilter().Insert(user.UserId, "P2", "PO", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                    null, null, null, null, null, null, "100001", "100001", null, null, 0, null, null, null, null, null, null, null);
                Assert.True(CacheEngine.PeriodicRefresh());
                // Two refreshes, yet Single below requires exactly one mail, so the second refresh
                // does not tell the user again.
                Assert.True(CacheEngine.PeriodicRefresh());
                Assert.Equal(new[] { Invoice1 }, Queue(user.UserId));
                string mail = fixture.Mail.To("invoice3@example.test").Single();
                Assert.Contains("Subject: Blocked invoice 5105600001 requires release.", mail);
                Assert.Contains("The following blocked invoice awaits your release.", Body(mail));
            }
            finally
            {
                // Removes the filter and then the user, so later refreshes and reruns do not see
                // this user.
                new UserFilter().DeleteByUserId(user.UserId);
                users.DeleteByUserId(user.UserId, user.UserName);
            }
        }

        [Fact]
        public void InvoiceProfileHoldsThePurchaseOrdersTheUsersConcernedAndTheVarianceReasons()
        {
            InvoiceProfile profile = Profile(Invoice1);
            Assert.Equal("0000100001", profile.Invoice.VendorId);
            Assert.True(profile.InvoiceVendorMatchesPOVendor);
            Assert.Equal("Copy paper A4", InvoiceProfile.GetPOItemRecord(profile, "4500000001", "00010").Short_Text);
            // Three lines of 5105600001 are blocked: price, quantity and manual.
            Assert.Equal(3, InvoiceProfile.NoItemsThatAreBlocked(profile));
            // The price counts only the receipt item 1 refers to (40 of the 50 delivered).
            VarianceReason price = profile.BlockingReasonList["000001"].VarianceReasonList.Single();
            Assert.Equal("PRICE", price.Reason);
            Assert.Equal("PO Amt=225.00 EUR , Goods Receipted Amt=180.00 EUR, Invoice Amt=200.00 EUR. Variance is 20.00 (11%).", price.Description);
            Assert.Equal("PO Qty=10.000 , Goods Receipted Qty=10.000, Invoice Qty=12.000. Variance is 2.00 (20%).",
                profile.BlockingReasonList["000002"].VarianceReasonList.Single(r => r.Reason == "QUANTITY").Description);
            Assert.Equal("MANUAL", profile.BlockingReasonList["000003"].VarianceReasonList.Single().Reason);
            // E and Q map to their descriptions, and an unknown type such as X comes back
            // unchanged.
            Assert.Equal(new[] { "Goods receipt", "Invoice receipt", "X" }, new[] { "E", "Q", "X" }.Select(CacheEngine.GetHistoryTypeDescription));

            List<UserNotified> notified = profile.Invoice.UserNotifiedList;
            Assert.Contains(notified, u => u.UserId == fixture.Approver1.UserId && u.NotifyTypeEvent == UserNotified.NotifyType.Approver && u.PONumber == "4500000001");
            // No user registered in the fixture has BUYER1 as SAP name, so the creator is listed
            // with UserId 0.
            Assert.Contains(notified, u => u.UserName == "BUYER1" && u.UserId == 0 && u.NotifyTypeEvent == UserNotified.NotifyType.Creator);
            // The invoice creator is listed without a PO number.
            Assert.Contains(notified, u => u.UserName == "APCLERK" && u.NotifyTypeEvent == UserNotified.NotifyType.InvoiceCreator && u.PONumber == null);
            // Vendor2's filter takes vendor 100002, not this invoice's 100001, so he is not among
            // its approvers.
            Assert.DoesNotContain(notified, u => u.UserId == fixture.Vendor2.UserId && u.NotifyTypeEvent == UserNotified.NotifyType.Approver);
            // The line's "liaise with" text for APPROVER1 names the others concerned with the PO, not him.
            Assert.Equal(profile.Invoice.UserNotifiedList.Count(u => u.PONumber == "4500000001" && u.UserName != "APPROVER1"), profile.Invoice.LiaseWithListByPO("APPROVER1", "4500000001").Split(',').Length);
            // An id that matches no invoice makes the call return false.
            Assert.False(CacheEngine.GetInvoiceProfileDetails("51056099992026", out profile));
        }

        [Fact]
        public void ReleaseInvoiceReleasesTheWholeInvoiceLogsItAndTellsItsCreator()
        {
            const string id = "51056000022026";
            InvoiceProfile profile = Profile(id);
            int logged = Logged(id, "Release");
            List<ValidationMsg> response;
            // Releases all blocked lines of 5105600002 at once.
            Assert.True(CacheEngine.ReleaseInvoice(profile, out response, "APPROVER1", "approve1", fixture.Approver1, AuthMethod.UserNamePwd, null, Channel.Web, "fine"));
            Assert.Equal(logged + 1, Logged(id, "Release"));
            Assert.DoesNotContain(id, Ids(CacheEngine.GetAllBlockedInvoicesSummary()));
            string mail = fixture.Mail.To(Clerk).Single(m => m.Contains("Subject: Invoice 5105600002 has been released by Anna Meyer."));
            Assert.Contains("Your invoice has been released.", Body(mail));
            // SAP holds the release: the refresh does not bring the invoice back and a second release is refused.
            Assert.True(CacheEngine.PeriodicRefresh());
            Assert.DoesNotContain(id, Ids(CacheEngine.GetAllBlockedInvoicesSummary()));
            // The profile read before the release is reused, and SAP now reports the invoice as
            // not blocked, so the call is refused.
            Assert.False(CacheEngine.ReleaseInvoice(profile, out response, "APPROVER1", "approve1", fixture.Approver1, AuthMethod.UserNamePwd, null, Channel.Web, "again"));
            Assert.Contains("is not blocked for payment", response.Single().Message);
        }

        [Fact]
        public void ReleaseInvoiceItemReleasesOneLineAndWithTheLastTheInvoice()
        {
            const string id = "51056000032026";
            InvoiceProfile profile = Profile(id);
            int logged = Logged(id, "Rel. Item");
            List<ValidationMsg> response;
            // Each call goes through the out parameter into the captured response, and uses
            // APPROVER2, whose code P2 is released on PO 4500000010.
            Func<string, string, Status> release = (item, pwd) => CacheEngine.ReleaseInvoiceItem(profile, item, out response, "APPROVER2", pwd, fixture.Approver2,
                AuthMethod.UserNamePwd, null, Channel.Mobile, "line " + item);

            Assert.Equal(Status.Error, release("000001", "wrong"));
            Assert.Equal(Status.InvoiceBlocked, release("000001", "approve2"));
            Assert.Contains(id, Ids(CacheEngine.GetAllBlockedInvoicesSummary()));
            // A line already released and a line number the invoice lacks are both refused as
            // validation errors.
            Assert.Equal(Status.ValidationErrors, release("000001", "approve2"));
            Assert.Equal(Status.ValidationErrors, release("000009", "approve2"));
            // Releasing the last blocked line releases the invoice, which leaves the summary and
            // mails the clerk.
            Assert.Equal(Status.SuccessProcess, release("000002", "approve2"));
            // Only the two successful line releases add Rel. Item rows; the refused calls log
            // nothing.
            Assert.Equal(logged + 2, Logged(id, "Rel. Item"));
            Assert.DoesNotContain(id, Ids(CacheEngine.GetAllBlockedInvoicesSummary()));
            Assert.Single(fixture.Mail.To(Clerk), m => m.Contains("Subject: Invoice 5105600003 has been released by Ben Koch."));
            Assert.Equal(0, InvoiceProfile.NoItemsThatAreBlocked(Profile(id)));
        }

        [Fact]
        public void ForwardInvoiceMailsTheSAPUserAndQueuesTheInvoiceForHim()
        {
            Invoice invoice = Profile(Invoice1).Invoice;
            List<ValidationMsg> errors;
            SAPUserProfile sendTo;
            // The target is a SAP user name. sendTo returns that user's profile, whose FullName is
            // checked next.
            Assert.True(CacheEngine.ForwardInvoice(fixture.Approver1, "BUYER1", "Price", "Please check the price.", invoice, out errors, out sendTo));
            Assert.Equal("Carla Schmidt", sendTo.FullName);
            string mail = fixture.Mail.To("carla.schmidt@example.test").Single(m => m.Contains("Subject: Blocked invoice 5105600001 has been forwarded to you by Anna Meyer"));
            Assert.Contains("<" + fixture.Approver1.EmailAddress + ">", mail);
            Assert.Contains("Reason: Price", Body(mail));
            Assert.Contains("Comments: Please check the price.", Body(mail));
            Assert.Contains(CacheEngine.GetForwardReasonList() as string[], r => r == "Price");

            // Vendor2's filter (vendor 100002) does not take the invoice; forwarded to his SAP user, it is in his queue, refresh or not.
            Assert.DoesNotContain(Invoice1, Queue(fixture.Vendor2.UserId));
            // Vendor2 carries the SAP name APPROVER2, so the forward queues the invoice for him
            // even though his filter does not take it, and the refresh after it leaves it there.
            Assert.True(CacheEngine.ForwardInvoice(fixture.Approver1, "APPROVER2", "Quantity", string.Empty, invoice, out errors, out sendTo));
            Assert.True(CacheEngine.PeriodicRefresh());
            Assert.Contains(Invoice1, Queue(fixture.Vendor2.UserId));
            // The first forward added a Forwarded entry for BUYER1 to this same in-memory invoice.
            Assert.Contains(invoice.UserNotifiedList, u => u.UserName == "BUYER1" && u.NotifyTypeEvent == UserNotified.NotifyType.Forwarded);

            // A SAP user name that is not found makes the forward fail with one error.
            Assert.False(CacheEngine.ForwardInvoice(fixture.Approver1, "NOBODY", "Price", string.Empty, invoice, out errors, out sendTo));
            Assert.StartsWith("User was not found", errors.Single().Message);
        }

        [Fact]
        public void AWrongSAPPasswordIsRefusedAndTheInvoiceStaysBlocked()
        {
            List<ValidationMsg> response;
            Assert.False(CacheEngine.ReleaseInvoice(Profile(Invoice1), out response, "APPROVER1", "wrong", fixture.Approver1, AuthMethod.UserNamePwd, null, Channel.Web, "typo"));
            Assert.Contains("password", response.Single().Message);
            Assert.Contains(Invoice1, Ids(CacheEngine.GetAllBlockedInvoicesSummary()));
            // All three blocked lines stay blocked after the refused release.
            Assert.Equal(3, InvoiceProfile.NoItemsThatAreBlocked(Profile(Invoice1)));
        }
    }
}
