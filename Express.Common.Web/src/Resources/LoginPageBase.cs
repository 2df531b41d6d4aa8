/*
 * Shared base for the login pages. OnLoad signs SiteMinder users in straight from the request when
 * that method is configured, and CreateSession turns a validated user name into a session: it
 * fills UserSession, sets the remembered-name cookie, issues the forms authentication cookie and
 * redirects. Derived pages call CreateSession only after their own credential check.
 */
using System;
using System.Web;
using System.Web.Security;
using Common.Web;
using BLayerCommon;
using NLog;
using Express.Common.Web.Helper;
using Common.Security;
using Common.Utility;

namespace Express.Common.Web.Resources
{
	public class LoginPageBase : PageBase
	{
        #region Class Variables
		private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static object _cacheLock = new object();

        #endregion

        #region Protected Methods
        protected override void OnLoad(EventArgs e)
        {
             // Runs before base.OnLoad, so the SiteMinder check comes before a derived page's
             // Page_Load.
             if (AuthMethodValue == FormsAuthMethod.AuthMethod.SiteMinder)
             {
                 logger.Debug("SiteMinder authentication - start");
                 FormsAuthMethod auth = new FormsAuthMethod();
                 string smErrorMesg = String.Empty;
                 string smUserName = String.Empty;
                 bool isAuthenticated = auth.SiteMinderAuthenticateUser(HttpContext.Current.Request, AppPath, out smUserName, out smErrorMesg);
                 // A SiteMinder login has no password, so an empty one is stored; when not
                 // authenticated, the out message is used as the redirect URL.
                 if (isAuthenticated)
                 {
                     //log in user
                     CreateSession(smUserName, String.Empty);
                 }
                 else
                 {
                     //redirect user to SiteMinder login page
                     logger.Debug("Redirecting user - " + smErrorMesg);
                     HttpContext.Current.Response.Redirect(smErrorMesg);
                 }
             }
             base.OnLoad(e);
        }
        #endregion
        #region Public Properties

        public FormsAuthMethod.AuthMethod AuthMethodValue
        {
            // Enum.Parse is case-sensitive here and throws when the setting names no AuthMethod
            // member.
            get { return (FormsAuthMethod.AuthMethod)Enum.Parse(typeof(FormsAuthMethod.AuthMethod), SystemSetting.GetSetting(SystemSetting.SettingKey.AuthMethod)); }
        }

        #endregion

        #region Internal Methods
        internal void CreateSession(String userName, String password)
        {
            bool createPersistentCookie = false;

            UserSession.UserPwd = Encryption.Encrypt(password);
            UserSession.UserName = userName;
            HttpCookie cookie1 = new HttpCookie("ExpressFormsUserName", userName);
            // The cookie lasts five years from today and holds only the name used to prefill the
            // login forms.
            cookie1.Expires = DateTime.Today.AddYears(5);
            Response.Cookies.Add(cookie1);

            // The user record must load first, because both delegation lists are fetched by its
            // UserId.
            UserSession.UserDetails = new User().GetByName(userName);
            UserSession.MyDelegationList = new BLayerCommon.UserDelegation().GetByPrimaryUserId(UserSession.UserDetails.UserId);
            UserSession.DelegatedQueues = new BLayerCommon.UserDelegation().GetByDelegatedUserId(UserSession.UserDetails.UserId);

            // Demo mode only; a failed email is logged and does not stop the login.
            if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.IsDemo))
            {
                try
                {
                    string applicationName = HttpContext.Current.Cache["ApplicationName"] as string;
                    new EmailBase().SendDemoEmail("demo@vendor.example", UserSession.UserDetails, applicationName);
                }
                catch (Exception ex)
                {
                    logger.LogException(LogLevel.Error, ex.Message, ex);
                }
            }

            //used in logging
            UserSession.SetUserIdForNLog = UserSession.UserDetails.UserId;

            logger.Info("New Session");

            logger.Debug("Start - Create forms auth ticket");
            // The ticket is version 1, not persistent and carries no user data; with
            // LoginTokenExpiry 30 it expires 30 minutes after issue.
            int timeout = SystemSetting.GetSetting(SystemSetting.SettingKeyInt.LoginTokenExpiry);
            string authCookie = FormsAuthentication.Encrypt(
                 new FormsAuthenticationTicket(1, userName, DateTime.Now, DateTime.Now.AddMinutes((double)timeout), createPersistentCookie, String.Empty));
            logger.Debug("Finish - Create forms auth ticket");

            logger.Debug("Start - Create forms auth cookie");
            // Written under the configured forms cookie name and path so FormsAuthentication finds
            // it on later requests.
            HttpCookie httpCookie = new HttpCookie(FormsAuthentication.FormsCookieName, authCookie);
            httpCookie.Path = FormsAuthentication.FormsCookiePath;
            Response.Cookies.Add(httpCookie);
            logger.Debug("Finish - Create forms auth cookie");

            //Redirect user to the default URL after logging in, if the page was accessed directly without logging i.e. url to login page
            try
            {
                // GetRedirectUrl gives the ReturnUrl from the query or the configured default
                // page; false keeps the response open, so the cookies above are sent and no
                // ThreadAbortException is raised here.
                Response.Redirect(FormsAuthentication.GetRedirectUrl(userName, false), false);
            }
            catch (Exception ex)
            {
                LogManager.GetCurrentClassLogger().LogException(LogLevel.Error, "Error redirecting from Login Page", ex);
                //redirect to default page
                Response.Redirect("~/Default.aspx");
            }
        }
		#endregion
    }
}
