using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using BLayer;
using BLayerCommon;
using Common.Utility;
using ExpressSuite.Tests.BLayer;
using Xunit;
using Channel = BLayerCommon.CacheEngineBase.Channel;
using AuthMethod = BLayerCommon.SAPSettings.AuthMethod;

namespace ExpressSuite.Tests.SEWeb
{
    // The SE site's queue after a filter change and the refresh's e-mails to approvers, through the calls
    // the pages make, on the SE engine's fixture (approver1 holds S1, approver2 S2 of group SE). SAP data
    // (stubs/SapSystem/data/tables/ESSR.tsv): 1000000001 and 1000000007 (strategy E1: S1 then S2) await S1.
    [Collection(SmtpSink.Collection)]
    public class SENotificationTests : IClassFixture<ServiceEntryFixture>
    {
        private readonly ServiceEntryFixture fixture;

        public SENotificationTests(ServiceEntryFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>Runs the call as within a request of the site (the sheets' notes keep only users LookupCache still lists, which keeps its expiry in the site's Application state).</summary>
        private static T InSite<T>(Func<T> call)
        {
            HttpContext.Current = new HttpContext(new HttpRequest(string.Empty, "http://127.0.0.1/se/", string.Empty), new HttpResponse(TextWriter.Null));
            try { return call(); }
            finally { HttpContext.Current = null; }
        }

        private static string[] Queue(UserProfile.tblUserRow user) =>
            InSite(() => CacheEngine.GetUsersQueueSummary(user.UserId).Rows.Cast<DataRow>().Select(r => (string)r["EntrySheetId"]).ToArray());

        [Fact]
        public void AFilterChangeReachesTheQueueAtOnce()
        {
            UserProfile.tblUserRow user = fixture.Approver2;
            Assert.DoesNotContain("1000000001", Queue(user));
            // As Filters.aspx: the filter saved, then RefreshUserFilters through the site's Services.asmx.
            new UserFilter().Insert(user.UserId, "S1", "SE", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null, 0, null, null, null, null, null, null, null);
            try
            {
                Assert.True(InSite(() => CacheEngine.RefreshUserFilters(user.UserId)));
                Assert.Contains("1000000001", Queue(user));
            }
            finally
            {
                new UserFilter().DeleteByUserFilterId(new UserFilter().GetByUserId(user.UserId).Single(f => f.ReleaseCode == "S1").UserFilterId);
                InSite(() => CacheEngine.RefreshUserFilters(user.UserId));
            }
            Assert.DoesNotContain("1000000001", Queue(user));
        }

        [Fact]
        public void AnApproverIsEmailedOnceOfASheetNewToHim()
        {
            EntrySheet entrySheet;
            PODetails poDetails;
            Assert.True(CacheEngine.GetEntrySheetProfile("1000000007", out entrySheet, out poDetails));
            List<ValidationMsg> response;
            Assert.True(CacheEngine.ReleaseServiceEntry(entrySheet, out response, "APPROVER1", "approve1", fixture.Approver1, AuthMethod.UserNamePwd, null,
                Channel.Web, "done", new List<string> { "S1" }));
            Assert.True(CacheEngine.PeriodicRefresh());
            Assert.True(CacheEngine.PeriodicRefresh());
            string mail = fixture.Mail.To(fixture.Approver2.EmailAddress).Single(m => m.Contains("1000000007"));
            Assert.Contains("Subject: Service entry sheet 1000000007 requires release.", mail);
            Assert.Contains("Approve.aspx?Id=1000000007", Encoding.UTF8.GetString(Convert.FromBase64String(mail.Substring(mail.LastIndexOf("\n\n")).Replace("\n", string.Empty))));
            // Released to the end, so that the other tests find approver2's queue as SAP gives it.
            Assert.True(CacheEngine.ReleaseServiceEntry(entrySheet, out response, "APPROVER2", "approve2", fixture.Approver2, AuthMethod.UserNamePwd, null,
                Channel.Web, "done", new List<string> { "S2" }));
        }
    }
}
