/*
 * Serves as the common base for the site's pages: the first request of each session resolves the
 * signed-in user and their delegations, the license is checked, and the page then picks its tab
 * and queue from the query string before the base page load runs. Session and page-store
 * properties carry the tab, the viewed queue and the list page between requests, and the role
 * properties gate which tabs are shown. The pager helpers build a numbered list of links twenty
 * rows per page and bind only that page's rows to a grid or repeater. The F4 and attachment
 * helpers wrap the lookup caches and AttachmentHelper, passing the session's credentials.
 */
using System;
using System.IO;
using System.Data;
using BLayerCommon;
using Common.Web;
using Common.Web.Helper;
using System.Web;
using System.Collections.Generic;
using Common.Security;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using NLog;
using static BLayerCommon.UserProfile;
using System.Security.Principal;
using static BLayerCommon.SystemSetting;

namespace Express.Common.Web.Helper
{
    public class ExpressPage : PageBase
    {
        /// <summary>
        /// Shared by every page instance; the subclasses below keep loggers of their own.
        /// </summary>
        private static readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Guards the first fill of the cached application name so that concurrent requests ask the
        /// service only once.
        /// </summary>
        private static object _cacheLock = new object();

        protected override void OnLoad(EventArgs e)
        {
            #region create user if not exists
            // A null UserDetails marks the first request of this session, so the user lookup, the
            // delegation loads and the "New Session" log entry run once per session.
            if (UserSession.UserDetails == null)
            {
                string networkId = string.Empty;

                // The network id comes from the forms ticket or the Windows identity; any other
                // kind of identity stops the request with an exception.
                if (IsFormsAuth)
                    networkId = HttpContext.Current.User.Identity.Name;
                else if (HttpContext.Current.User.Identity is WindowsIdentity)
                    networkId = HttpContext.Current.User.Identity.Name;
                else
                    throw new Exception(ExpressSuite.ExpressPage_OnLoad_Website_must_be_setup_as_windows_authenticated);

                
                User user = new User();
                if (!user.Exists(networkId))
                {
                    // With forms authentication an unknown user is signed out and sent to the
                    // login page. RedirectToLoginPage does not end the request, so the request is
                    // ended explicitly.
                    if (IsFormsAuth)
                    {
                        FormsAuthentication.SignOut();
                        FormsAuthentication.RedirectToLoginPage();
                        Response.End();
                    }

                    //create user in database
                    if (SystemSetting.GetSetting(SettingKeyBoolean.onlyAdminCanNotCreateNewUser))
                        Response.Redirect(AppPath + "Resources/ErrorPage.aspx?Id=OnlyAdminCanCreateUsers");
                    else
                        user.InsertByName(networkId);
                }
                // Reached only for a known user or one just inserted, because both redirects end
                // the request, so GetByName finds a row.
                UserSession.UserDetails = user.GetByName(networkId);
                // Loads delegations in both directions: the list where this user is the primary
                // user, and the queues other users have delegated to this user, which
                // GetDelegatesQueues and ViewDelegatesTab read.
                UserSession.MyDelegationList = new UserDelegation().GetByPrimaryUserId(UserSession.UserDetails.UserId);
                UserSession.DelegatedQueues = new UserDelegation().GetByDelegatedUserId(UserSession.UserDetails.UserId);

                UserSession.SetUserIdForNLog = UserSession.UserDetails.UserId;
                
                logger.Info("New Session");

            }
            
            #endregion

            #region Check that license has been validated
            // After a successful check the session flag skips this on later requests; CheckLicense
            // leaves the flag unset on the pages it exempts, so it runs again on the next request.
            if (!UserSession.LicenseValidated)
                CheckLicense();

            // Unregistered users are sent to MySettings until they register; the path test keeps
            // MySettings itself from redirecting to itself.
            if (!UserSession.UserDetails.IsRegistered && UserSession.LicenseValidated && Request.Path.ToUpper().IndexOf("MYSETTINGS.ASPX") < 0)
                Response.Redirect(AppPath + "MySettings.aspx");

            #endregion

            // The log-viewing flag lasts only while the user stays on pages whose path contains
            // LOG.
            if (UserSession.IsViewingLog && !Request.Path.ToUpper().Contains("LOG"))
                UserSession.IsViewingLog = false;
                
                

            HandleMobileBrower();
            
            #region Work out which tab to view
            // The View value is compared in upper case, so "myqueue" and "MyQueue" pick the same
            // tab; without a View parameter the tab stored in the session is kept.
            if (Request.QueryString["View"] != null)
            {
                if (Request.QueryString["View"].ToUpper() == "MYQUEUE")
                {
                    CurrentTabPosition = TabList.MyQueue;
                    CurrentUserQueue = UserSession.UserDetails.UserId;
                }
                else if (Request.QueryString["View"].ToUpper() == "OTHERQUEUES")
                {
                    CurrentTabPosition = TabList.OtherQueues;
                    // When the stored queue is the user's own, -1 is stored; the CurrentUserQueue
                    // getter still reads -1 as the user's own id.
                    if (UserSession.UserDetails.UserId == CurrentUserQueue)
                    {
                        CurrentUserQueue = -1;
                    }
                }
                else if (Request.QueryString["View"].ToUpper() == "PIPELINE")
                {
                    CurrentTabPosition = TabList.Pipeline;
                    CurrentUserQueue = UserSession.UserDetails.UserId;
                }
                else
                    CurrentTabPosition = TabList.ViewAll;

                // A fresh GET with a View parameter starts the list at page 1, while postbacks
                // keep the current page.
                if (!IsPostBack)
                    CurrentPage = 1;
            }
            #endregion
                
            // The base load runs last, after the session, license and tab state are in place for
            // the page's own load handling.
            base.OnLoad(e);
        }

