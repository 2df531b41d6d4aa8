using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Web.Hosting;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using BLayer;
using BLayerCommon;
using Common.Security;
using Common.Web;
using Common.Web.InputControls;
using EvdaTor.Web;
using EvdaTor.Web.Mobile;
using Express.Common.Web.Helper;
using Express.Common.Web.InputControls;
using ExpressSuite.Tests.BLayer;
using ExpressSuite.Tests.SapJobs;
using ExpressSuite.Tests.Web;
using Xunit;
using Approve = EvdaTor.Web.Approve;
using MobileApprove = EvdaTor.Web.Mobile.Approve;
using VarianceDisplay = EvdaTor.Web.VarianceDisplay;

namespace ExpressSuite.Tests.InvoiceWeb
{
    /// <summary>
    /// The invoice site's pages in-process on the invoice engine's fixture: each gets a request under
    /// /invoice/ and a session with the signed-in user as ASP.NET hands them over (through Mono's internal
    /// Page.SetContext), and the controls of its markup that its code uses; the test calls what the page's
    /// events call. On the host the same pages stop at the licence check (InvoiceWebTests).
    /// </summary>
    [Collection(SmtpSink.Collection)]
    public class InvoicePageTests : IClassFixture<InvoiceFixture>, IDisposable
    {
        private const string Invoice1 = "51056000012026"; // entered by APCLERK; PO 4500000001 has the approvers APPROVER1 and APPROVER2
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        private readonly BLayerFixture fixture;
        private readonly HttpSessionStateContainer session = new HttpSessionStateContainer("invoice", new SessionStateItemCollection(),
            new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false);

        public InvoicePageTests(InvoiceFixture fixture)
        {
            this.fixture = fixture;
        }

        public void Dispose() => HttpContext.Current = null;

        /// <summary>A request for a page of the invoice site on http://127.0.0.1/invoice/.</summary>
        private class PageRequest : SimpleWorkerRequest
        {
            private readonly string path;
            public PageRequest(string page, string query) : base("/invoice", AppDomain.CurrentDomain.BaseDirectory, "page", query, TextWriter.Null) { path = "/invoice/" + page; }
            public override string GetUriPath() => path;
            public override string GetFilePath() => path;
            public override string GetPathInfo() => string.Empty;
            public override string GetServerName() => "127.0.0.1";
        }

        private T Open<T>(string page, string query, UserProfile.tblUserRow user) where T : System.Web.UI.Page, new()
        {
            HttpContext.Current = null; // a page reads the configuration when it is made
            T opened = Controls(new T());
            HttpContext context = new HttpContext(new PageRequest(page, query));
            // The current context (UserSession's) holds the session but no request, so that configuration is the test's own, not a site's web.config.
            HttpContext.Current = new HttpContext(new HttpRequest(string.Empty, "http://127.0.0.1/", string.Empty), new HttpResponse(TextWriter.Null));
            typeof(HttpContext).GetField("request", Members).SetValue(HttpContext.Current, null);
            foreach (HttpContext each in new[] { context, HttpContext.Current })
                SessionStateUtility.AddHttpSessionStateToContext(each, session);
            UserSession.UserDetails = user;
            typeof(System.Web.UI.Page).GetMethod("SetContext", Members).Invoke(opened, new object[] { context });
            return opened;
        }

        /// <summary>
        /// What the pager's links need of the host: the page's master, which knows the site's address
        /// (MasterBase.AppPath), and the page's request as the current one (PageBase.IsMobilePage); the page's
        /// client ids then stay off the configuration.
        /// </summary>
        private static T Paged<T>(T page) where T : System.Web.UI.Page
        {
            page.MasterPageFile = "~/MobileMaster.Master";
            typeof(System.Web.UI.Page).GetField("masterPage", Members).SetValue(page, new MasterBase { Page = page });
            page.ClientIDMode = ClientIDMode.AutoID;
            typeof(HttpContext).GetField("request", Members).SetValue(HttpContext.Current, page.Request);
            return page;
        }

        /// <summary>The controls of the markup that the code uses: a new one in each field of the class that holds one, in the control.</summary>
        private static T Controls<T>(T control) where T : Control
        {
            foreach (FieldInfo field in typeof(T).GetFields(Members | BindingFlags.DeclaredOnly))
                if (typeof(Control).IsAssignableFrom(field.FieldType) && field.FieldType.GetConstructor(Type.EmptyTypes) != null)
                {
                    Control child = (Control)Activator.CreateInstance(field.FieldType);
                    field.SetValue(control, child);
                    control.Controls.Add(child);
                }
            return control;
        }

