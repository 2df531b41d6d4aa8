using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using BLayer;
using BLayerCommon;
using BLayerCommon.UserProfileTableAdapters;
using Common.Utility;
using ExpressSuite.Tests.BLayer;
using Xunit;

namespace ExpressSuite.Tests.POWeb
{
    /// <summary>The PO mails (Summary.xslt) and what their links open, through the calls POApprove.aspx.cs makes, on the seed's settings.</summary>
    [Collection(SmtpSink.Collection)]
    public class POMailTests : IClassFixture<POMailTests.Fixture>
    {
        /// <summary>The PO engine's fixture and one more approver of code P1 (SAP user APPROVER1) who chose the daily summary on My Settings.</summary>
        public class Fixture : BLayerFixture
        {
            public readonly UserProfile.tblUserRow Daily = Register("daily" + Guid.NewGuid().ToString("N").Substring(0, 8), "APPROVER1", "Dora", "Tag", "P1", null);

            public Fixture()
            {
                Daily.SummaryFrequencyId = (int)SummaryFrequency.Daily;
                new tblUserTableAdapter().Update(Daily);
            }
        }

        private readonly Fixture fixture;

        public POMailTests(Fixture fixture)
        {
            this.fixture = fixture;
        }

        private static string Body(string mail) => Encoding.UTF8.GetString(Convert.FromBase64String(mail.Substring(mail.LastIndexOf("\n\n")).Replace("\n", string.Empty)));

        [Fact]
        public void AForwardedPOOpensFromItsMailsLinkOfferingTheCodeTheUserHolds()
        {
            UserDS.HeaderRow header;
            UserDS.LineItemDataTable items;
            UserProfile.tblUserDataTable assignedTo;
            new CacheEngine().GetPurchaseOrder("4500000003", fixture.Approver2.UserId, true, out header, out items, out assignedTo, false);
            List<ValidationMsg> errors;
            // Vendor2 (SAP user APPROVER2, code P2) is not assigned 4500000003: his filter names another vendor.
            Assert.True(CacheEngine.Forward(fixture.Approver2, "vendor2", "please release", header, out errors));
            string body = Body(fixture.Mail.To(fixture.Vendor2.EmailAddress).Single(m => m.Contains("PO #4500000003 has been forward to you")));
            NameValueCollection query = HttpUtility.ParseQueryString(new Uri(HttpUtility.HtmlDecode(Regex.Match(body, "href=\"([^\"]*)\"").Groups[1].Value)).Query);

            // POApprove.aspx.cs LoadPO for him, no administrator (LookupCache keeps its expiry in the site's Application state).
            HttpContext.Current = new HttpContext(new HttpRequest(string.Empty, "http://127.0.0.1/po/POApprove.aspx", string.Empty), new HttpResponse(TextWriter.Null));
            try
            {
                Assert.True(new CacheEngine().GetPurchaseOrder(query.Get("PONumber"), fixture.Vendor2.UserId, false, out header, out items, out assignedTo, false));
                Assert.DoesNotContain(assignedTo, u => u.UserId == fixture.Vendor2.UserId);
                Assert.Equal(new[] { "P2" }, CacheEngine.GetAllowableApproveReleaseCodes(query.Get("PONumber"), fixture.Vendor2.UserId, query.Get("Fwd") != null));
            }
            finally
            {
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void TheDailySummaryListsThePOsItCounts()
        {
            Assert.True(CacheEngine.PeriodicRefresh());
            string body = Body(fixture.Mail.To(fixture.Daily.EmailAddress).Single(m => m.Contains("Subject: Purchase Order Approval Summary Report")));
            int counted = int.Parse(Regex.Match(body, @"(\d+) purchase order\(s\) await your approval").Groups[1].Value);
            // The seed's PeriodicEmailPORecordLimit, read as Email.SendPeriodNotification reads it, covers the POs awaiting P1.
            Assert.InRange(counted, 1, SystemSetting.GetSetting(SystemSetting.SettingKeyInt.PeriodicEmailPORecordLimit));
            Assert.Equal(counted, Regex.Matches(body, @"POApprove\.aspx\?PONumber=45\d{8}").Count);
        }
    }
}