        #region Mobile
        private void HandleMobileBrower()
        {
            // Only requests for .aspx pages are considered, so other handlers are never
            // redirected.
            if (HttpContext.Current.Request.Path.ToUpper().IndexOf(".ASPX") > 0)
            {
                // Mobile browsers on a non-mobile page are moved: Default and Approve go to their
                // mobile twins, and any other page falls through to the mobile error page.
                if (MobileHelper.IsMobileBrowser(HttpContext.Current) && HttpContext.Current.Request.Path.ToUpper().IndexOf("MOBILE") < 0)
                {
                    // The raw URL is lowercased and the "/appname" segment removed before "Mobile"
                    // and AppPath are prefixed, so the query string carries over. For example,
                    // with app name ExpressSuite, "/ExpressSuite/Approve.aspx?Id=7" becomes
                    // AppPath + "Mobile/approve.aspx?id=7".
                    if (Request.Path.ToUpper().IndexOf("DEFAULT.ASPX") >= 0 || Request.Path.ToUpper().IndexOf("APPROVE.ASPX") >= 0)
                        Response.Redirect(AppPath + "Mobile" + 
                            Request.RawUrl.ToLower()
                                .Replace("/" + ApplicationName.ToLower(), string.Empty));

                    // Within this branch the path has no MOBILE, so every page other than Default
                    // and Approve reaches this redirect.
                    if (Request.Path.ToUpper().IndexOf("MOBILE") <= 0)
                    {
                        // Scheme and host come from the request's URL, then the application path is
                        // appended. A trailing slash is trimmed before the error page path is
                        // added.
                        string path = Request.Url.GetLeftPart(UriPartial.Authority)
                            + Request.ApplicationPath;

                        Response.Redirect((path.EndsWith("/") ? path.Substring(0, path.Length - 1) : path)
                            + "/Resources/MobileErrorPage.aspx?id=mobileaccess");
                    }
                }
            }
        }
        #endregion

