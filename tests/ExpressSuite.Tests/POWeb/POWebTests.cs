using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using BLayer;
using Express.Common.Web.Helper;
using ExpressSuite.Tests.BLayer;
using ExpressSuite.Tests.Web;
using Xunit;

namespace ExpressSuite.Tests.POWeb
{
    /// <summary>The purchase-order site's pages on the running host: each compiles and stops at the licence check.</summary>
    [Collection(Browser.Collection)]
    public class POWebPageTests
    {
        [Fact]
        public void EveryPageOpensAndTheLicenceCheckSendsTheAdministratorToTheLicencePage()
        {
            Browser admin = Browser.LogIn("APPROVER1", "approve1", "Default.aspx?View=MyQueue");
            Assert.Equal("/po/Admin/License.aspx", admin.Url.AbsolutePath);
            foreach (string page in new[] { "POApprove.aspx?PONumber=4500000003", "POApprove.aspx?PONumber=4500000001&Mode=1", "Mobile/Default.aspx",
                "Mobile/POApprove.aspx?PONumber=4500000003", "Mobile/LineItemDetails.aspx?PONumber=4500000003&item=00010&Mode=0",
                "Mobile/Notes.aspx?PONumber=4500000003&Mode=0", "Mobile/PRItemDetails.aspx?PRNumber=0010000001&Item=00010&PONumber=4500000002&POItem=00010" })
                Assert.Equal("/po/Admin/License.aspx", admin.Get(page).Url.AbsolutePath); // a page that does not compile ends on the error page
            Assert.Contains("Purchase order approval", admin.Get("Help.aspx").Text); // no licence check: a plain page
        }
    }

    /// <summary>What the PO pages show beyond the engine's own tests, through the code they call, on the PO engine's fixture.</summary>
    [Collection(SmtpSink.Collection)]
    public class POWebReadTests : IClassFixture<BLayerFixture>
    {
        /// <summary>Default.aspx's list: the queue through ExpressPage.GetPagedData, sorted by the Sort expression (links to further pages need the master's AppPath).</summary>
        private class ListPage : ExpressPage
        {
            public string[] Show(int page, DataTable data, string sort, out HtmlGenericControl pager)
            {
                pager = new HtmlGenericControl("ul");
                Repeater rows = new Repeater();
                HttpContext.Current = new HttpContext(new HttpRequest(string.Empty, "http://127.0.0.1/po/Default.aspx", string.Empty), new HttpResponse(TextWriter.Null));
                try { GetPagedData(page, data, ref pager, "Default.aspx", sort, rows); }
                finally { HttpContext.Current = null; }
                return ((DataView)rows.DataSource).Cast<DataRowView>().Select(r => (string)r["PONumber"]).ToArray();
            }
        }

        [Fact]
        public void TheListIsSortedByTheChosenColumnOnItsOnePage()
        {
            UserDS.HeaderDataTable all;
            UserDS.LineItemDataTable items;
            Assert.True(CacheEngine.GetAllPurchaseOrders(out all, out items)); // the View All tab
            HtmlGenericControl pager;
            string[] byValue = new ListPage().Show(1, all, "TargetVal desc", out pager);
            Assert.Equal(all.OrderByDescending(h => h.TargetVal).Select(h => h.PONumber), byValue);
            Assert.Equal("<strong>1</strong>", ((HtmlGenericControl)pager.Controls[0]).InnerHtml);
            Assert.Equal(all.Select(h => h.PONumber).OrderBy(p => p), new ListPage().Show(1, all, "PONumber asc", out pager));
        }

        [Fact]
        public void APurchaseOrderShowsItsDownPaymentNotesAndReleases()
        {
            PODetails headerPaid = new PODetails("4500000002"), itemPaid = new PODetails("4500000003");
            Assert.Equal(330m, headerPaid.HeaderDownPmtAmount); // on the header
            Assert.Equal(new System.DateTime(2027, 1, 15).ToShortDateString(), headerPaid.HeaderPmtDueDate);
            Assert.Equal(130m, itemPaid.HeaderDownPmtAmount); // the items' sum and earliest date when the header has none
            Assert.Equal(new System.DateTime(2027, 1, 10).ToShortDateString(), itemPaid.HeaderPmtDueDate);
            Assert.Equal("-", itemPaid.GetLineItemPmtDueDate("00020"));
            Assert.Equal("Quarterly toner order.\n", itemPaid.HeaderText);

            PODetails released = new PODetails("4500000010"); // cancel-release mode shows what was released
            Assert.Equal(new[] { "P1", "P2" }, released.EffectedReleaseList.Select(r => r.ReleaseCode));
            Assert.Equal("S1", released.GeneralReleaseInfo.Rel_Strat);
        }
    }
}
