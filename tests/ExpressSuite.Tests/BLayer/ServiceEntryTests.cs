/*
 * Tests drive the service-entry-sheet side of CacheEngine through summaries, per-user queues,
 * sheet profiles, single and list releases, and refusals. The fixture gives each approver one
 * filter on group SE and refreshes, so queues exist before any test runs. Ids, Queue, Profile and
 * Logged read results by sheet id. Queue has to wrap its call in an HttpContext. Releases are
 * checked through the approval-log count before and after, the summary without the sheet, and the
 * creator's mail in the shared sink.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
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
    /// The PO engine's fixture (users, e-mail sink, settings) as the SE site's: ApplicationName picks the
    /// entry-sheet refresh; approver1 gets a filter on release code S1 of group SE, approver2 on S2.
    /// </summary>
    public class ServiceEntryFixture : BLayerFixture
    {
        public ServiceEntryFixture()
        {
            // Approver1 gets code S1 and Approver2 gets S2. Only the user, the code and group SE
            // are given; every other filter argument is null, apart from one 0.
            foreach (var user in new[] { Tuple.Create(Approver1, "S1"), Tuple.Create(Approver2, "S2") })
                new UserFilter().Insert(user.Item1.UserId, user.Item2, "SE", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                    null, null, null, null, null, null, null, null, null, null, 0, null, null, null, null, null, null, null);
            // Refreshing after the filters are inserted builds the queues from them.
            Assert.True(CacheEngine.PeriodicRefresh());
        }

        protected override string ApplicationName => "ExpressServiceEntry";
    }

    // The SE engine as the SE site calls it, against the SAP and SQL Server stand-ins. SAP data
    // (stubs/SapSystem/data/tables/ESSR.tsv): entry sheets on PO 4500000009 in release group SE;
    // 1000000001 (strategy E1: S1 then S2) awaits S1, 1000000002 (E1, S1 released) awaits S2,
    // 1000000003-05 (E2: S1) await S1, 1000000006 is released; BUYER1 created them. APPROVER1 may
    // release S1, APPROVER2 S2. Each test works on its own sheets, so their order does not matter.
    [Collection(SmtpSink.Collection)]
    public class ServiceEntryTests : IClassFixture<ServiceEntryFixture>
    {
        private const string Creator = "carla.schmidt@example.test";
        /// <summary>
        /// Typed as the base fixture, since the tests only use Approver1, Approver2 and Mail.
        /// </summary>
        private readonly BLayerFixture fixture;

        public ServiceEntryTests(ServiceEntryFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// Takes the EntrySheetId column of every row in table order, so Equal checks on the result
        /// also depend on that order.
        /// </summary>
        private static string[] Ids(DataTable summary) => summary.Rows.Cast<DataRow>().Select(r => (string)r["EntrySheetId"]).ToArray();

        private static string[] Queue(UserProfile.tblUserRow user)
        {
            // The sheets' UserNotifiedList drops users no longer registered (LookupCache, which keeps its
            // expiry in the site's Application state).
            HttpContext.Current = new HttpContext(new HttpRequest(string.Empty, "http://127.0.0.1/se/", string.Empty), new HttpResponse(TextWriter.Null));
            try { return Ids(CacheEngine.GetUsersQueueSummary(user.UserId)); }
            finally { HttpContext.Current = null; }
        }

        private static EntrySheet Profile(string entrySheetId)
        {
            EntrySheet entrySheet;
            PODetails poDetails;
            Assert.True(CacheEngine.GetEntrySheetProfile(entrySheetId, out entrySheet, out poDetails));
            return entrySheet;
        }

        /// <summary>
        /// Sheets are matched by Item alone, since this log has no SubItem for them.
        /// </summary>
        private static int Logged(string entrySheetId) => new tblApprovalLogTableAdapter().GetData().Count(l => l.Item == entrySheetId && l.Action == "Approval");

        [Fact]
        public void PeriodicRefreshQueuesTheSheetsAwaitingEachUsersReleaseCodes()
        {
            Assert.True(CacheEngine.PeriodicRefresh());
            DataTable all = CacheEngine.GetAllServiceEntriesSummary();
            Assert.Contains("1000000001", Ids(all));
            // 1000000006 is already released, so it has no place in the summary.
            Assert.DoesNotContain("1000000006", Ids(all));
            Assert.Contains("1000000001", Queue(fixture.Approver1));
            Assert.DoesNotContain("1000000002", Queue(fixture.Approver1));
            // Equal on the whole array: 1000000002, which awaits S2, is Approver2's only sheet.
            Assert.Equal(new[] { "1000000002" }, Queue(fixture.Approver2));
            DataRow row = all.Rows.Cast<DataRow>().Single(r => (string)r["EntrySheetId"] == "1000000001");
            // The values are compared as boxed objects, so NetValue has to come back as a decimal
            // to match 130m.
            Assert.Equal(new object[] { "BUYER1", "EUR", 130m, new DateTime(2026, 11, 20) }, new[] { row["CreatedBy"], row["Currency"], row["NetValue"], row["CreatedOn"] });
        }

        [Fact]
        public void EntrySheetProfileHoldsTheServicesTextsAndPurchaseOrderAndTheUsersCodes()
        {
            EntrySheet entrySheet;
            PODetails poDetails;
            Assert.True(CacheEngine.GetEntrySheetProfile("1000000001", out entrySheet, out poDetails));
            Assert.Equal(new[] { "Server maintenance", "On-site call-out" }, entrySheet.Items.Select(i => i.Short_Text));
            // The header text is a table of BAPIESSRTX rows, and exactly one line is expected.
            Assert.Equal("Maintenance as agreed in the service contract.", entrySheet.Entrysheet_Header_Text.Cast<GetDetails.BAPIESSRTX>().Single().Text_Line);
            Assert.Equal("4500000009", poDetails.POHeader.Po_Number);
            Assert.Equal("IT Services GmbH", poDetails.POAddress.Name1);
            Assert.Equal("Server maintenance, 12 months", poDetails.Items[0].Short_Text);
            Assert.Equal("0000004120", poDetails.AccountAssignment[0].Cost_Ctr);
            Assert.Equal(new[] { "S1" }, CacheEngine.GetAllowableApproveReleaseCodes(entrySheet, fixture.Approver1.UserId, false));
            // Approver2 holds S2, but the sheet awaits S1, so no code is allowed.
            Assert.Empty(CacheEngine.GetAllowableApproveReleaseCodes(entrySheet, fixture.Approver2.UserId, false));
            // With the third argument true, both codes of strategy E1 are returned, even those the
            // user cannot release now.
            Assert.Equal(new[] { "S1", "S2" }, CacheEngine.GetAllowableApproveReleaseCodes(entrySheet, fixture.Approver2.UserId, true));
            // An unknown sheet id makes the call return false.
            Assert.False(CacheEngine.GetEntrySheetProfile("1000009999", out entrySheet, out poDetails));
        }

        [Fact]
        public void ReleaseServiceEntryReleasesTheSheetLogsItAndTellsTheCreator()
        {
            EntrySheet entrySheet = Profile("1000000003");
            int logged = Logged("1000000003");
            List<ValidationMsg> response;
            // The user's allowable codes are passed in, which comes to S1 for this sheet.
            Assert.True(CacheEngine.ReleaseServiceEntry(entrySheet, out response, "APPROVER1", "approve1", fixture.Approver1, AuthMethod.UserNamePwd, null,
                Channel.Web, "fine", CacheEngine.GetAllowableApproveReleaseCodes(entrySheet, fixture.Approver1.UserId, false)));
            Assert.Equal(logged + 1, Logged("1000000003"));
            // The released sheet leaves the summary without a PeriodicRefresh.
            Assert.DoesNotContain("1000000003", Ids(CacheEngine.GetAllServiceEntriesSummary()));
            string mail = fixture.Mail.To(Creator).Single(m => m.Contains("Subject: Service entry sheet 1000000003 has been released by Anna Meyer."));
            // The body is taken as everything after the last blank line. Its line breaks are
            // removed and it is decoded from base64 as UTF-8, so the test expects the body to be
            // the last, base64-encoded part of the mail.
            string body = Encoding.UTF8.GetString(Convert.FromBase64String(mail.Substring(mail.LastIndexOf("\n\n")).Replace("\n", string.Empty)));
            Assert.Contains("Your service entry sheet 1000000003 (Server maintenance, week 48, purchase order 4500000009, 95.00", body);
            // Released in SAP by now: a second release is refused.
            Assert.False(CacheEngine.ReleaseServiceEntry(entrySheet, out response, "APPROVER1", "approve1", fixture.Approver1, AuthMethod.UserNamePwd, null,
                Channel.Web, "again", new List<string> { "S1" }));
            Assert.Contains("already effected", response.Single().Message);
        }

        [Fact]
        public void ReleaseServiceEntryListStopsAtTheFirstFailureAndTheDalvavikFormGoesOn()
        {
            UserProfile.tblUserRow user = fixture.Approver1;
            List<ValidationMsg> msgs;
            // 1000000002 awaits S2, which approver1 does not hold.
            Assert.False(new CacheEngine().ReleaseServiceEntryList(new List<string> { "1000000002", "1000000004" }, "APPROVER1", "approve1", user,
                AuthMethod.UserNamePwd, null, "bulk", Channel.Web, false, out msgs));
            Assert.StartsWith("Entry sheet #1000000002 does not await a release code of yours", msgs.Single().Message);
            Assert.Contains("1000000004", Ids(CacheEngine.GetAllServiceEntriesSummary()));

            // This variant carries on past the failed 1000000002 and releases both other sheets,
            // but still returns false.
            Assert.False(new CacheEngine().ReleaseServiceEntryListDalvavik(new List<string> { "1000000002", "1000000004", "1000000005" }, "APPROVER1", "approve1", user,
                AuthMethod.UserNamePwd, null, "bulk", Channel.Web, false, out msgs));
            // Only Information messages are compared; the error for 1000000002 is among the other
            // messages.
            Assert.Equal(new[] { "Entry sheet #1000000004 released with code(s) S1.", "Entry sheet #1000000005 released with code(s) S1." },
                msgs.Where(m => m.LogType == System.Diagnostics.EventLogEntryType.Information).Select(m => m.Message));
            Assert.Empty(Ids(CacheEngine.GetAllServiceEntriesSummary()).Intersect(new[] { "1000000004", "1000000005" }));
        }

        [Fact]
        public void ACodeTheUserMayNotReleaseAndAWrongSAPPasswordAreRefused()
        {
            EntrySheet entrySheet = Profile("1000000002");
            List<ValidationMsg> response;
            // Approver1 asks for S2, the code the sheet awaits but one Approver1 does not hold.
            Assert.False(CacheEngine.ReleaseServiceEntry(entrySheet, out response, "APPROVER1", "approve1", fixture.Approver1, AuthMethod.UserNamePwd, null,
                Channel.Web, "mine?", new List<string> { "S2" }));
            Assert.Contains("No authorization for release code S2", response.Single().Message);
            // Approver2 holds S2, but the SAP password is wrong; this call goes through the mobile
            // channel.
            Assert.False(CacheEngine.ReleaseServiceEntry(entrySheet, out response, "APPROVER2", "wrong", fixture.Approver2, AuthMethod.UserNamePwd, null,
                Channel.Mobile, "typo", new List<string> { "S2" }));
            Assert.Contains("password", response.Single().Message);
            // The profile is read again, and the sheet still awaits S2, so neither refused call
            // released anything.
            Assert.Equal(new[] { "S2" }, CacheEngine.GetAllowableApproveReleaseCodes(Profile("1000000002"), fixture.Approver2.UserId, false));
        }
    }
}