        #region CheckLicense
        /// <summary>
        /// Loads the license once per application, then, outside the license, error, admin and
        /// MySettings pages, checks validity and the user count and sets the session flag only when
        /// both pass.
        /// </summary>
        private void CheckLicense()
        {
            bool validateOk = true;

            // LoadLicense may hand back a different public key and license through its ref
            // arguments; when the key changed, both values are written back to the settings.
            if (!LicenseMgr.IsLicenseLoaded)
            {
                string publicKey = SystemSetting.GetSetting(SystemSetting.SettingKey.PublicKey);
                string encryptedLicense = SystemSetting.GetSetting(SystemSetting.SettingKey.License);
                LicenseMgr.LoadLicense(ApplicationName, ref publicKey, ref encryptedLicense);

                if (publicKey != SystemSetting.GetSetting(SystemSetting.SettingKey.PublicKey))
                {
                    SystemSetting.UpdateSetting(SystemSetting.SettingKey.PublicKey, publicKey);
                    SystemSetting.UpdateSetting(SystemSetting.SettingKey.License, encryptedLicense);
                }
            }

            // These pages stay reachable without a valid license, so an admin can fix the license
            // and error pages do not redirect into a loop.
            if (!Request.Url.PathAndQuery.ToUpper().Contains("LICENSE")
                && !Request.Url.PathAndQuery.ToUpper().Contains("ERROR")
                && !Request.Url.PathAndQuery.ToUpper().Contains("ADMIN")
                && !Request.Url.PathAndQuery.ToUpper().Contains("MYSETTINGS"))
            {
                if (!LicenseMgr.IsValidLicense)
                {
                    validateOk = false;

                    // Admins are taken to the license page to correct it, while other users see
                    // the invalid-license error.
                    if (UserSession.UserDetails != null && UserSession.UserDetails.RoleId == UserRolePermissionEnum.Admin)
                        Response.Redirect(AppPath + "Admin/License.aspx");
                    else
                        Response.Redirect(AppPath + "Resources/ErrorPage.aspx?Id=LicenseInvalid");
                }

                // Compares the total number of users with the licensed count; one user more than
                // NumberOfLicenses already blocks access.
                if (BLayerCommon.User.TotalNoUsers() > LicenseMgr.NumberOfLicenses)
                {
                    validateOk = false;
                    Response.Redirect(AppPath + "Resources/ErrorPage.aspx?id=NumberOfLicenses");
                }

                if (validateOk)
                    UserSession.LicenseValidated = true;
            }
        }
        #endregion

        #region pager
        /// <summary>
        /// Each GetPagedData overload fills the pager through GetPagedDataInt and binds only the
        /// current page's rows; the GridView overloads also renew the columns before binding.
        /// </summary>
        protected void GetPagedData(int currentPage, DataTable dt, ref HtmlGenericControl pager, string currentURLPage, string sortOrder, GridView grd) 
        {
            grd.DataSource = GetPagedDataInt(currentPage, dt, ref pager, currentURLPage, sortOrder, string.Empty).DefaultView;
            RenewFields(grd);
            grd.DataBind();
        }

        protected void GetPagedData(int currentPage, DataTable dt, ref HtmlGenericControl pager, string currentURLPage, string sortOrder, GridView grd, string appendParameter)
        {
            grd.DataSource = GetPagedDataInt(currentPage, dt, ref pager, currentURLPage, sortOrder, appendParameter).DefaultView;
            RenewFields(grd);
            grd.DataBind();
        }

        /// <summary>
        /// On Mono a HyperLinkField keeps the property descriptors of the first rows it binds, which
        /// belong to that bind's table, so a second bind in the same request (after a sort, another
        /// page, the whole list for Excel) fails. Copies of the grid's fields bind afresh.
        /// </summary>
        protected static void RenewFields(GridView grd)
        {
            // The cloned fields are added back in their original order, so column layout and
            // settings stay as declared.
            DataControlFieldCollection fields = grd.Columns.CloneFields();
            grd.Columns.Clear();
            foreach (DataControlField field in fields)
                grd.Columns.Add(field);
        }

        protected void GetPagedData(int currentPage, DataTable dt, ref HtmlGenericControl pager, string currentURLPage, string sortOrder, Repeater grd)
        {
            grd.DataSource = GetPagedDataInt(currentPage, dt, ref pager, currentURLPage, sortOrder, string.Empty).DefaultView;
            grd.DataBind();
        }

        protected void GetPagedData(int currentPage, DataTable dt, ref HtmlGenericControl pager, string currentURLPage, string sortOrder, Repeater grd, string appendParameter)
        {
            grd.DataSource = GetPagedDataInt(currentPage, dt, ref pager, currentURLPage, sortOrder, appendParameter).DefaultView;
            grd.DataBind();
        }

        protected void GetPagedData(int currentPage, List<CommonRfcStructure> dt, ref HtmlGenericControl pager, string currentURLPage, string sortOrder, Repeater grd, string appendParameters)
        {
            grd.DataSource = GetPagedDataInt(currentPage, dt, ref pager, currentURLPage, sortOrder, appendParameters);
            grd.DataBind();
        }

