/*
 * Builds SAP logon strings for the SAP.Connector pool and RFC destinations for
 * SAP.Middleware.Connector, all from the first row of tblSAPConnection, for either an application
 * server or a message-server logon group. The row, the master connection string and the default
 * language are cached in static fields and shared by every caller in the process. UpdateSettings
 * writes new values and then clears the row and the master connection, so the next read reloads
 * them. Per-user logons choose their credentials by AuthMethod: a user name and password, the
 * system account, a client X.509 certificate, or an SAP logon ticket. The ticket is taken from the
 * MYSAPSSO2 cookie returned by the configured Netweaver URL and kept in the ASP.NET session, so
 * those paths need a live HttpContext with session state.
 */
using System;
using System.Text;
using System.Data;
using System.Net;
using System.Xml.Xsl;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using System.Web;
using SAP.Connector;
using Common.Utility;
using Common.Security;

namespace BLayerCommon
{
    public class SAPSettings
    {
        /// <summary>
        /// These two strings are compared exactly with tblSAPConnection.ConnectionType to pick
        /// host-based or message-server parameters, so the stored value must match one of them
        /// character for character.
        /// </summary>
        public const string AppServerConnectionType = "Application Server";
        public const string GroupServerConnectionType = "Group Server";

        /// <summary>
        /// Session key under which the MYSAPSSO2 ticket value is cached, so the ticket is fetched
        /// at most once per session until that entry is cleared.
        /// </summary>
        public const string LOGIN_TICKET = "SAPLogonTicket";
        public const string LOGIN_TICKET_COOKIE = "SAPLogonTicketCookie";

        public const string SM_USER_USERNAME = "SM_USER_NAME";

        /// <summary>
        /// Name of the cookie read from the ticket issuer's response; it is also used as the RFC
        /// parameter name when a ticket is passed to a destination.
        /// </summary>
        public const string MYSAPSSO2 = "MYSAPSSO2";
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        #region SAP Connection

        /// <summary>
        /// The values are UserNamePwd 0, SAPLogonTicket 1, X509Cert 2, SystemAccount 3 and
        /// SAPLogonTicketWindowsAuth 4. None, NetworkCredentials and
        /// NetworkCredentialsWithWebLoginTicketPwdFailback share values with those members, so the
        /// switch statements below treat each alias exactly like the member it equals.
        /// </summary>
        public enum AuthMethod { UserNamePwd, SAPLogonTicket, X509Cert, SystemAccount, SAPLogonTicketWindowsAuth, None = UserNamePwd, NetworkCredentials = SAPLogonTicket, NetworkCredentialsWithWebLoginTicketPwdFailback = SAPLogonTicketWindowsAuth };
        public static class _WebAuthenticationMethod { public const AuthMethod UserPassword = AuthMethod.UserNamePwd; }
        /// <summary>
        /// Built lazily by MasterConnection and emptied by ClearMasterConnection; an empty string
        /// means it has not been built yet.
        /// </summary>
        private static string MasterConnString = string.Empty;
        /// <summary>
        /// Cached by GetDefaultLanguage for the life of the process; UpdateSettings does not reset
        /// it.
        /// </summary>
        private static string Language = string.Empty;

