using System;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;
using BLayerCommon;
using Common.Utility;
using System.Web.UI;
using NLog;
using System.Net;
using System.Web.Caching;
using System.Security.Principal;
using System.Configuration;
using Common.Web.Helper;

namespace Express.Common.Web.Helper
{
    /// <summary>
    /// Hooks begin, end and error events for every request. On .aspx pages it restores a principal
    /// kept in session, and it drives a keep-alive loop: a cache item whose expiry requests a dummy
    /// page, and that page's EndRequest registers the item again.
    /// </summary>
    public class HttpMod : IHttpModule, System.Web.SessionState.IRequiresSessionState
    {
        #region Members

        private static Logger logger = LogManager.GetCurrentClassLogger();
        public void Init(HttpApplication context)
        {
            // Init runs once per HttpApplication instance, and there can be several, so
            // RegisterCacheEntry returns early when the cache item already exists.
            RegisterCacheEntry();
            context.BeginRequest += new EventHandler(this.OnBeginRequest);
            context.EndRequest += new EventHandler(this.OnEndRequest);
            context.Error += new EventHandler(this.OnError);
            context.PostAcquireRequestState += new EventHandler(Application_PostAcquireRequestState);
        }   

        /// <summary>
        /// Runs after session state is acquired, so the cached principal can be read from Session
        /// here and not in BeginRequest.
        /// </summary>
        private void Application_PostAcquireRequestState(object source, EventArgs e)
        {
            HttpApplication application = (HttpApplication)source;

            // Execute following code only for .aspx pages
            string filename = System.Web.VirtualPathUtility.GetExtension(application.Context.Request.FilePath);
            // The comparison is case-sensitive: a path ending in ".ASPX" skips this whole block.
            if (filename.Equals(".aspx"))
            {
                System.Security.Principal.WindowsPrincipal logicalOperationStack = null;

                // Fetch the Cached Principal Object from Session
                if (!(System.Web.HttpContext.Current.User != null) || !System.Web.HttpContext.Current.User.Identity.IsAuthenticated)
                {
                    if (System.Web.HttpContext.Current.Session != null)
                    {
                        if (System.Web.HttpContext.Current.Session["CachedPrincipal"] != null)
                        {
                            logicalOperationStack = (System.Security.Principal.WindowsPrincipal)System.Web.HttpContext.Current.Session["CachedPrincipal"];
                            System.Web.HttpContext.Current.User = logicalOperationStack;
                        }
                    }
                }

                // Still anonymous: answer 401 and stop. /resources/ pages and .axd handlers are
                // exempt so the login and error pages and their script resources can still load.
                if (System.Web.HttpContext.Current.User == null || System.Web.HttpContext.Current.User.Identity.Name == string.Empty)
                {
                    if (System.Web.HttpContext.Current.Request.ApplicationPath != null)
                    {
                        if (!(System.Web.HttpContext.Current.Request.Url.AbsolutePath.ToLower().Contains("/resources/") || System.Web.HttpContext.Current.Request.Url.AbsolutePath.ToLower().EndsWith(".axd")))
                        {
                            // Cache is application-wide, so this key holds the most recent such
                            // URL from any user, not one per session.
                            System.Web.HttpContext.Current.Cache["OriginalDestination"] = System.Web.HttpContext.Current.Request.Url.OriginalString;
                            application.Response.StatusCode = 401;
                            // Response.End skips the rest of the pipeline but EndRequest still
                            // fires, and OnEndRequest turns this 401 into the login page.
                            application.Response.End();
                        }
                    }
                }
            }
        }

        public void Dispose()
        {
        }

        #region Keepalive and Polling

        private const string DummyCacheItemKey = "ExpressCacheKey";
        public const string LastRunDate = "PollingLastRunDate";
        private const string DummyPageUrl = "Resources/DummyPage.aspx";

        /// <summary>
        /// This is the dummy url for the cache dependent item.
        /// </summary>
        /// <returns></returns>
        private static string DummyPageUrlPathAndPage
        {
            get
            {
                string slash = "";

                if (HttpContext.Current.Request.ApplicationPath.Length > 1)
                    slash = "/";

                return HttpContext.Current.Request.Url.GetLeftPart(UriPartial.Authority)
                    + HttpContext.Current.Request.ApplicationPath
                    + slash
                    + DummyPageUrl;

            }

        }

        /// <summary>
        /// This is the root url of the application.
        /// </summary>
        /// <returns></returns>
        private static string AppPath
        {
            get
            {
                string slash = "";

                if (HttpContext.Current.Request.ApplicationPath.Length > 1)
                    slash = "/";

                return HttpContext.Current.Request.Url.OriginalString.Substring(0, HttpContext.Current.Request.Url.OriginalString.IndexOf(HttpContext.Current.Request.Url.LocalPath))
                    + HttpContext.Current.Request.ApplicationPath
                    + slash;
            }

        }