        /// <summary>
        /// Builds the pager items for a list and returns rows lowerLimit to upperLimit-1 in list
        /// order. For example, page 3 covers rows 40 to 59.
        /// </summary>
        private List<CommonRfcStructure> GetPagedDataInt(int currentPage, List<CommonRfcStructure> dt, ref HtmlGenericControl pager, string currentURLPage, string sortOrder, string appendParameters)
        {
            bool pgrFirstDisplayed = false;
            bool pgrLastDisplayed = false;
            HtmlGenericControl start;
            int left = 1;
            int right = 1;

            int upperLimit = currentPage * 20;
            int lowerLimit = upperLimit - 20;

            pager.Controls.Clear();

            // Runs once per page of twenty, with right as the page number, so 45 items give three
            // iterations, for pages 1, 2 and 3.
            while (left <= dt.Count && left <= dt.Count + 20 - 1)
            {
                start = new HtmlGenericControl("li");

                // The current page is shown bold and unlinked; other pages get a link, unless the
                // current page is above 10 and the page is page 1 or the current page is the last,
                // in which case the item has no content.
                if (right == currentPage)
                    start.InnerHtml = "<strong>" + right.ToString() + "</strong>";
                else if (currentPage <= 10 || (currentPage > 10 && right != 01 && currentPage * 20 < dt.Count))
                    start.InnerHtml = "<a href='" + AppPath + currentURLPage + "?Page=" + right.ToString() + appendParameters + "'>" + right.ToString() + "</a>";

                // With more than ten full pages, integer division meaning at least 220 items, the
                // long form is used: page 1 with first, previous and dots on the first pass, then
                // only a window of pages around the current one.
                if (dt.Count / 20 > 10)
                {
                    if (!pgrFirstDisplayed)
                    {
                        if (right != currentPage)
                            pager.Controls.Add(start);

                        // From page 11 on, a first link is added, and from page 21 on, a previous
                        // link that jumps back ten pages.
                        if (currentPage > 10)
                        {
                            HtmlGenericControl last = new HtmlGenericControl("li");
                            last.InnerHtml = "<a href='" + AppPath + currentURLPage + "?Page=" + 1.ToString() + appendParameters + "'>first</a>";
                            pager.Controls.Add(last);

                            if (currentPage > 20)
                            {
                                HtmlGenericControl previous = new HtmlGenericControl("li");
                                previous.InnerHtml = "<a href='" + AppPath + currentURLPage + "?Page=" + ((currentPage - 10)).ToString() + appendParameters + "'>previous</a>";
                                pager.Controls.Add(previous);
                            }

                            HtmlGenericControl dots = new HtmlGenericControl("li");
                            dots.InnerHtml = ".....";
                            pager.Controls.Add(dots);
                        }

                        pgrFirstDisplayed = true; pgrLastDisplayed = true;
                    }

                    // Below page 10, pages 1 to 9 are listed; otherwise pages within four of the
                    // current one. For example, 500 items on page 15 list pages 11 to 19.
                    if (currentPage < 10 && right < 10)
                        pager.Controls.Add(start);
                    else if (right > currentPage - 5 && right < currentPage + 5)
                        pager.Controls.Add(start);
                }
                else
                    pager.Controls.Add(start);
                    

                left += 20;
                right++;
            }

            
            // Only the long form sets this flag. It adds trailing dots, a next link jumping ten
            // pages ahead while rows remain after this page, and a last link.
            if (pgrLastDisplayed)
            {
                HtmlGenericControl dots = new HtmlGenericControl("li");
                dots.InnerHtml = ".....";
                pager.Controls.Add(dots);

                if (currentPage * 20 < dt.Count)
                {
                    HtmlGenericControl next = new HtmlGenericControl("li");
                    next.InnerHtml = "<a href='" + AppPath + currentURLPage + "?Page=" + ((currentPage + 10)).ToString() + appendParameters + "'>next</a>";
                    pager.Controls.Add(next);
                }

                HtmlGenericControl lasten = new HtmlGenericControl("li");
                // The last page number is the item count divided by 20, rounded up; for example,
                // 221 items give 12.
                lasten.InnerHtml = "<a href='" + AppPath + currentURLPage + "?Page=" + ((dt.Count % 20) > 0 ? (dt.Count / 20) + 1 : (dt.Count / 20)).ToString() + appendParameters + "'>last</a>";
                pager.Controls.Add(lasten);
            }

            int cnt = 0;
            List<CommonRfcStructure> dtReturn = new List<CommonRfcStructure>(); 

            // Copies the slice and stops once past upperLimit; a page beyond the end returns an
            // empty list.
            foreach (CommonRfcStructure rowView in dt)
            {
                if (cnt >= lowerLimit && cnt < upperLimit)
                    dtReturn.Add(rowView);
                else if (cnt >= upperLimit)
                    break;

                cnt++;
            }

            // On mobile pages the pager is hidden when there is less than one full page of items.
            if (IsMobilePage)
            {
                if(dt.Count < 20)
                    pager.Visible = false;
                else
                    pager.Visible = true;
            }

            return dtReturn;
        }

