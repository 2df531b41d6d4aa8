/*
 * Base master page that exposes the signed-in user's profile, the application name and the
 * configured forms authentication method, and performs logout. Logout ends the session and forms
 * sign-in. It then redirects either to a certificate logout URL taken from system settings or to
 * the application's login page. Which one depends on AuthMethodValue.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI.WebControls;
using System.Web.UI;
using BLayerCommon;
using System.Data.SqlClient;

namespace Express.Common.Web.Helper
{
    public abstract class ExpressMasterPage : global::Common.Web.MasterBase
    {
        private static readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        protected override void OnLoad(EventArgs e)
        {

            base.OnLoad(e);
        }

        /// <summary>
        /// Structure of the current user's profile
        /// </summary>
        public UserProfile.tblUserRow CurrentUserProfile
        {
            get
            {
                return UserSession.UserDetails;
            }
        }
        /// <summary>
        /// Gets the current Application Name.
        /// </summary>
        public string ApplicationName
        {
            get
            {
                try
                {
                    // An ExpressPage supplies its own application name. Any other page falls back
                    // to the service-wide name from ServiceHelper.
                    if (!(this.Page is ExpressPage))
                    {
                        return BLayerCommon.ServiceHelper.ApplicationName();
                    }
                    else
                    {
                        return (this.Page as ExpressPage).ApplicationName;
                    }
                }
                catch (Exception ex)
                {
                    logger.LogException(NLog.LogLevel.Fatal, ex.Message, ex);
                    // If the name lookup throws, the exception is logged at Fatal level and a
                    // fixed default name is returned, so the caller still receives a usable value.
                    return "ExpressSuite";
                }
            }

        }

        /// <summary>   Logout. </summary>
        /// <param name="userName"> Name of the user. </param>

        public void Logout(string userName)
        {

            try
            {
                // Abandon schedules the session to end after this request, and Clear empties the
                // items already in it. SignOut removes the forms authentication ticket, so the
                // next request is unauthenticated.
                Session.Abandon();
                Session.Clear();
                FormsAuthentication.SignOut();

                if (AuthMethodValue == BLayerCommon.FormsAuthMethod.AuthMethod.Certificate)
                {
                    Response.Redirect(BLayerCommon.SystemSetting.GetSetting(BLayerCommon.SystemSetting.SettingKey.CertificateLogoutRedirectURL));
                }
                else
                {
                    // AppPath is prefixed so the redirect resolves to the login page under the
                    // application's root.
                    Response.Redirect(AppPath + "Resources/LoginPage.aspx");
                }
                logger.Info(userName + " successfully signed out");
            }
            catch (Exception ex)
            {
                logger.LogException(NLog.LogLevel.Debug, ex.Message, ex);
            }
        }

        public BLayerCommon.FormsAuthMethod.AuthMethod AuthMethodValue
        {
            get
            {
                // The stored setting text is parsed on every access. Enum.Parse is case-sensitive
                // here and throws ArgumentException when the text names no AuthMethod member.
                return (BLayerCommon.FormsAuthMethod.AuthMethod)Enum.Parse(typeof(BLayerCommon.FormsAuthMethod.AuthMethod), BLayerCommon.SystemSetting.GetSetting(BLayerCommon.SystemSetting.SettingKey.AuthMethod));
            }
        }
    }
}
