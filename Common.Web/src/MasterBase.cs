using System;
using System.ComponentModel;
using System.Configuration;
using System.Web.Configuration;
using System.Web.UI;
using NLog;

namespace Common.Web {

    /// <summary>
    /// Base master page that all master pages inherit from
    /// </summary>
    public class MasterBase : System.Web.UI.MasterPage {

        /// <summary>
        /// Static because one logger per class is enough.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Returns the full url of the web application root
        /// </summary>
        [Browsable(false)]
        public string AppPath {
            get {
                string trailingSlash = "";
                if (this.Request.ApplicationPath.Length > 1) {
                    trailingSlash = "/";
                }
                string url = this.Request.Url.GetLeftPart(UriPartial.Authority);
                // Takes the scheme, host and port of the request, everything before the path.
                return url + this.Request.ApplicationPath + trailingSlash;
            }
        }

        /// <summary>
        /// Returns true if a user name is attached to the current request
        /// </summary>
        public bool IsLoggedIn {
            get {
                // Any non-empty name counts, whatever the authentication scheme.
                return !String.IsNullOrEmpty(this.Context.User.Identity.Name);
            }
        }

        /// <summary>
        /// Returns true if the application uses Forms Auth.
        /// Falls back to the configured authentication mode if the
        /// current identity has no authentication type.
        /// </summary>
        public bool IsFormsAuth {
            get {
                // ToLower makes the comparison case-insensitive; an anonymous identity reports an
                // empty type and falls back to configuration.
                string authType = this.Context.User.Identity.AuthenticationType.ToLower();
                if (authType == String.Empty) {
                    // The cast assumes the authentication section is present; a null section
                    // throws at Mode.
                    AuthenticationSection section = (AuthenticationSection)ConfigurationManager.GetSection("system.web/authentication");
                    authType = section.Mode.ToString().ToLower();
                }
                return authType == "forms";
            }
        }

        /// <summary>
        /// Using Forms Auth AND a user is logged in
        /// </summary>
        public bool IsFormsAuthAndLoggedIn {
            get {
                return IsFormsAuth && IsLoggedIn;
            }
        }

        /// <summary>
        /// Using Forms Auth AND a user is logged OUT
        /// </summary>
        public bool IsFormsAuthAndLoggedOut {
            get {
                return IsFormsAuth && !IsLoggedIn;
            }
        }

        /// <summary>
        /// Returns true if the current user was authenticated by Windows
        /// </summary>
        public bool IsWindowsAuth {
            get {
                // Logged on every call, which helps when servers report an unexpected scheme name.
                logger.Debug("Context.User.Identity.AuthenticationType = " + this.Context.User.Identity.AuthenticationType);
                string authType = this.Context.User.Identity.AuthenticationType.ToLower();
                // NTLM and Negotiate are the integrated Windows schemes, so all three count as
                // Windows login.
                return authType == "windows" || authType == "ntlm" || authType == "negotiate";
            }
        }
    }
}