        /// <summary>
        /// Works like the list overload, but takes its rows from a DataView sorted by sortOrder
        /// over the current rows, and imports them into a clone of the table so columns and types
        /// match.
        /// </summary>
        private DataTable GetPagedDataInt(int currentPage, DataTable dt, ref HtmlGenericControl pager, string currentURLPage, string sortOrder, string appendParameter)
        {
            bool pgrFirstDisplayed = false;
            bool pgrLastDisplayed = false;
            HtmlGenericControl start;
            int left = 1;
            int right = 1;

            int upperLimit = currentPage * 20;
            int lowerLimit = upperLimit - 20;

            pager.Controls.Clear();

            while (left <= dt.Rows.Count && left <= dt.Rows.Count + 20 - 1)
            {
                start = new HtmlGenericControl("li");

                if (right == currentPage)
                    start.InnerHtml = "<strong>" + right.ToString() + "</strong>";
                else if (currentPage <= 10 || (currentPage > 10 && right != 01 && currentPage * 20 < dt.Rows.Count))
                    start.InnerHtml = "<a href='" + AppPath + currentURLPage + "?Page=" + right.ToString() + appendParameter + "'>" + right.ToString() + "</a>";

                if (dt.Rows.Count / 20 > 10)
                {
                    if (!pgrFirstDisplayed)
                    {
                        if (right != currentPage)
                            pager.Controls.Add(start);

                        if (currentPage > 10)
                        {
                            HtmlGenericControl last = new HtmlGenericControl("li");
                            last.InnerHtml = "<a href='" + AppPath + currentURLPage + "?Page=" + 1.ToString() + appendParameter + "'>first</a>";
                            pager.Controls.Add(last);

                            if (currentPage > 20)
                            {
                                HtmlGenericControl previous = new HtmlGenericControl("li");
                                previous.InnerHtml = "<a href='" + AppPath + currentURLPage + "?Page=" + ((currentPage - 10)).ToString() + appendParameter + "'>previous</a>";
                                pager.Controls.Add(previous);
                            }

                            HtmlGenericControl dots = new HtmlGenericControl("li");
                            dots.InnerHtml = ".....";
                            pager.Controls.Add(dots);
                        }

                        pgrFirstDisplayed = true; pgrLastDisplayed = true;
                    }

                    if (currentPage < 10 && right < 10)
                        pager.Controls.Add(start);
                    else if (right > currentPage - 5 && right < currentPage + 5)
                        pager.Controls.Add(start);
                }
                else
                    pager.Controls.Add(start);


                left += 20;
                right++;
            }


            if (pgrLastDisplayed)
            {
                HtmlGenericControl dots = new HtmlGenericControl("li");
                dots.InnerHtml = ".....";
                pager.Controls.Add(dots);

                if (currentPage * 20 < dt.Rows.Count)
                {
                    HtmlGenericControl next = new HtmlGenericControl("li");
                    next.InnerHtml = "<a href='" + AppPath + currentURLPage + "?Page=" + ((currentPage + 10)).ToString() + appendParameter + "'>next</a>";
                    pager.Controls.Add(next);
                }

                HtmlGenericControl lasten = new HtmlGenericControl("li");
                lasten.InnerHtml = "<a href='" + AppPath + currentURLPage + "?Page=" + ((dt.Rows.Count % 20) > 0 ? (dt.Rows.Count / 20) + 1 : (dt.Rows.Count / 20)).ToString() + appendParameter + "'>last</a>";
                pager.Controls.Add(lasten);
            }

            int cnt = 0;
            // Clone copies only the schema, so the returned table holds just the imported page of
            // rows.
            DataTable dtReturn = dt.Clone();

            // sortOrder is a DataView sort expression, such as "Name DESC"; the row count used by
            // the pager comes from the unsorted table, which has the same number of current rows.
            foreach (DataRowView rowView in new DataView(dt, string.Empty, sortOrder, DataViewRowState.CurrentRows))
            {
                if (cnt >= lowerLimit && cnt < upperLimit)
                    dtReturn.ImportRow(rowView.Row);
                else if (cnt >= upperLimit)
                    break;

                cnt++;
            }

            if (IsMobilePage)
            {
                if (dt.Rows.Count < 20)
                    pager.Visible = false;
                else
                    pager.Visible = true;
            }

            return dtReturn;
        }
        #endregion
        
