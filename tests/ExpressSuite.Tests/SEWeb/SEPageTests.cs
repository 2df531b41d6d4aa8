using System;
using System.IO;
using System.Reflection;
using System.Web;
using System.Web.SessionState;
using BLayerCommon;
using Express.Common.Web.Helper;
using ExpressSuite.Tests.SapJobs;
using Xunit;
using MobileApprove = Express.SE.Web.Mobile.Approve;

namespace ExpressSuite.Tests.SEWeb
{
    /// <summary>
    /// The SE site's mobile approval page in-process, with a session whose user is neither administrator
    /// nor power user (on the host the page stops at the licence check, SEWebTests).
    /// </summary>
    [Collection(SmtpSink.Collection)]
    public class SEPageTests : IDisposable
    {
        public void Dispose() => HttpContext.Current = null;

        [Fact]
        public void WithoutTheSettingAUserWhoIsNotAnAdministratorMayNotReleaseOnTheMobilePage()
        {
            HttpContext.Current = null; // a page reads the configuration when it is made
            MobileApprove page = new MobileApprove();
            // The session's context holds no request, so that the configuration read is the test's own, not a site's web.config.
            HttpContext.Current = new HttpContext(new HttpRequest(string.Empty, "http://127.0.0.1/", string.Empty), new HttpResponse(TextWriter.Null));
            typeof(HttpContext).GetField("request", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(HttpContext.Current, null);
            SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("se", new SessionStateItemCollection(),
                new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            UserProfile.tblUserRow user = new UserProfile.tblUserDataTable().NewtblUserRow();
            user.RoleId = (int)User.Role.User;
            UserSession.UserDetails = user;
            using (new Setting("NonAdminUserCanApproveServiceEntrySheetsWhenPOIsNotCreated", false))
                Assert.False(page.AllowRelease);
        }
    }
}