        /// <summary>
        /// Returns a pooled connection that logs on as the stored system user, whose password is
        /// decrypted from the row. The pool is keyed by the string, so each call after the first
        /// reuses the same pool.
        /// </summary>
        public static SAP.Connector.Connection MasterConnection
        {
            get
            {
                // The string is built only once; a changed row is picked up only after
                // ClearMasterConnection empties it.
                if (MasterConnString == string.Empty)
                {
                    AdminDS.tblSAPConnectionRow SAPConRow = SapConnRow;
                    if (SAPConRow.ConnectionType == AppServerConnectionType)
                    {
                        // MAXPOOLSIZE=50 caps the pool behind this string. Any other
                        // ConnectionType value throws below, so an unrecognised type fails on
                        // first use instead of producing a partial string.
                        MasterConnString = string.Format("ASHOST={0} SYSNR={1} CLIENT={2} USER={3} PASSWD={4} MAXPOOLSIZE=50", SAPConRow.Server, SAPConRow.SystemNo, SAPConRow.Client, 
                            SAPConRow.SystemUser, Encryption.Decrypt(SAPConRow.SystemUserPwd));
                    }
                    else if (SAPConRow.ConnectionType == GroupServerConnectionType)
                    {
                        //MsgHosts: Start
                        MasterConnString = string.Format("MSHOST={0} R3NAME={1} GROUP={2} CLIENT={3} USER={4} PASSWD={5} MAXPOOLSIZE=50", SAPConRow.MSHost, SAPConRow.SystemId, SAPConRow.LogonGroup, SAPConRow.Client, SAPConRow.SystemUser, Encryption.Decrypt(SAPConRow.SystemUserPwd));
                        //MsgHosts: End
                    }
                    else
                        throw new Exception("Unknown connection type");
                }
                return SAP.Connector.Connection.GetConnectionFromPool(MasterConnString);
            }
        }

        public static string Client
        {
            get 
            {
                return SapConnRow.Client;
            }
        }

        /// <summary>
        /// The stored integer is cast straight to AuthMethod, so a value outside 0 to 4 yields an
        /// unnamed enum value. GetAuthorisationConnectionString sends such a value to its default
        /// branch.
        /// </summary>
        public static AuthMethod WebAuthenticationMethod
        {
            get
            {                
                return (AuthMethod)SapConnRow.WebAuthMethod;
            }
        }

        public static AuthMethod MobileAuthenticationMethod
        {
            get
            {
                return (AuthMethod)SapConnRow.MobileAuthMethod;
            }
        }
      
        /// <summary>
        /// Closes the pooled connections for the current string before forgetting it. The order
        /// matters: emptying the string first would lose the key that RemoveConnectionsFromPool
        /// needs.
        /// </summary>
        private static void ClearMasterConnection()
        {
            SAP.Connector.Connection.RemoveConnectionsFromPool(MasterConnString);
            MasterConnString = string.Empty;
        }

        /// <summary>
        /// Cached copy of the first settings row, loaded by SapConnRow and set to null by
        /// ClearSapConnectionRow so the next read goes back to the database.
        /// </summary>
        private static AdminDS.tblSAPConnectionRow SAPConnectionRow = null;
        private static void ClearSapConnectionRow()
        {
            SAPConnectionRow = null;
        }




        /// <summary>
        /// On the first read, and after each clear, it loads the whole table and keeps row 0; any
        /// further rows are ignored. An empty table throws with a message asking for the connection
        /// settings to be set up, and nothing is cached, so every read retries until a row exists.
        /// </summary>
        public static AdminDS.tblSAPConnectionRow SapConnRow
        {
            get
            {
                if (SAPConnectionRow == null)
                {
                    AdminDS.tblSAPConnectionDataTable settings = new SAPSettings().GetSettings();
                    if (settings.Rows.Count == 0)
                    {
                        throw new Exception(Resources.BLayerCommon.SAPSettings_SapConnRow_Please_setup_your_SAP_Connection_settings);
                    }
                    SAPConnectionRow = settings[0];
                }

                return SAPConnectionRow;
            }
        }

        public string GetAuthorisationConnectionString(AuthMethod authMethod, string userName, string pwd, HttpRequest request)
        {
             return GetAuthorisationConnectionString(authMethod, userName, pwd, request, false);
        }
        /// <summary>
        /// Maps the chosen method to a connection string. SystemAccount, and any value not named in
        /// the switch, falls to the default branch and gets the master system-user string. The
        /// bypass flag does not change the result.
        /// </summary>
        public string GetAuthorisationConnectionString(AuthMethod authMethod, string userName, string pwd, HttpRequest request, bool bypassCheckPasswordStatusCheck)
        {

            switch (authMethod)
            {
                case AuthMethod.SAPLogonTicket:
                    return LogonTicketConnection();
                case AuthMethod.SAPLogonTicketWindowsAuth:
                    return LogonTicketWindowsAuthConnection(userName, pwd);
                case AuthMethod.UserNamePwd:
                    return UserConnection(userName, pwd);
                case AuthMethod.X509Cert:
                    return X509CertConnection(request);
                default:
                    return MasterConnection.ConnectionString;
            }
        }