        #region F4 Help

        #region F4GetLookupDesc
        /// <summary>
        /// The lookup helpers below check only for Bracketed; every other value returns the bare
        /// description.
        /// </summary>
        public enum F4LayoutFormat
        {
            Bracketed,
            None,
            Key, USER_FULL_NAME, Compact, Numeric, Full, // the description alone, as None
        }

        /// <summary>
        /// Returns an empty string when the cache has no description, so callers can append the
        /// result directly; Bracketed adds a leading space and parentheses, giving " (desc)".
        /// </summary>
        public string F4GetLookupDesc(string FieldName, string LookupCode, F4LayoutFormat f4LayoutFormat) 
        {
            string descptn = LookupCache.GetLookupDesc(FieldName, LookupCode);
            if (string.IsNullOrEmpty(descptn)) 
            {
                return string.Empty;
            }
            else 
            {
                if (f4LayoutFormat == F4LayoutFormat.Bracketed) 
                {
                    return " (" + descptn + ")";
                }
                else 
                {
                    return descptn;
                }
            }
        }
        #endregion

        #region F4GetLookupDescSRM
        /// <summary>
        /// Same shape as F4GetLookupDesc, but reads from the SRM lookup cache.
        /// </summary>
        public string F4GetLookupDescSRM(string FieldName, string LookupCode, F4LayoutFormat f4LayoutFormat) 
        {
            string descptn = LookupCacheSRM.GetLookupDesc(FieldName, LookupCode);
            if (string.IsNullOrEmpty(descptn))
            {
                return string.Empty;

            }
            else {
                if (f4LayoutFormat == F4LayoutFormat.Bracketed) 
                {
                    return " (" + descptn + ")";
                }
                else 
                {
                    return descptn;
                }
            }
        }
        #endregion

        #region RealtimeLookupDesc
        /// <summary>
        /// An empty value short-circuits to an empty string before the real-time query is run;
        /// otherwise the text comes from LookupCache.GetRealTimeDataText with the same formatting
        /// rules as the cached lookups.
        /// </summary>
        public string RealtimeLookupDesc(string value, string query, string tableName, string descriptionField, F4LayoutFormat f4LayoutFormat) 
        {
            if (value == string.Empty)
                return string.Empty;

            string descptn = LookupCache.GetRealTimeDataText(query, tableName, descriptionField);
            if (string.IsNullOrEmpty(descptn))
            {
                return string.Empty;
            }
            else {
                if (f4LayoutFormat == F4LayoutFormat.Bracketed) {
                    return " (" + descptn + ")";
                }
                else {
                    return descptn;
                }
            }
        }
        #endregion

        #endregion

        #region Attachments

        /// <summary>
        /// Passes the session's user name and decrypted password, along with the authentication
        /// mode, to AttachmentHelper.
        /// </summary>
        public void LoadDocument(string docName, string url)
        {
            AttachmentHelper ah = new AttachmentHelper();
            ah.LoadDocument(docName, url, IsWindowsAuth, UserSession.UserName, Encryption.Decrypt(UserSession.UserPwd));
        }
        #endregion

        /// <summary>
        /// The extra names are aliases with the same values, so Invoice equals MyQueue and Admin
        /// equals ViewAll, and SetTabDisplayClass treats them as those tabs.
        /// </summary>
        public enum TabList
        {
            MyQueue,
            OtherQueues,
            ViewAll,
            Pipeline,
            ForAll = ViewAll, Admin = ViewAll, Invoice = MyQueue, UserTask = OtherQueues // names the invoice pages use
        }