        private static void Fire(Control control, string handler, object sender = null) => control.GetType().GetMethod(handler, Members).Invoke(control, new[] { sender, EventArgs.Empty });

        private static T Field<T>(Control control, string name) => (T)control.GetType().GetField(name, Members).GetValue(control);

        private static InvoiceProfile Profile()
        {
            InvoiceProfile profile;
            Assert.True(CacheEngine.GetInvoiceProfileDetails(Invoice1, out profile));
            return profile;
        }

        /// <summary>The lookups that PeriodicRefresh loads on its own thread: the SAP users and the condition types among them.</summary>
        private static void WaitForLookups()
        {
            Func<bool> loaded = () =>
            {
                try { return LookupCache.GetCacheTypes.Contains("CONDTYPE") && LookupCache.GetCacheTypes.Contains("MAT_GRP"); } // MAT_GRP comes last
                catch (InvalidOperationException) { return false; } // a list came in while read
            };
            for (int i = 0; i < 200 && !loaded(); i++) Thread.Sleep(50);
        }

        [Fact]
        public void TheApprovePageShowsTheInvoicesHeaderTextAndNotes()
        {
            Approve page = Open<Approve>("Approve.aspx", "Id=" + Invoice1, fixture.Approver1);
            Fire(page, "Page_Load");
            Assert.True(page.HasNotes);
            Assert.Equal("Office supplies December", Field<TextArea>(page, "lblHeaderText").Text);
            Assert.Equal("Price of the copy paper agreed by phone", Field<TextArea>(page, "lblHeaderNotes").Text);
        }

        [Fact]
        public void ALineReleaseThatTheEngineRefusesIsShownAsARefusalWithItsMessages()
        {
            Approve page = Open<Approve>("Approve.aspx", "Id=" + Invoice1, fixture.Approver2);
            UserSession.UserPwd = Encryption.Encrypt("wrong"); // the SAP password as the line's password control keeps it
            VarianceDisplay line = Controls(new VarianceDisplay { ID = "ctlVariance" });
            page.Controls.Add(line);
            Control popup = new Control(); // the line's release popup
            Button release = new Button { ID = "btnRelease" };
            foreach (Control control in new Control[] { new UserPasswordCtl { ID = "txtPassword" }, new System.Web.UI.WebControls.TextBox { ID = "txtComms" }, new HtmlGenericControl("div") { ID = "messages" }, release })
                popup.Controls.Add(control);
            line.Controls.Add(popup);
            InvoiceProfile profile = Profile();
            line.Populate(profile, InvoiceProfile.GetInvoiceItemRecord(profile, profile.Invoice.InvoiceId, "000001"));

            Fire(line, "btnRelease_Click", release); // ReleaseItemStatus.Error: SAP refuses the logon
            HtmlGenericControl messages = (HtmlGenericControl)popup.FindControl("messages");
            Assert.Equal("msg msg-error", messages.Attributes["class"]);
            Assert.Contains("password", messages.InnerHtml);
            Assert.Empty(Field<HtmlGenericControl>(line, "messagesummary").InnerHtml); // no success message
        }

        [Fact]
        public void WithTheRouteCheckTheInvoicesCreatorMayNotReleaseItAndTheApproverOfItsPurchaseOrderMay()
        {
            UserProfile.tblUserRow clerk = new UserProfile.tblUserDataTable().NewtblUserRow(); // a plain user whose SAP user APCLERK entered the invoice
            clerk.SAPUserName = "APCLERK";
            clerk.RoleId = (int)User.Role.User;
            InvoiceProfile profile = Profile();
            using (new Setting("UseApprovalRouteCheckForRelease", true))
            using (new Setting("Invoice_ApprovalActiveWorkflow", true))
            using (new Setting("CheckNotifierBeforeApproval", true))
            {
                Assert.Equal(new[] { false, false, false, false }, MayRelease(clerk, profile));
                Assert.Equal(new[] { true, true, true, true }, MayRelease(fixture.Approver1, profile));
            }
        }

        [Fact]
        public void TheApprovalPagesReleaseTheInvoiceTheyShowNotTheOneAnotherTabOpenedSince()
        {
            InvoiceProfile other;
            Assert.True(CacheEngine.GetInvoiceProfileDetails("51056000022026", out other));
            foreach (System.Web.UI.Page page in new System.Web.UI.Page[] {
                Open<Approve>("Approve.aspx", "Id=" + Invoice1, fixture.Approver1),
                Open<MobileApprove>("Mobile/Approve.aspx", "Id=" + Invoice1, fixture.Approver1),
                Open<LineItemDetails>("Mobile/LineItemDetails.aspx", "Id=" + Invoice1 + "&Item=000001", fixture.Approver1) })
            {
                PropertyInfo invoice = page.GetType().GetProperty("InvoiceDetails");
                page.GetType().GetProperty("InvoiceNoFiscalYear").SetValue(page, Invoice1); // as the page's Load reads it from its address
                invoice.SetValue(page, other); // the invoice that another tab of the session opened last
                Fire(page, "btnApprove_Click"); // no password given: refused before SAP is called
                Assert.Equal(Invoice1, ((InvoiceProfile)invoice.GetValue(page)).Invoice.InvoiceIdfiscalYear);
            }
        }