        /// <summary>
        /// Puts the caller's user name and password into the string as given, without the pool size
        /// used by the master string. An unknown ConnectionType throws, in the same way as
        /// MasterConnection.
        /// </summary>
        private static string UserConnection(string userName, string pwd)
        {
            AdminDS.tblSAPConnectionRow SAPConRow = SapConnRow;
            if (SAPConRow.ConnectionType == AppServerConnectionType)
                return string.Format("ASHOST={0} SYSNR={1} CLIENT={2} USER={3} PASSWD={4}", SAPConRow.Server, SAPConRow.SystemNo, SAPConRow.Client, userName, pwd);
            else if (SAPConRow.ConnectionType == GroupServerConnectionType)
                return string.Format("MSHOST={0} R3NAME={1} GROUP={2} CLIENT={3} USER={4} PASSWD={5}", SAPConRow.MSHost, SAPConRow.SystemId, SAPConRow.LogonGroup, SAPConRow.Client, userName, pwd);

            throw new Exception("Unknown connection type");
        }

        /// <summary>
        /// Any exception counts as unavailable: no session, an unparsable SystemNo or Client, or a
        /// failed ticket request. As a side effect a successful call leaves the ticket cached in
        /// the session.
        /// </summary>
        public bool TestLogonTicketIsAvailable()
        {
            try
            {
                this.LogonTicketConnection();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds a host-based destination even when the row is set for a logon group, because only
        /// Server, SystemNo and Client are read here.
        /// </summary>
        private string LogonTicketConnection()
        {
            AdminDS.tblSAPConnectionRow SAPConRow = SapConnRow;

            Destination destination = new Destination();
            destination.AppServerHost = SAPConRow.Server;
            // short.Parse throws FormatException for non-numeric text and OverflowException
            // outside -32768 to 32767; for example "00" becomes 0.
            destination.SystemNumber = short.Parse(SAPConRow.SystemNo);
            destination.Client = short.Parse(SAPConRow.Client);

            // The ticket is requested with the current Windows identity only when the session has
            // none; later calls reuse the cached value.
            if (System.Web.HttpContext.Current.Session[LOGIN_TICKET] == null)
            {
                logger.Debug("Login ticket not found. Going to retrieve it");

                System.Web.HttpContext.Current.Session[LOGIN_TICKET] = GetSSOTicket(SAPConRow.NetweaverURL);
            }

            destination.MySAP_SSO2 = System.Web.HttpContext.Current.Session[LOGIN_TICKET].ToString();
            logger.Debug("Logon ticket connection string created");
            return destination.ConnectionString;
        }

        /// <summary>
        /// Same destination as LogonTicketConnection, but the ticket is fetched with the supplied
        /// user name and password. That overload stores the ticket in the session itself and throws
        /// on failure, so its return value is not needed.
        /// </summary>
        private string LogonTicketWindowsAuthConnection(string userName, string pwd)
        {

            AdminDS.tblSAPConnectionRow SAPConRow = SapConnRow;

            Destination destination = new Destination();
            destination.AppServerHost = SAPConRow.Server;
            destination.SystemNumber = short.Parse(SAPConRow.SystemNo);
            destination.Client = short.Parse(SAPConRow.Client);

            if (System.Web.HttpContext.Current.Session[LOGIN_TICKET] == null)
            {
                //Basica auth by default authenticates with username + domain.
                GetSSOTicket(userName, pwd);
            }
            // The session value is cast to string without a null check; after a successful
            // GetSSOTicket it holds the cookie value.
            destination.MySAP_SSO2 = (string)System.Web.HttpContext.Current.Session[LOGIN_TICKET];
            return destination.ConnectionString;
        }


        /// <summary>
        /// Logs on with the client certificate of the current HTTPS request instead of a password.
        /// </summary>
        private string X509CertConnection(HttpRequest request)
        {
            AdminDS.tblSAPConnectionRow SAPConRow = SapConnRow;

            Destination destination = new Destination();
            destination.AppServerHost = SAPConRow.Server;
            destination.SystemNumber = short.Parse(SAPConRow.SystemNo);
            destination.Client = short.Parse(SAPConRow.Client);
            // The raw certificate bytes are base64-encoded, which is the text form the Destination
            // property takes.
            destination.X509Certificate = Convert.ToBase64String(request.ClientCertificate.Certificate, 0, request.ClientCertificate.Certificate.Length);
            return destination.ConnectionString;
        }

        /// <summary>
        /// Requests the ticket issuer URL as the current Windows user and returns the MYSAPSSO2
        /// cookie value. Every failure, including a missing cookie, is logged and rethrown as
        /// LogonTicketException carrying the original message.
        /// </summary>
        public string GetSSOTicket(string ticketissuerURL)
        {
            try
            {
                System.Net.HttpWebRequest webRequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(ticketissuerURL);
                webRequest.CookieContainer = new System.Net.CookieContainer();
                webRequest.MaximumAutomaticRedirections = 4;
                webRequest.MaximumResponseHeadersLength = 4;
                webRequest.UserAgent = SystemSetting.GetSetting(SystemSetting.SettingKey.UserAgent);

                // Impersonation applies only when the request user is a Windows identity, for
                // example under Windows authentication. Otherwise the request runs as the process
                // identity.
                WindowsImpersonationContext wic = null;
                if (HttpContext.Current != null)
                {
                    if (HttpContext.Current.User.Identity is WindowsIdentity)
                        wic = ((WindowsIdentity)HttpContext.Current.User.Identity).Impersonate();
                }

                // While impersonating, DefaultCredentials are those of the impersonated user,
                // which is how that user's Windows logon reaches the issuer.
                webRequest.Credentials = System.Net.CredentialCache.DefaultCredentials;
                using (System.Net.HttpWebResponse webResponse = (System.Net.HttpWebResponse)webRequest.GetResponse())
                {
                    // Impersonation is undone once the response has arrived, before the cookie is
                    // read.
                    if (wic != null)
                        wic.Undo();

                    // A response without the MYSAPSSO2 cookie is treated as a failed logon even
                    // when the HTTP status is success.
                    if (webResponse.Cookies[MYSAPSSO2] == null)
                        throw new Exception(string.Format(Resources.BLayerCommon.SAPSettings_GetSSOTicket_Cannot_authenticate_user__0____MYSAPSS02_cookie_was_not_found, HttpContext.Current.User.Identity.Name));

                    return webResponse.Cookies[MYSAPSSO2].Value;
                }

            }
            catch (Exception ex)
            {
                logger.WarnException(Resources.BLayerCommon.SAPSettings_GetSSOTicket_Error_getting_SSO_Ticket___ + ex.Message, ex);
                throw new LogonTicketException(ex.Message);
            }
        }

        /// <summary>
        /// Obtains a ticket with an explicit user name and password and stores it in the session
        /// under LOGIN_TICKET. It returns true or throws LogonTicketException. SSOBasicAuth takes
        /// precedence and returns early; otherwise one request is sent, with credentials attached
        /// as the SSOAppendURLParam, SSOAppendCredentials and BasicAuthCred settings decide.
        /// </summary>
        public bool GetSSOTicket(string userName, string pwd)
        {
            try
            {
                logger.Debug("Calling to get SSOTicket -  GetSSOTicket");

                string ticketIssuerURL = SapConnRow.NetweaverURL;

                if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.SSOBasicAuth))
                {
                    logger.Debug("SSOBasicAuth process begun");
                    HttpWebRequest webRequest = (HttpWebRequest)HttpWebRequest.Create(ticketIssuerURL);
                    webRequest.CookieContainer = new CookieContainer();
                    System.Net.ServicePointManager.Expect100Continue = true;
                    // ServicePointManager settings are process-wide, so this also changes
                    // Expect100Continue and the allowed TLS versions for every later outgoing
                    // request in the application.
                    System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
                    webRequest.UserAgent = SystemSetting.GetSetting(SystemSetting.SettingKey.UserAgent);

                    // DOMAIN\NUserName ==>> NUserName
                    if (userName.Contains("\\"))
                    {
                        // Only a name with exactly one backslash is split. For example "CORP\jdoe"
                        // gives two parts and becomes "jdoe", while "a\b\c" gives three parts and
                        // is sent unchanged.
                        string[] domNuserName = userName.Split('\\');

                        if (domNuserName.GetLongLength(0) == 2)
                        {
                            userName = domNuserName[1];
                        }
                    }
                    logger.Debug("SSOBasicAuth: User name is " + userName);
                    // The Basic header value is base64 of "user:password" encoded as ISO-8859-1,
                    // so characters outside that code page cannot be sent as typed.
                    string combinedUser = Convert.ToBase64String(System.Text.Encoding.GetEncoding("ISO-8859-1").GetBytes(userName + ":" + pwd));
                    webRequest.Headers.Add("Authorization", "Basic " + combinedUser);

                    using (HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse())
                    {
                        logger.Debug("SSOBasicAuth: Cookie count is  " + webResponse.Cookies.Count.ToString());

                        if (webResponse.Cookies[MYSAPSSO2] == null)
                            throw new Exception(string.Format(Resources.BLayerCommon.SAPSettings_GetSSOTicket_Cannot_authenticate_user__0____MYSAPSS02_cookie_was_not_found, userName));

                        HttpContext.Current.Session[LOGIN_TICKET] = webResponse.Cookies[MYSAPSSO2].Value;
                        logger.Debug("SSOBasicAuth process finished - MYSAPSSO2 cookie found");
                        return true;
                    }
                }

                // Credentials are added to the query string URI-escaped, with a null user name or
                // password sent as empty. This is done before the domain is split off below, so
                // j_user keeps any "DOMAIN\" prefix.
                if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.SSOAppendURLParam))
                {
                    logger.Debug("Calling Portal with appended credentials");
                    ticketIssuerURL = ticketIssuerURL + "?j_user=" + Uri.EscapeDataString(userName ?? string.Empty) + "&j_password=" + Uri.EscapeDataString(pwd ?? string.Empty);
                }
                // This is the opposite of the Basic path's setting and, being process-wide, it
                // also applies to later requests.
                System.Net.ServicePointManager.Expect100Continue = false;
                System.Net.HttpWebRequest webRequest1 = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(ticketIssuerURL);
                webRequest1.CookieContainer = new System.Net.CookieContainer();
                webRequest1.MaximumAutomaticRedirections = 4;
                webRequest1.MaximumResponseHeadersLength = 4;
                webRequest1.KeepAlive = true;
                webRequest1.PreAuthenticate = SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.PreAuthenticate);
                webRequest1.UserAgent = SystemSetting.GetSetting(SystemSetting.SettingKey.UserAgent);

