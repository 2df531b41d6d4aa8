/*
 * Mobile counterpart of LoginPage: it prefills the user name from the same cookie, checks the
 * entered credentials with FormsAuthMethod, and on success calls CreateSession from LoginPageBase,
 * which sets the session and cookies and redirects. Failed logins and exceptions show messages in
 * loginerrors, and unlike the desktop page it does no browser check.
 */
using System;
using System.Web.UI;
using Common.Security;
using NLog;
using Express.Common.Web.Helper;
using Common.Web.Helper;
using Common.Web.Logic;
using Common.Web.InputControls;
using System.Collections.Generic;
using Common.Utility;
using System.Web;
using System.Web.UI.HtmlControls;
using BLayerCommon;

namespace Express.Common.Web.Resources
{
    public partial class LoginPageMobile : LoginPageBase
    {
        #region Class Variables
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private string _originalDestination = string.Empty;
        private string _ErrorType = string.Empty;
        #endregion
        #region Public Properties

        public string ErrorType
        {
            get
            {
                if (_ErrorType == null) return string.Empty;
                return _ErrorType;
            }
            set { _ErrorType = value; }
        }
        #endregion
        #region Private Methods
        protected void Page_Load(object sender, System.EventArgs e)
        {
            _originalDestination = Request.FilePath;
            if (!Page.IsPostBack)
            {
                // Filled only on the first request so a posted value stays; CreateSession writes
                // this cookie.
                txtUsername.Text = (Request.Cookies.Get("ExpressFormsUserName") == null ? string.Empty : Request.Cookies.Get("ExpressFormsUserName").Value);
            }
        }

        protected void btnLogin_Click(object sender, System.EventArgs e)
        {
            try
            {
                FormsAuthMethod formsAuth = new FormsAuthMethod();
                List<ValidationMsg> msgList;

                // The password checked here is the one CreateSession stores encrypted in
                // UserSession.
                if (formsAuth.AuthenticationUser(txtUsername.Text, txtPassword.Text, HttpContext.Current.Request, out msgList))
                {
                    CreateSession(txtUsername.Text, txtPassword.Text);
                }
                else
                {
                    logger.Warn("Login Failed - " + txtUsername.Text);
                    WriteValidationMsg(loginerrors, msgList, null);
                }
            }
            catch (Exception ex)
            {
                // On an exception the page flags LoginFailure and shows the exception message
                // alone rather than a validation list.
                ErrorType = "LoginFailure";
                LogManager.GetCurrentClassLogger().LogException(LogLevel.Error, ex.Message, ex);
                AddError(ex.Message);
                WriteValidationMsg(loginerrors, string.Empty);
            }
        }

        #endregion
        #region Properties
        /// <summary>
        /// The setting text as stored; AuthMethodValue in the base class gives the parsed enum.
        /// </summary>
        public string AuthMethod
        {
            get { 
                return SystemSetting.GetSetting(SystemSetting.SettingKey.AuthMethod);
            }
        }
        #endregion
    }
}