        /// <summary>AllowRelease of the approval page, its line release control, the mobile approval page and the mobile line page.</summary>
        private bool[] MayRelease(UserProfile.tblUserRow user, InvoiceProfile profile)
        {
            Approve approve = Open<Approve>("Approve.aspx", "Id=" + Invoice1, user);
            VarianceDisplay line = new VarianceDisplay { ID = "ctlVariance" };
            approve.Controls.Add(line);
            approve.InvoiceDetails = line.Profile = profile;
            bool[] desktop = { approve.AllowRelease, line.AllowRelease };
            MobileApprove mobile = Open<MobileApprove>("Mobile/Approve.aspx", "Id=" + Invoice1, user);
            mobile.InvoiceDetails = profile;
            LineItemDetails mobileLine = Open<LineItemDetails>("Mobile/LineItemDetails.aspx", "Id=" + Invoice1 + "&Item=000001", user);
            return desktop.Concat(new[] { mobile.AllowRelease, mobileLine.AllowRelease }).ToArray();
        }

        [Fact]
        public void AnItemsNoteNamesItsConditionTypeWithItsText()
        {
            CacheEngine.PeriodicRefresh();
            WaitForLookups();
            Assert.Equal("This item has been manually blocked (FRB1 - Freight)", Profile().BlockingReasonList["000003"].VarianceReasonList.Single().Description);
        }

        [Fact]
        public void TheUserSearchPagesThroughItselfWithTheInvoice()
        {
            WaitForLookups();
            DataTable sapUsers = LookupCache.GetUserList; // the SAP users the search lists, 20 a page
            List<DataRow> more = Enumerable.Range(1, 21).Select(i => sapUsers.Rows.Add("FWD" + i, "Fred", "Sample" + i, "Fred Sample" + i)).ToList();
            try
            {
                ForwardToSelectUser search = Paged(Open<ForwardToSelectUser>("Mobile/ForwardToSelectUser.aspx", "Id=" + Invoice1, fixture.Approver1));
                Fire(search, "Page_Load");
                Fire(search, "cmdSearch_Click");
                string next = Link(search, "2");
                Assert.EndsWith("/invoice/Mobile/ForwardToSelectUser.aspx?Page=2&Id=" + Invoice1, next);

                ForwardToSelectUser page2 = Paged(Open<ForwardToSelectUser>("Mobile/ForwardToSelectUser.aspx", new Uri(next).Query.Substring(1), fixture.Approver1));
                Fire(page2, "Page_Load");
                Assert.EndsWith("/invoice/Mobile/ForwardToSelectUser.aspx?Page=1&Id=" + Invoice1, Link(page2, "1"));
                Assert.Equal(Invoice1, page2.InvoiceNoFiscalYear);
                Assert.Equal(sapUsers.Rows.Count - 20, ((DataView)Field<Repeater>(page2, "rptUserList").DataSource).Count);

                // On the host the link opens the page itself, as far as the licence lets it (the administrator goes to the licence page).
                Browser admin = new Browser().Get(new Uri(Browser.Root, "../invoice/Resources/LoginPage.aspx?ReturnUrl=%2finvoice%2fDefault.aspx").ToString())
                    .Post("btnLogin", "txtUsername", "APPROVER1", "txtPassword", "approve1");
                Assert.Equal("/invoice/Admin/License.aspx", admin.Get(new Uri(Browser.Root, "../invoice/" + next.Substring(next.IndexOf("/invoice/") + 9)).ToString()).Url.AbsolutePath);
            }
            finally
            {
                more.ForEach(sapUsers.Rows.Remove);
            }
        }

        /// <summary>The address of the pager's link to a page of the list.</summary>
        private static string Link(ForwardToSelectUser page, string number)
        {
            HtmlGenericControl pager = Field<HtmlGenericControl>(page, "pager");
            return pager.Controls.Cast<HtmlGenericControl>().Select(li => Regex.Match(li.InnerHtml, "^<a href='([^']*)'>" + number + "</a>$")).Single(m => m.Success).Groups[1].Value;
        }
    }
}