        /// <summary>
        /// Reads the name from the application cache with a check, lock and re-check, so only one
        /// request calls the service. An empty result is stored but read as missing, so the service
        /// is asked again on the next read.
        /// </summary>
        public string ApplicationName
        {
            get
            {
                try
                {
                    var appName = HttpContext.Current.Cache["ApplicationName"] as string;

                    if (string.IsNullOrEmpty(appName))
                    {
                        lock (_cacheLock)
                        {
                            appName = HttpContext.Current.Cache["ApplicationName"] as string;

                            if (string.IsNullOrEmpty(appName))
                            {
                                appName = ServiceHelper.ApplicationName();
                                HttpContext.Current.Cache["ApplicationName"] = appName;
                            }
                        }
                    }

                    return appName;
                }
                catch (Exception ex)
                {
                    // Any failure is logged and the fixed name "ExpressSuite" is returned, so URL
                    // building in OnLoad and HandleMobileBrower keeps working.
                    logger.ErrorException(ExpressSuite.ExpressPage_ApplicationName_Error_getting_Application_Name, ex);
                    return "ExpressSuite";
                }
            }
        }

        /// <summary>
        /// The allowUsersToDoEverything setting makes every user count as admin here; UserDetails
        /// must already be loaded, as OnLoad ensures.
        /// </summary>
        public bool IsAdmin
        {
            get 
            {
                return (UserSession.UserDetails.RoleId == UserRolePermissionEnum.Admin || SystemSetting.GetSetting(SettingKeyBoolean.allowUsersToDoEverything));
            }
        }

        public bool IsAdminOrPowerUser
        {
            get
            {
                return (UserSession.UserDetails.RoleId == UserRolePermissionEnum.Admin || UserSession.UserDetails.RoleId == UserRolePermissionEnum.PowerUser || SystemSetting.GetSetting(SettingKeyBoolean.allowUsersToDoEverything));
            }
        }


        /// <summary>
        /// Admins always see the tab; other users see it only when someone has delegated a queue to
        /// them and showQueuesForDelegates is on.
        /// </summary>
        public bool ViewDelegatesTab
        {
            get
            {
                if (IsAdmin)
                {
                    return true;
                }
                else if (UserSession.DelegatedQueues.Rows.Count > 0 && SystemSetting.GetSetting(SettingKeyBoolean.showQueuesForDelegates))
                {
                    return true;
                }


                return false;
            }
        }

        public bool ViewAllTab
        {
            get
            {
                if (IsAdminOrPowerUser)
                    return true;

                return false;
            }
        }

        /// <summary>
        /// Kept in the session, so the chosen tab follows the user across pages; it defaults to
        /// MyQueue.
        /// </summary>
        public TabList CurrentTabPosition
        {
            get
            {
                if (Session["CurrentTabPosition"] == null)
                    return TabList.MyQueue;
                else
                    return (TabList)Session["CurrentTabPosition"];
            }
            set
            {
                Session["CurrentTabPosition"] = value;
            }
        }

        /// <summary>
        /// A missing value or -1 reads as the signed-in user's own id, so callers always get a real
        /// user id.
        /// </summary>
        public int CurrentUserQueue
        {
            get
            {
                if (Session["CurrentUserQueue"] == null || (int)Session["CurrentUserQueue"] == -1)
                    return UserSession.UserDetails.UserId;
                else
                    return (int)Session["CurrentUserQueue"];
            }
            set
            {
                Session["CurrentUserQueue"] = value;
            }
        }
   

        /// <summary>
        /// The first row, -1 with a blank name, works as the "no other queue" choice, which
        /// CurrentUserQueue reads as the user's own queue.
        /// </summary>
        public DataTable GetDelegatesQueues()
        {
            DataTable queues = new DataTable();
            queues.Columns.Add("UserId", typeof(int));
            queues.Columns.Add("FullName", typeof(string));
            queues.Rows.Add(-1, "");

            // Admins may pick any registered user other than themselves, sorted by first name;
            // last names are masked when allowUsersToDoEverything is on.
            if (IsAdmin)
            {
                foreach (tblUserRow user in LookupCache.GetRegisterUserSystemList.Select(string.Empty, "FirstName"))
                {
                    if (user.UserId != UserSession.UserDetails.UserId)
                        queues.Rows.Add(user.UserId, user.FirstName + " " + (SystemSetting.GetSetting(SettingKeyBoolean.allowUsersToDoEverything) ? "******" : user.LastName) );
                }
            }
            else
            {
                // Other users see only the queues delegated to them, skipping primary users no
                // longer registered in the system.
                foreach (tblUserDelegationRow delegation in UserSession.DelegatedQueues)
                {
                    if (LookupCache.IsRegisteredUserStillInSystem(delegation.PrimaryUserId))
                    {
                        tblUserRow user = LookupCache.GetRegisteredUser(delegation.PrimaryUserId);
                        queues.Rows.Add(user.UserId, user.FirstName + " " + user.LastName);
                    }
                }
            }

            return queues;
         
        }

