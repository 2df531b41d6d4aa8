/*
 * Windows sign-in page for mobile devices: it takes domain, user name and password, builds a
 * WindowsPrincipal from them and keeps it in session state, remembers domain and user name in
 * cookies for five years, and redirects to the cached original destination or the default page.
 * Unlike the forms login pages it issues no forms authentication ticket.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Security.Principal;
using Common.Security;
using NLog;
using Express.Common.Web.Helper;

namespace Express.Common.Web.Resources
{
    public partial class MobileLoginPage : System.Web.UI.Page
    {
        #region Class Variables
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
                // Only on the first request, so posted values are not replaced; btnLogin writes
                // both cookies.
                this.txtDomain.Text = (Request.Cookies.Get("ExpressPODomain") == null ? string.Empty : Request.Cookies.Get("ExpressPODomain").Value);
                this.txtUsername.Text = (Request.Cookies.Get("ExpressPOWinUserName") == null ? string.Empty : Request.Cookies.Get("ExpressPOWinUserName").Value);
            }
        }
        protected void btnLogin_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The facade's identity becomes the principal stored in session under
                // CachedPrincipal; any exception while building them skips the cookies and
                // redirect and lands in the outer catch, which sets ErrorType to LoginFailure.
                WindowsImpersonationContextFacade impersonationContext = new WindowsImpersonationContextFacade(this.txtDomain.Text,
                this.txtUsername.Text, this.txtPassword.Text);
                WindowsPrincipal principal = new WindowsPrincipal(impersonationContext.identity);
                HttpContext.Current.Session["CachedPrincipal"] = principal;

                try
                {
                    // Cookie failures are logged and do not stop the login.
                    HttpCookie cookie1 = new HttpCookie("ExpressPODomain", this.txtDomain.Text);
                    cookie1.Expires = DateTime.Today.AddYears(5);
                    Response.Cookies.Add(cookie1);

                    HttpCookie cookie2 = new HttpCookie("ExpressPOWinUserName", this.txtUsername.Text);
                    cookie2.Expires = DateTime.Today.AddYears(5);
                    Response.Cookies.Add(cookie2);
                }
                catch (Exception ex)
                {
                    LogManager.GetCurrentClassLogger().LogException(LogLevel.Error, "Error saving username password cookies", ex);
                }

                try
                {
                    // The cached destination is used only when it is not this login page itself,
                    // which would send the user back here; otherwise the default page one folder
                    // up is used.
                    if (HttpContext.Current.Cache["OriginalDestination"] != null &&
                        !HttpContext.Current.Cache["OriginalDestination"].ToString().Contains("MobileLoginPage"))
                        Response.Redirect((string)HttpContext.Current.Cache["OriginalDestination"]);

                    else
                        //redirect to default page
                        Response.Redirect("../Default.aspx");
                }
                catch (Exception ex)
                {
                    // A failed redirect is logged and the default page is tried instead.
                    LogManager.GetCurrentClassLogger().LogException(LogLevel.Error, "Error redirecting from Login Page", ex);
                    //redirect to default page
                    Response.Redirect("../Default.aspx");
                }
            }
            catch (Exception ex)
            {
                ErrorType = "LoginFailure";
                LogManager.GetCurrentClassLogger().LogException(LogLevel.Error, ex.Message, ex);
            }
        }

        private void Application_AuthenticateRequest(object sender, System.EventArgs e)
        {
            _ = Request;
        }
        #endregion
    }
}