        /// <summary>
        /// Registers the entry which will then keep the express alive using a 1 min sliding expiry cache item.
        /// </summary>
        private void RegisterCacheEntry()
        {
            // Only one keep-alive item exists per application. On the first registration
            // LastRunDate is backdated one day so the first poll check is already due, and the
            // item expires after 10 s instead of 1 min.
            try
            {
                if (HttpContext.Current.Cache[DummyCacheItemKey] != null)
                    return;

                bool IsInitial = false;
                if (HttpContext.Current.Application[LastRunDate] == null)
                {
                    HttpContext.Current.Application.Add(LastRunDate, DateTime.Now.AddDays(-1));
                    IsInitial = true;
                }

                // NotRemovable keeps the item from being scavenged under memory pressure, so only
                // expiry triggers the callback. The callback is queued to the thread pool and runs
                // without an HttpContext.
                Settings settings = new Settings(DummyPageUrlPathAndPage, (DateTime)HttpContext.Current.Application.Get(LastRunDate));

                //Setting the cache entry with a 1 min sliding expiration (10 secs on the first run). Setting the cache with a 
                //callback handler. When expiration occures, 
                //callback to dummy page create to repopulate the cache
                HttpContext.Current.Cache.Add(DummyCacheItemKey, settings, null,
                    System.Web.Caching.Cache.NoAbsoluteExpiration, IsInitial ? TimeSpan.FromSeconds(10) : TimeSpan.FromMinutes(1),
                    // Mono runs the callback under the cache's lock, which the callback's own requests wait for.
                    CacheItemPriority.NotRemovable, (k, v, r) => System.Threading.ThreadPool.QueueUserWorkItem(s => CacheItemRemovedCallback(k, v, r)));
            }
            catch (Exception ex)
            {
                logger.ErrorException(ExpressSuite.HttpMod_RegisterCacheEntry_Error_setting_cache_event_in_RegisterCacheEntry, ex);
            }
        }
        /// <summary>
        /// This call back does the actual call to the DummyDllPage.
        /// Call Back functions with Cache. This is a native Call Back function
        /// which will invoke the dummy page which will create the files
        /// in the server. Work around for the long running CacheEngine
        /// which interferes with the response time of the Application.
        /// This runs each time the cache item expires.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <param name="reason"></param>
        public void CacheItemRemovedCallback(string key, object value, CacheItemRemovedReason reason)
        {
            // The loop continues only if a dummy page request reaches OnEndRequest. If the
            // settings table is empty, or either download throws, no request is made and no new
            // item is registered here.
            try
            {
                string queryString = string.Empty;

                // value is always the Settings instance stored by RegisterCacheEntry.
                Settings settings = (Settings)value;
                SAPSettings sapSettings = new SAPSettings();
                DataTable dt = sapSettings.GetSettings();

                if (dt.Rows.Count > 0)
                {
                    AdminDS.tblSAPConnectionRow row = (AdminDS.tblSAPConnectionRow)dt.Rows[0];

                    // PollSAPMinutes is a string; a non-numeric value throws and is logged below.
                    // Example: LastRun 09:00 and "15" means the engine call is due after 09:15.
                    if (DateTime.Now > settings.LastRun.AddMinutes(Int32.Parse(row.PollSAPMinutes)))
                    {
                        queryString = "?1=1";

                        //Calling the CacheEngine
                        WebClient c1 = new WebClient();
                        // Both branches request the dummy page, so the cache item is registered
                        // again either way. Only this branch adds the query string and then calls
                        // the cache engine.
                        c1.DownloadData(settings.URL + queryString);
                        // Runs only after the download has returned.
                        CallCacheEngine();
                    }
                    else
                    {
                        WebClient c2 = new WebClient();
                        c2.DownloadData(settings.URL);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.ErrorException("CacheItemRemovedCallback failed", ex);
            }

        }

        private static void CallCacheEngine()
        {
            //Populate the project cache

            try
            {
                new ServiceHelper().PeriodicRefresh();
            }
            catch (Exception ex)
            {
                logger.ErrorException(ExpressSuite.HttpMod_CallCacheEngine_CallPurchaseCache_Error, ex);
            }
        }

        #endregion

        /// <summary>
        /// Fills the static EmailBase values from live requests. UrlAbsoluteUri is recomputed while
        /// it is empty or contains LOCALHOST, so a request through a real host name replaces a
        /// localhost-based value.
        /// </summary>
        private void OnBeginRequest(Object sender, EventArgs e)
        {
            //To initialize the Physical Path for Email
            if (EmailBase.PhysicalAppPath == string.Empty)
                EmailBase.PhysicalAppPath = HttpContext.Current.Request.PhysicalApplicationPath;

            if (EmailBase.UrlAbsoluteUri == string.Empty || EmailBase.UrlAbsoluteUri.ToUpper().Contains("LOCALHOST"))
            {
                HttpApplication application = sender as HttpApplication;

                // Requests to ErrorPage.aspx and Services.asmx never set the URL.
                if (application != null && !application.Request.FilePath.EndsWith("ErrorPage.aspx") && !application.Request.FilePath.EndsWith("Services.asmx"))
                {
                    string settingUrl = string.Empty;

                    try
                    {
                        settingUrl = SystemSetting.GetSetting(SystemSetting.SettingKey.ApplicationUrl);
                    }
                    catch (Exception ex)
                    {
                        // A failed setting lookup is kept as LastException, and the URL falls back
                        // to the one built from this request.
                        HttpContext.Current.Cache["LastException"] = ex;
                    }

                    if (settingUrl != string.Empty)
                    {
                        EmailBase.UrlAbsoluteUri = SystemSetting.GetSetting(SystemSetting.SettingKey.ApplicationUrl);
                        return;
                    }

                    string slash = "";

                    if (HttpContext.Current.Request.ApplicationPath.Length > 1)
                        slash = "/";

                    //To get the URL to invoke the Apps (eg. Admin Tool )
                    EmailBase.UrlAbsoluteUri = HttpContext.Current.Request.Url.GetLeftPart(UriPartial.Authority) +
                        HttpContext.Current.Request.ApplicationPath +
                        slash;
                }
            }
        }

        /// <summary>
        /// Dummy page requests only re-register the keep-alive item and never get the 401 handling.
        /// </summary>
        private void OnEndRequest(Object sender, EventArgs e)
        {
            if (HttpContext.Current.Request.Url.ToString().Contains(DummyPageUrl))
            {
                RegisterCacheEntry();
                return;
            }

            HttpApplication an = (HttpApplication)sender;

            if (an.Response.StatusCode == 401)
            {
                // Without this check a 401 from a page under /resources/ would execute the login
                // page again in place of the intended page.
                if (an.Request.FilePath.ToLower().Contains("/resources/"))   //don't redirect if the request is made to any of the custom error pages
                    return;

                logger.Info("Authentication required - redirect to login page");

                if(MobileHelper.IsNonWindowsAuthBrowser(an.Context))
                {
                    an.Response.Redirect("~/Resources/MobileLoginPage.aspx");
                }
                else
                {
                    // ClearContent drops the body but leaves the status code and headers. The
                    // login page output then replaces the body in place, with no redirect.
                    an.Response.ClearContent();
                    an.Server.Execute("~/Resources/MobileLoginPage.aspx"); // redirect to login page
                }
            }
        }

        /// <summary>
        /// A 404 is logged as a warning and then again as an error. For any other error one level
        /// of InnerException is unwrapped, because the outer exception is often only a wrapper from
        /// the page framework. A null error is logged and still redirected.
        /// </summary>
        private void OnError(Object sender, EventArgs e)
        {
            HttpApplication application = (HttpApplication)sender;
            Exception objErr = application.Context.Server.GetLastError();

            if (objErr == null)
            {
                logger.LogException(LogLevel.Error, ExpressSuite.HttpMod_OnError_ErrorModule_caught_an_unhandled_error_, objErr);
            }
            else if (objErr is HttpException && ((HttpException)objErr).GetHttpCode() == 404)
            {
                logger.LogException(LogLevel.Warn, ExpressSuite.HttpMod_OnError_A_404_occurred, objErr);
            }
            else if (objErr.InnerException != null)
            {
                objErr = objErr.InnerException;
            }

            logger.LogException(LogLevel.Error, ExpressSuite.HttpMod_OnError_Error_Logging_caught_an_unhandled_exception +
                                                (objErr?.ToString() != null ? " - " + objErr.Message : string.Empty), objErr);

            // Application-wide cache: the error pages see the most recent exception from any user.
            HttpContext.Current.Cache["LastException"] = objErr;

            String sSubServerPath = application.Request.Url.GetLeftPart(UriPartial.Authority)
                                    + application.Request.ApplicationPath;

            if (MobileHelper.IsMobileBrowser(HttpContext.Current) || application.Request.Url.PathAndQuery.ToUpper().Contains("MOBILE"))
            {
                application.Response.Redirect((sSubServerPath.EndsWith("/")
                                 ? sSubServerPath.Substring(0, sSubServerPath.Length - 1)
                                 : sSubServerPath) + "/Resources/MobileErrorPage.aspx");
            }
            else
            {
                application.Response.Redirect((sSubServerPath.EndsWith("/")
                                     ? sSubServerPath.Substring(0, sSubServerPath.Length - 1)
                                     : sSubServerPath ) + "/Resources/ErrorPage.aspx");
            }
            return;
        }

        #endregion
    }

    /// <summary>
    /// This is the settings class that will be stored in the cache item. 
    /// It holds the URL of the Dummy Page which will be calling the 
    /// cache engine via the Cache dependent, and the last run date.
    /// </summary>
    class Settings
    {
        internal string URL;
        internal DateTime LastRun;

        internal Settings(string url, DateTime lastRun)
        {
            URL = url;
            LastRun = lastRun;
        }
    }
}