        /// <summary>
        /// Clears the class on every anchor first, so exactly one tab ends up marked active;
        /// without a pipeline anchor, the Pipeline tab falls back to marking View All.
        /// </summary>
        public void SetTabDisplayClass(HtmlAnchor myqueue, HtmlAnchor otherqueues, HtmlAnchor viewall, HtmlAnchor pipeline = null)
        {
            myqueue.Attributes.Remove("class");
            otherqueues.Attributes.Remove("class");
            viewall.Attributes.Remove("class");
            if(pipeline != null)
                pipeline.Attributes.Remove("class");

            if (CurrentTabPosition == TabList.MyQueue)
                myqueue.Attributes.Add("class", "active");
            else if (CurrentTabPosition == TabList.OtherQueues)
                otherqueues.Attributes.Add("class", "active");
            else if (pipeline != null && CurrentTabPosition == TabList.Pipeline)
                pipeline.Attributes.Add("class", "active");
            else
                viewall.Attributes.Add("class", "active");
        }
        /// <summary>
        /// Stored per page in PageStore rather than in the session, and reads false until it is
        /// set.
        /// </summary>
        public bool InitialCacheCompleted
        {
            get { if (PageStore[this, "InitialCacheCompleted"] == null) return false; else return (bool)PageStore[this, "InitialCacheCompleted"]; }
            set { PageStore[this, "InitialCacheCompleted"] = value; }
        }
        /// <summary>
        /// Shared by the whole session, so a list page resumes at the last page viewed; OnLoad
        /// resets it to 1 when a View parameter comes with a fresh GET.
        /// </summary>
        public int CurrentPage {

                get {
                    if (Session["CurrentPage"] != null)
                        return int.Parse(Session["CurrentPage"].ToString());

                    return 1;
                }

                set {
                    Session["CurrentPage"] = value;
                }
            }

        /// <summary>
        /// Unlike CurrentPage, this is kept per page in PageStore, so it does not carry over
        /// between pages; it defaults to 1.
        /// </summary>
        public int CurrentStatelessPage
        {

            get
            {
                if (PageStore[this, "CurrentStatelessPage"] != null)
                    return int.Parse(PageStore[this, "CurrentStatelessPage"].ToString());

                return 1;
            }

            set
            {
                PageStore[this, "CurrentStatelessPage"] = value;
            }
        }
    }

    public class ExpressPagePowerUser : ExpressPage
    {
        static readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The base load runs first so the user is loaded; then any role other than Admin or
        /// PowerUser is sent to the admin error page, except on ApprovalLog pages. Only the role is
        /// checked here, not the allowUsersToDoEverything setting.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            
            base.OnLoad(e);
            if (UserSession.UserDetails.RoleId != UserRolePermissionEnum.Admin && UserSession.UserDetails.RoleId != UserRolePermissionEnum.PowerUser && !Request.Path.ToUpper().Contains("APPROVALLOG."))
            {
                logger.Error(ExpressSuite.ExpressPagePowerUser_OnLoad_You_do_not_have_access_to_the_this_area___Express_Power_User_Page);
                Response.Redirect(AppPath + "Resources/ErrorPage.aspx?id=admin");
            }
        }
    }

    public class AttachmentDisplay : ExpressPage
    {
        static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        #region Protected methods
        /// <summary>
        /// Streams the attachment named by the Id, Name and Type request parameters into the
        /// current response before the base pre-render. Under Windows authentication an empty
        /// password is passed, and otherwise the session's password is decrypted.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            logger.Debug("IsWindowsAuth = " + IsWindowsAuth);
            var pass = IsWindowsAuth ? string.Empty : Encryption.Decrypt(UserSession.UserPwd);
            AttachmentHelper ah = new AttachmentHelper();
            ah.RetrieveAttachment(Request.Params["Id"], Request.Params["Name"], Request.Params["Type"],
                HttpContext.Current.Response, IsWindowsAuth, UserSession.UserName, pass);
            base.OnPreRender(e);
        }
        #endregion

    }

}
