/*
 * Diagnostic page that sends an HTTP request to a URL the administrator enters and lists the
 * returned cookies in grdCookie. Three buttons authenticate in three ways: the current Windows
 * identity with default credentials, a credential of a chosen scheme registered for the URL's
 * host, or a hand-built Basic Authorization header. On failure, each method logs the exception and
 * writes its message into its own error panel. It then returns an empty collection, so the grid
 * shows no rows.
 */
using System;
using System.Data;
using System.Security.Principal;
using System.Text;
using System.Web;
using System.Web.SessionState;
using System.Net;
using NLog;
using BLayerCommon;

namespace Express.Common.Web.Admin
{
    /// <summary>
    /// Advanced test utility for helping with setting up Windows SSO integrated authentication. This utility
    /// will establish the best combination of settings for delivering a SSO ticket from a third party application
    /// (usually an IIS web server) to the SAP NetWeaver portal web application.
    /// </summary>
    public class SSOHelper : global::Common.Web.PageBase
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
        protected System.Web.UI.WebControls.Literal Literal1;
        protected System.Web.UI.HtmlControls.HtmlGenericControl errors;
        protected System.Web.UI.WebControls.TextBox txtURL;
        protected System.Web.UI.WebControls.TextBox txtWinUserAgent;
        protected System.Web.UI.WebControls.Button cmdTest;
        protected System.Web.UI.HtmlControls.HtmlGenericControl errors2;
        protected System.Web.UI.WebControls.TextBox txtDomain;
        protected System.Web.UI.WebControls.Literal Literal2;
        protected System.Web.UI.WebControls.TextBox txtUserName;
        protected System.Web.UI.WebControls.TextBox txtPassword;
        protected System.Web.UI.WebControls.Literal Literal3;
        protected System.Web.UI.WebControls.TextBox txtURL2;
        protected System.Web.UI.WebControls.DropDownList cboAuthMethod;
        protected System.Web.UI.WebControls.TextBox txtUserAgent;
        protected System.Web.UI.WebControls.Button cmdTest1;
        protected System.Web.UI.HtmlControls.HtmlGenericControl errors3;
        protected System.Web.UI.WebControls.Literal Literal4;
        protected System.Web.UI.WebControls.TextBox txtUserNameSimple;
        protected System.Web.UI.WebControls.TextBox txtPasswordSimple;
        protected System.Web.UI.WebControls.Literal Literal5;
        protected System.Web.UI.WebControls.TextBox txtUrlSimple;
        protected System.Web.UI.WebControls.TextBox txtUserAgentSimple;
        protected System.Web.UI.WebControls.Button Button1;
        protected System.Web.UI.WebControls.GridView grdCookie;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        protected void cmdTest_Click(object sendger, System.EventArgs e)
        {
            System.Net.CookieCollection cookies = this.GetSSOTicket(this.txtURL.Text);
            // After a failure an empty collection is bound, which clears any cookies from an
            // earlier test.
            this.grdCookie.DataSource = cookies;
            this.grdCookie.DataBind();
        }

        protected void cmdTest1_Click(object sendger, System.EventArgs e)
        {
            System.Net.CookieCollection cookies = this.GetSSOTicketUserNamePwd();
            this.grdCookie.DataSource = cookies;
            this.grdCookie.DataBind();
        }

        protected void cmdTest2_Click(object sendger, System.EventArgs e)
        {
            System.Net.CookieCollection cookies = this.GetSSOTicketUserNamePwdSimple();
            this.grdCookie.DataSource = cookies;
            this.grdCookie.DataBind();
        }

        public System.Net.CookieCollection GetSSOTicketUserNamePwdSimple()
        {
            try
            {
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(this.txtUrlSimple.Text);

                // HttpWebResponse fills its Cookies collection only when a CookieContainer is set,
                // so without this line the grid would always be empty.
                httpWebRequest.CookieContainer = new CookieContainer();

                // ServicePointManager settings apply to the whole process, so they also affect
                // later outgoing requests from the application, not just this one.
                System.Net.ServicePointManager.Expect100Continue = true;
                // The flags are OR-ed together so that TLS 1.0, 1.1 and 1.2 may all be negotiated.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
                httpWebRequest.UserAgent = this.txtUserAgentSimple.Text;

                // The Basic credential is built by hand as "user:password" in ISO-8859-1 and then
                // Base64; for example, user "a" and password "b" give "a:b", which becomes "YTpi".
                // It is sent on the first request without waiting for a challenge.
                string loginInfo = Convert.ToBase64String(Encoding.GetEncoding("ISO-8859-1").GetBytes(txtUserNameSimple.Text + ":" + txtPasswordSimple.Text));
                httpWebRequest.Headers.Add("Authorization", "Basic " + loginInfo);
                // GetResponse throws WebException for error statuses such as 401, which sends
                // control to the catch below.
                HttpWebResponse webResponse = (HttpWebResponse)httpWebRequest.GetResponse();


                return webResponse.Cookies;
            }
            catch (Exception ex)
            {
                logger.ErrorException(ExpressSuite.SSOHelper_GetSSOTicket_Error_getting_SSO_Ticket_simulation + " - " + ex.Message, ex);
                base.AddError(ex.Message);
                // Writes the page's validation messages, now including this error, into this
                // section's panel errors3.
                base.WriteValidationMsg(this.errors3, base.ValidationMessages, "success");
                return new System.Net.CookieCollection();
            }
        }

