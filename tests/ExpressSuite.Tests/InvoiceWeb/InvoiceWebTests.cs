using System;
using ExpressSuite.Tests.Web;
using Xunit;

namespace ExpressSuite.Tests.InvoiceWeb
{
    /// <summary>
    /// The blocked-invoice site (/invoice/ beside the root the web tests use) on the running host: its
    /// pages compile and stop at the licence check, and its Resources/Services.asmx runs the invoice engine.
    /// </summary>
    [Collection(Browser.Collection)]
    public class InvoiceWebTests
    {
        private static readonly Uri Root = new Uri(Browser.Root, "../invoice/");
        private const string Invoice = "51056000012026"; // blocked in the SAP stand-in (RBKP), item 000001 on PO 4500000001


        [Fact]
        public void EveryPageCompilesAndTheLicenceCheckSendsTheAdministratorToTheLicencePage()
        {
            Browser admin = new Browser().Get(new Uri(Root, "Resources/LoginPage.aspx?ReturnUrl=%2finvoice%2fDefault.aspx").ToString())
                .Post("btnLogin", "txtUsername", "APPROVER1", "txtPassword", "approve1");
            Assert.Equal("/invoice/Admin/License.aspx", admin.Url.AbsolutePath);
            Assert.Contains("SAP Logisitics Invoice Release Solution", admin.Text); // the master's by-line for ExpressRelease
            foreach (string page in new[] { "Default.aspx?View=ViewAll", "Approve.aspx?Id=" + Invoice, "Mobile/Default.aspx", "Mobile/Approve.aspx?Id=" + Invoice,
                "Mobile/AssignedTo.aspx?Id=" + Invoice, "Mobile/ForwardToSelectUser.aspx?Id=" + Invoice, "Mobile/Forward.aspx?Id=" + Invoice + "&SAPUserName=APPROVER2",
                "Mobile/LineItemDetails.aspx?Id=" + Invoice + "&Item=000001" })
                Assert.Equal("/invoice/Admin/License.aspx", admin.Get(new Uri(Root, page).ToString()).Url.AbsolutePath); // a page that does not compile ends on the error page
        }

        [Fact]
        public void ServicesNamesTheApplicationAndItsPeriodicRefreshFillsTheInvoiceCache()
        {
            new Browser().Get(new Uri(Root, "Resources/DummyPage.aspx?1=1").ToString()); // the site learns its address from a request
            Assert.Equal("ExpressRelease", Browser.Soap("ApplicationName", "", Root));
            object before = Browser.Sql("SELECT COALESCE(MAX(LogId), 0) FROM tblLog");
            Assert.Equal("true", Browser.Refresh(Root));
            Assert.Equal("3 blocked invoices await release.", Browser.Sql("SELECT Message FROM tblLog WHERE LogId > @p0 AND Message LIKE '% blocked invoices await release.' ORDER BY LogId DESC", before));
        }
    }
}