                String doman = string.Empty;
                if (userName.Contains("\\"))
                {
                    string[] domNuserName = userName.Split('\\');

                    if (domNuserName.GetLongLength(0) == 2)
                    {
                        doman = domNuserName[0];
                        userName = domNuserName[1];
                    }
                }

                // SSOAppendCredentials wins over BasicAuthCred; when neither is set, the request
                // carries no credentials beyond any appended query parameters.
                if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.SSOAppendCredentials))
                {

                    // Redirects are not followed here, so the MYSAPSSO2 cookie must come on the
                    // first response.
                    webRequest1.AllowAutoRedirect = false;
                    webRequest1.Credentials = new System.Net.NetworkCredential(userName, pwd);
                }
                else if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.BasicAuthCred))
                {
                    logger.Debug("SSOTicket - using BasicAuthCred");
                    //Create a uri
                    Uri uri = new Uri(ticketIssuerURL);
                    string url = uri.Scheme + "://" + uri.Authority;
                    logger.Debug("SSOTicket - using BasicAuthCred. Url = " + url);
                    //Access the CredentialCache
                    System.Net.CredentialCache myNetworkCredentialcache = new System.Net.CredentialCache();
                    myNetworkCredentialcache.Add(
                       new Uri(url),
                       SystemSetting.GetSetting(SystemSetting.SettingKey.SSOAuthMethod),
                       new System.Net.NetworkCredential(userName, pwd, doman)
                    );
                    webRequest1.Credentials = myNetworkCredentialcache;
                }

                // With no credentials configured and no cookie in the response, this also ends in
                // the missing-cookie exception.
                using (System.Net.HttpWebResponse webResponse1 = (System.Net.HttpWebResponse)webRequest1.GetResponse())
                {
                    if (webResponse1.Cookies[MYSAPSSO2] == null)
                        throw new Exception(string.Format(Resources.BLayerCommon.SAPSettings_GetSSOTicket_Cannot_authenticate_user__0____MYSAPSS02_cookie_was_not_found, userName));

                    HttpContext.Current.Session[LOGIN_TICKET] = webResponse1.Cookies[MYSAPSSO2].Value;
                    return true;
                }
            }
            catch (Exception ex)
            {
                logger.WarnException(Resources.BLayerCommon.SAPSettings_GetSSOTicket_Error_getting_SSO_Ticket___ + ex.Message, ex);
                throw new LogonTicketException(ex.Message);
            }
        }

        public static AdminDS.tblAuthMethodDataTable GetAuthMethods()
        {

            BLayerCommon.AdminDSTableAdapters.tblAuthMethodTableAdapter ta = new BLayerCommon.AdminDSTableAdapters.tblAuthMethodTableAdapter();

            AdminDS.tblAuthMethodDataTable DT = new AdminDS.tblAuthMethodDataTable();
            ta.Fill(DT);
            return DT;
        }


        /// <summary>
        /// Reads the whole tblSAPConnection table from the database on each call, without using the
        /// static cache.
        /// </summary>
        public AdminDS.tblSAPConnectionDataTable GetSettings()
        {

            AdminDSTableAdapters.tblSAPConnectionTableAdapter ta = new AdminDSTableAdapters.tblSAPConnectionTableAdapter();
            AdminDS.tblSAPConnectionDataTable sapConnectionSetting = new AdminDS.tblSAPConnectionDataTable();
            ta.Fill(sapConnectionSetting);
            return sapConnectionSetting;

        }

        /// <summary>
        /// Overwrites row 0 when one exists and otherwise inserts a new row, so the table is kept
        /// at one used row. The password is stored as given, while readers pass it through
        /// Encryption.Decrypt, so the caller supplies it in that stored form. The returned list is
        /// always empty.
        /// </summary>
        public List<ValidationMsg> UpdateSettings(string connectionType, string Server, string SystemNo, string Client, string SystemUser, string SystemUserPwd, int pollSAPMinutes, AuthMethod webAuthMethod, AuthMethod mobileAuthMethod, string netweaverURL, string msHost, string systemId, string logonGroup)
        {
            List<ValidationMsg> errorList = new List<ValidationMsg>();
            if (errorList.Count > 0)
                return errorList;

            AdminDSTableAdapters.tblSAPConnectionTableAdapter ta = new AdminDSTableAdapters.tblSAPConnectionTableAdapter();

            // Reloaded from the database rather than taken from the cached SapConnRow, so the
            // update applies to current data.
            AdminDS.tblSAPConnectionDataTable sapConnectionSetting = GetSettings();

            if (sapConnectionSetting.Rows.Count > 0)
            {
                AdminDS.tblSAPConnectionRow row = (AdminDS.tblSAPConnectionRow)sapConnectionSetting.Rows[0];
                row.Server = Server;
                row.Client = Client;
                row.SystemUser = SystemUser;
                row.SystemUserPwd = SystemUserPwd;
                row.SystemNo = SystemNo;
                row.PollSAPMinutes = pollSAPMinutes.ToString();
                row.WebAuthMethod = (int)webAuthMethod;
                row.MobileAuthMethod = (int)mobileAuthMethod;
                row.NetweaverURL = netweaverURL;
                row.ConnectionType = connectionType;
                row.MSHost = msHost;
                row.LogonGroup = logonGroup;
                row.SystemId = systemId;
                ta.Update(sapConnectionSetting);
            }
            else
            {
                // The Insert arguments follow the adapter's column order, which differs from the
                // order of this method's parameters.
                ta.Insert(Server, SystemNo, Client, SystemUser, SystemUserPwd, pollSAPMinutes.ToString(), netweaverURL, (int)webAuthMethod, (int)mobileAuthMethod, msHost, systemId, logonGroup, connectionType.ToString());
            }

            // Both caches are cleared after the write so the next MasterConnection or SapConnRow
            // read uses the new values.
            ClearMasterConnection();
            ClearSapConnectionRow();
            logger.Info(Resources.BLayerCommon.SAPSettings_UpdateSettings_SAP_Settings_successfully_updated);

            return errorList;
        }

        /// <summary>
        /// Reads the system user's LANGU default through BAPI_USER_GET_DETAIL and caches it. When
        /// the call fails or returns an empty value, "EN" is returned without caching, so the next
        /// call tries SAP again.
        /// </summary>
        public static string GetDefaultLanguage()
        {
            if (Language.Length > 0)
                return Language;
            // Errors are logged and swallowed here; the fallback below supplies the result.
            try
            {
                SAP.Middleware.Connector.IRfcFunction bapi_user_get_detail = GetRfcDestination.Repository.CreateFunction("BAPI_USER_GET_DETAIL");
                bapi_user_get_detail.SetValue("USERNAME", SapConnRow.SystemUser);
                bapi_user_get_detail.Invoke(GetRfcDestination);

                Language = bapi_user_get_detail.GetStructure("DEFAULTS").GetString("LANGU");
            }
            catch (Exception ex)
            {
                logger.LogException(NLog.LogLevel.Error, ex.Message, ex);
            }

            if (Language.Length == 0)
                return "EN";

            return Language;
        }

        private SAP.Middleware.Connector.RfcRepository GetRfcRespository
        {
            get 
            {
                return SAPSettings.GetRfcDestination.Repository;
            }
        }

        /// <summary>
        /// Each read builds the system-user parameters and asks RfcDestinationManager for a
        /// destination. Exceptions are rethrown to the caller.
        /// </summary>
        public static SAP.Middleware.Connector.RfcDestination GetRfcDestination
        {
            get
            {
                try
                {
                    return SAP.Middleware.Connector.RfcDestinationManager.GetDestination(GetParameters(SapConnRow));
                }
                catch (Exception ex)
                {
                    throw ex;                    
                }


            }
        }


        /// <summary>
        /// Any ConnectionType other than the application-server string uses the message-server
        /// parameters; unlike MasterConnection, no unknown value throws here.
        /// </summary>
        private static SAP.Middleware.Connector.RfcConfigParameters GetParameters(AdminDS.tblSAPConnectionRow SapConnRow)
        {

            SAP.Middleware.Connector.RfcConfigParameters parms = new SAP.Middleware.Connector.RfcConfigParameters();
            // Every call uses the same NAME, so all system-account destinations share one
            // configuration name.
            parms.Add("NAME", "SAPSYSTEMUSER");
            if (SapConnRow.ConnectionType == AppServerConnectionType)
            {
                parms.Add("ASHOST", SapConnRow.Server);
                parms.Add("SYSNR", SapConnRow.SystemNo);
            }
            else
            {
                parms.Add("MSHOST", SapConnRow.MSHost);
                parms.Add("GROUP", SapConnRow.LogonGroup);
                parms.Add("SYSID", SapConnRow.SystemId);
            }
            parms.Add("USER", SapConnRow.SystemUser);
            parms.Add("PASSWD", Encryption.Decrypt(SapConnRow.SystemUserPwd));
            parms.Add("CLIENT", SapConnRow.Client);
            parms.Add("POOL_SIZE", "5");
            parms.Add("MAX_POOL_SIZE", "50");            
            parms.Add("IDLE_TIMEOUT", "600");
            return parms;
        }

        /// <summary>
        /// Creates a destination for one user's logon; AuthMethod decides which credentials it
        /// carries.
        /// </summary>
        public SAP.Middleware.Connector.RfcDestination GetUserRfcDestination(AuthMethod authMethod, String userName, String pwd, HttpRequest request)
        {
            return SAP.Middleware.Connector.RfcDestinationManager.GetDestination(GetParameters(SapConnRow, authMethod, userName, pwd, request));
        }

        private SAP.Middleware.Connector.RfcConfigParameters GetParameters(AdminDS.tblSAPConnectionRow SapConnRow, AuthMethod authMethod, String userName, String pwd, HttpRequest request)
        {
            SAP.Middleware.Connector.RfcConfigParameters parms = new SAP.Middleware.Connector.RfcConfigParameters();
            // Appending a new GUID gives every call a distinct destination name, so one user's
            // settings never replace another's. For example, "jdoe" gets "jdoe" followed by 36
            // GUID characters.
            parms.Add("NAME", userName + Guid.NewGuid().ToString());
            // The short idle timeout and the MAX_POOL_SIZE of 25 below keep these per-call pools
            // small, compared with 600 and 50 for the system destination.
            parms.Add("IDLE_TIMEOUT", "5");

            if (SapConnRow.ConnectionType == AppServerConnectionType)
            {
                parms.Add("ASHOST", SapConnRow.Server);
                parms.Add("SYSNR", SapConnRow.SystemNo);
            }
            else
            {
                parms.Add("MSHOST", SapConnRow.MSHost);
                parms.Add("GROUP", SapConnRow.LogonGroup);
                parms.Add("SYSID", SapConnRow.SystemId);
            }
            // Logon ticket methods reuse the session ticket when present, fetching it with the
            // Windows identity or with the supplied credentials.
            switch (authMethod)
            {
                case AuthMethod.SAPLogonTicket:
                    if (System.Web.HttpContext.Current.Session[LOGIN_TICKET] == null)
                    {
                        System.Web.HttpContext.Current.Session[LOGIN_TICKET] = GetSSOTicket(SapConnRow.NetweaverURL);
                    }
                    parms.Add(MYSAPSSO2, (String)System.Web.HttpContext.Current.Session[LOGIN_TICKET]);
                    break;

                case AuthMethod.SAPLogonTicketWindowsAuth:
                    if (System.Web.HttpContext.Current.Session[LOGIN_TICKET] == null)
                    {
                        GetSSOTicket(userName, pwd);
                    }
                    parms.Add(MYSAPSSO2, (String)System.Web.HttpContext.Current.Session[LOGIN_TICKET]);
                    break;

                case AuthMethod.UserNamePwd:
                    parms.Add("USER", userName);
                    parms.Add("PASSWD", pwd);
                    break;

                // SystemAccount, X509Cert and any unnamed value log on as the stored system user
                // with its decrypted password.
                default:
                    parms.Add("USER", SapConnRow.SystemUser);
                    parms.Add("PASSWD", Encryption.Decrypt(SapConnRow.SystemUserPwd));
                    break;

            }
            parms.Add("CLIENT", SapConnRow.Client);
            parms.Add("POOL_SIZE", "5");
            parms.Add("MAX_POOL_SIZE", "25");            
            return parms;
        }
        #endregion

    }

    /// <summary>
    /// Thrown by both GetSSOTicket overloads; it carries only the message of the underlying
    /// failure.
    /// </summary>
    public class LogonTicketException : Exception
    {
        public LogonTicketException(string message) : base(message) { }
    }
}