        public System.Net.CookieCollection GetSSOTicketUserNamePwd()
        {
            try
            {
                // Hidden before the attempt so that only a new failure shows it again.
                errors2.Visible = false;
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(this.txtURL2.Text);

                req.CookieContainer = new CookieContainer();
                // Redirects are followed at most 4 times; a longer chain makes GetResponse throw.
                req.MaximumAutomaticRedirections = 4;
                // The limit is in kilobytes, so response headers larger than 4 KB make the request
                // fail.
                req.MaximumResponseHeadersLength = 4;

                // When the setting is true, credentials go out with later requests to a matching
                // URI without waiting for a 401 challenge.
                req.PreAuthenticate = SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.PreAuthenticate);
                req.UserAgent = this.txtUserAgent.Text;

                CredentialCache cache = new CredentialCache();

                Uri nwURI = new Uri(this.txtURL2.Text);
                string baseUrl = nwURI.Scheme + "://"+nwURI.Authority;
                
                // The dropdown value is the scheme name; if the server challenges with a different
                // scheme, this cache supplies no credential for it.
                cache.Add(new Uri(baseUrl),
                    this.cboAuthMethod.SelectedValue, //"Basic", "Digest", "Kerberos", "Negotiate", "NTLM"
                    new NetworkCredential(
                    this.txtUserName.Text,
                    this.txtPassword.Text,
                    this.txtDomain.Text)
                    );

                req.Credentials = cache;

                return ((HttpWebResponse)req.GetResponse()).Cookies;
            }
            catch (Exception ex)
            {
                logger.ErrorException(ExpressSuite.SSOHelper_GetSSOTicket_Error_getting_SSO_Ticket_simulation + " - " + ex.Message, ex);
                base.AddError(ex.Message);
                base.WriteValidationMsg(this.errors2, base.ValidationMessages, "success");
                return new System.Net.CookieCollection();
            }
        }

        public System.Net.CookieCollection GetSSOTicket(string ticketissuerURL)
        {
            try
            {
                this.errors.Visible = false;
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(ticketissuerURL);

                req.CookieContainer = new CookieContainer();
                req.MaximumAutomaticRedirections = 4;
                req.MaximumResponseHeadersLength = 4;
                req.UserAgent = this.txtWinUserAgent.Text;
                WindowsImpersonationContext impContext = null;

                // When the request's user is a Windows identity, the thread impersonates it so
                // that DefaultCredentials below carry that user instead of the process account.
                if (HttpContext.Current != null && HttpContext.Current.User.Identity is WindowsIdentity)
                {
                    impContext = ((WindowsIdentity)HttpContext.Current.User.Identity).Impersonate();
                }
                // DefaultCredentials reflects the current thread's security context, which makes
                // it depend on the impersonation above.
                req.Credentials = System.Net.CredentialCache.DefaultCredentials;
                HttpWebResponse response;
                try
                {
                    response = (HttpWebResponse)req.GetResponse();
                }
                finally
                {
                    // Undone in finally so that the thread reverts to its own identity even when
                    // GetResponse throws.
                    if (impContext != null)
                    {
                        impContext.Undo();
                    }
                }
                // Cookies are readable only because a CookieContainer was set on the request
                // above.
                return response.Cookies;
            }
            catch (Exception ex)
            {
                logger.ErrorException(ExpressSuite.SSOHelper_GetSSOTicket_Error_getting_SSO_Ticket_simulation + " - " + ex.Message, ex);
                base.AddError(ex.Message);
                base.WriteValidationMsg(this.errors, base.ValidationMessages, "success");
                return new System.Net.CookieCollection();
            }
        }
    }
}
