namespace Common.Web.Helper {
    using System;
    using System.Web;
    using Common.Web.Resources;
    using NLog;

    /// <summary>
    /// Tells phone browsers (served the Mobile pages) from desktop browsers. An iPad counts as
    /// a desktop browser.
    /// </summary>
    public class MobileHelper
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        public static bool IsMobileBrowser(HttpContext context) {
            HttpRequest request = context.Request;
            string userAgent = request.UserAgent ?? string.Empty;
            logger.Debug(Common_Web.MobileHelper_IsMobileBrowser_ + userAgent);

            if (userAgent.IndexOf("ipad", StringComparison.OrdinalIgnoreCase) >= 0) {
                logger.Debug(Common_Web.MobileHelper_IsMobileBrowser_Mobile_Browser_check___Browser_detection_as_ipad);
                return false;
            }
            if (request.Browser != null && request.Browser.IsMobileDevice) {
                logger.Debug(Common_Web.MobileHelper_IsMobileBrowser_Mobile_Browser_check___ASP_Net_detected_as_mobile_device);
                return true;
            }
            if (request.ServerVariables["HTTP_X_WAP_PROFILE"] != null) {
                logger.Debug(Common_Web.MobileHelper_IsMobileBrowser_Mobile_Browser_check___WAP_Profile_Header___ + request.ServerVariables["HTTP_X_WAP_PROFILE"]);
                return true;
            }
            string accept = request.ServerVariables["HTTP_ACCEPT"];
            if (accept != null && accept.IndexOf("wap", StringComparison.OrdinalIgnoreCase) >= 0) {
                logger.Debug(Common_Web.MobileHelper_IsMobileBrowser_Mobile_Browser_check___wap);
                return true;
            }
            logger.Debug(Common_Web.MobileHelper_IsMobileBrowser_Mobile_Browser_check___not_mobile_browser);
            return false;
        }

        /// <summary>
        /// A browser that cannot answer a Windows (NTLM/Kerberos) challenge: a mobile browser or
        /// one not running on Windows. It is sent to the login form instead.
        /// </summary>
        public static bool IsNonWindowsAuthBrowser(HttpContext context) {
            return IsMobileBrowser(context)
                || (context.Request.UserAgent ?? string.Empty).IndexOf("Windows", StringComparison.OrdinalIgnoreCase) < 0;
        }
    }
}
