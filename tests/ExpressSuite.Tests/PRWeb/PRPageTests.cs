using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BLayer;
using BLayerCommon;
using Common.Utility;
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
        private readonly PurchaseReqFixture fixture;

        public PRPageTests(PurchaseReqFixture fixture)
        {
            this.fixture = fixture;
        }

        private static string[] Queue(int userId)
        {
            UserDS.LineItemDataTable items;
            CacheEngine.GetUsersPurchaseReqs(userId, out items);
            return items.Select(i => i.PRNumber + "/" + i.Item).ToArray();
        }

        [Fact]
        public void AnApproverIsEmailedOnceOfARequisitionNewToHim()
        {
            ReleaseLine.BAPIRETURNTable response = new ReleaseLine.BAPIRETURNTable();
            Assert.True(new CacheEngine().ApprovePurchaseReq("0010000010", "00010", ref response, "APPROVER1", "approve1", fixture.Releaser1, AuthMethod.UserNamePwd, null,
                Channel.Website, "ok", new List<string> { "R1" }));
            Assert.True(CacheEngine.PeriodicRefresh());
            Assert.Contains("0010000010/00010", Queue(fixture.Releaser2.UserId));
            Assert.True(CacheEngine.PeriodicRefresh());
            string mail = fixture.Mail.To(fixture.Releaser2.EmailAddress).Single(m => m.Contains("0010000010"));
            Assert.Contains("Subject: Purchase requisition 0010000010 requires approval.", mail);
            string body = Encoding.UTF8.GetString(Convert.FromBase64String(mail.Substring(mail.LastIndexOf("\n\n")).Replace("\n", string.Empty)));
            Assert.Contains("Default.aspx?Id=0010000010", body);
            Assert.Contains("Document scanner", body);
        }
    }
}
