/*
 * Authenticates web users either from single-sign-on cookies already on the request or from a user
 * name and password checked against a configured backend. SiteMinderAuthenticateUser reads the
 * session and user cookie names from system settings, counts missed attempts in the ASP.NET
 * session, and stores the user name and an SAP logon ticket in session. It then confirms that the
 * user is registered and that the ticket opens an SAP connection. AuthenticationUser checks the
 * local user table, raises and enforces a failed-password count and account lock, then dispatches
 * on AuthMethodSet to an SAP, portal or Windows check, with a local Windows account as a fallback
 * for administrators. Each check returns a list of ValidationMsg, and an empty list means success.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.DirectoryServices;
using System.Text;
using System.Web;
using Common.Utility;
using BLayerCommon.SiteMinderAuth;
using NLog;
using BLayerCommon.Resources;

namespace BLayerCommon
{
	public class FormsAuthMethod
	{
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Authentication method. 
        /// </summary>
        public enum AuthMethod { EmailPwd = 0, SAPUserPwd = 1, WindowsUser = 2, PortalUser = 3, SiteMinder = 4, Certificate = 5 };
        /// <summary>
        /// Parsed from the FormAuthMethod setting on each access. Enum.Parse accepts a member name
        /// such as "SAPUserPwd" or a number such as "1", and throws on other text. A numeric string
        /// outside the defined values, such as "9", parses without error and then reaches the
        /// default branch of AuthenticationUser's switch.
        /// </summary>
        public static AuthMethod AuthMethodSet
        {
            get {
                return (AuthMethod)Enum.Parse(typeof(AuthMethod), SystemSetting.GetSetting(SystemSetting.SettingKey.FormAuthMethod));
            }
        }

        /// <summary>
        /// Returns true only when the request carries usable session and user cookies, the user is
        /// registered, and the SAP logon ticket validates. Otherwise it returns false, and
        /// redirectURL points either to the configured login redirect or to an error page under
        /// appPath. userName stays empty on the redirect-to-login path. A live HttpContext with
        /// session state is required, because all state carried between requests is kept there.
        /// </summary>
        public bool SiteMinderAuthenticateUser(System.Web.HttpRequest request, string appPath, out string userName, out string redirectURL)
        {
            redirectURL = string.Empty;
            userName = string.Empty;
            // The headers, server variables and cookie names are dumped only when debug logging is
            // on, so these loops cost nothing at other log levels.
            if (logger.IsDebugEnabled)
            {
                System.Collections.Specialized.NameValueCollection Headers = request.Headers;
                for (int i = 0; i < Headers.Count; i++)
                {
                    string key = Headers.GetKey(i);
                    string value = Headers.Get(i);
                    logger.Debug("Header: " + key + " = " + value);
                }
                System.Collections.Specialized.NameValueCollection ServerVariables = request.ServerVariables;
                for (int i = 0; i < ServerVariables.Count; i++)
                {
                    string key = ServerVariables.GetKey(i);
                    string value = ServerVariables.Get(i);
                    logger.Debug("Server Variables: " + key + " = " + value);
                }
                for (int i = 0; i < request.Cookies.Count; i++)
                {
                    logger.Debug("Cookie: Name = " + request.Cookies[i].Name + " Domain = " + (string.IsNullOrEmpty(request.Cookies[i].Domain) ? "no domain" : request.Cookies[i].Domain));
                }
            }
            logger.Debug("Begin Site Minder Authentication");

            string SMSessionKey = SystemSetting.GetSetting(SystemSetting.SettingKey.SiteMinderSessionKey);
            string SMUserKey = SystemSetting.GetSetting(SystemSetting.SettingKey.SiteMinderUserKey);
            logger.Debug("SMSessionKey =" + SMSessionKey);
            // A session cookie whose value equals the configured logged-out marker is treated the
            // same as a missing cookie. A missing user cookie also takes the redirect path.
            HttpCookie smCookie = request.Cookies.Get(SMSessionKey);
            if (smCookie == null || smCookie.Value == SystemSetting.GetSetting(SystemSetting.SettingKey.SiteMinderLoggedOutKey)
                || request.Cookies[SMUserKey] == null)
            {
                //could not find session
                //if the key is not found then throw an exception and stop
                if (System.Web.HttpContext.Current.Session["SMCounter"] == null)
                {
                    System.Web.HttpContext.Current.Session["SMCounter"] = 0;
                }
                else
                {
                    System.Web.HttpContext.Current.Session["SMCounter"] = (int)System.Web.HttpContext.Current.Session["SMCounter"] + 1;
                }
                // SMCounter is set to 0 on the first miss and rises by one on each further miss,
                // so the exception fires on the fourth consecutive request without the cookies (0,
                // 1, 2, 3). A request that passes the cookie check resets the counter to 0.
                if ((int)System.Web.HttpContext.Current.Session["SMCounter"] == 3)
                {
                    throw new Exception("Failed multiple attempts to get SiteMinder keys");
                }
                logger.Debug("SMCounter session value = " + System.Web.HttpContext.Current.Session["SMCounter"]);
                logger.Info("SiteMinder information not found - redirecting to Portal for user to login");
                // The caller is expected to send the browser to this configured address so the
                // user can log in.
                redirectURL = SystemSetting.GetSetting(SystemSetting.SettingKey.SiteMinderRedirect);
                return false;
            }
            else
            {
                // The reset means a later run of misses starts counting again from zero.
                System.Web.HttpContext.Current.Session["SMCounter"] = 0;
                //check if the Http Header (Cookie) contains the siteminder user name
                if (request.Cookies[SMUserKey] == null)
                {
                    throw new Exception("User Name Cookie (" + SMUserKey + ") from siteminder not found in request");
                }
                // The user name is kept in session and is read back below to give the value
                // returned in userName, so both ticket branches end with the same value.
                System.Web.HttpContext.Current.Session["SM_USER_NAME"] = request.Cookies[SMUserKey].Value;

                // If the browser already holds an MYSAPSSO2 cookie, its value is reused as the SAP
                // logon ticket, and the cookie object itself is also kept in session.
                if (request.Cookies["MYSAPSSO2"] != null)
                {
                    logger.Debug("SAP Login Ticket found in initial request");
                    System.Web.HttpContext.Current.Session["SAPLogonTicket"] = request.Cookies["MYSAPSSO2"].Value;
                    System.Web.HttpContext.Current.Session["SAPLogonTicketCookie"] = request.Cookies["MYSAPSSO2"];
                    System.Web.HttpContext.Current.Session["SM_USER_NAME"] = request.Cookies[SMUserKey].Value;
                }
                else
                {
                    //Get the portal credentials from SiteMinder domain cookie so its passed to ABAP (via MYSAPSSO2 cookie)

                    Auth MySSOWebSerivice = new Auth();
                    // When the SiteMinderDomain setting is empty, the domain of the incoming
                    // session cookie is used. An empty cookie path falls back to "/". These values
                    // are passed to GetSSOTicket along with the Netweaver URL and the session
                    // cookie name and value, and the ticket string it returns is stored in
                    // session.
                    string cookieDomain = string.IsNullOrEmpty(SystemSetting.GetSetting(SystemSetting.SettingKey.SiteMinderDomain)) ? smCookie.Domain : SystemSetting.GetSetting(SystemSetting.SettingKey.SiteMinderDomain);
                    string cookiePath = string.IsNullOrEmpty(smCookie.Path) ? "/" : smCookie.Path;
                    
                    logger.Debug("Begin call to get SAP Logon ticket");
                    string SAPLogonTicket = MySSOWebSerivice.GetSSOTicket(request.Cookies[SMUserKey].Value, 
                        SAPSettings.SapConnRow.NetweaverURL, "MYSAPSSO2", smCookie.Name, smCookie.Value, cookieDomain, cookiePath);
                    logger.Debug("SAP Logon Ticket call finished.");
                    System.Web.HttpContext.Current.Session["SAPLogonTicket"] = SAPLogonTicket;
                }
                logger.Debug("User " + userName + "  found in the request cookie.");

                //check if the siteminder user is an actual registered user
                User UserInfo = new User();
                userName = System.Web.HttpContext.Current.Session["SM_USER_NAME"].ToString();
                if (UserInfo.Exists(userName))
                {
                    //check sapssologonticket
                    List<ValidationMsg> valMsgs = ValidateSAPLogonTicketConnection(userName, request);
                    // ValidateSAPLogonTicketConnection returns an empty list only when an SAP
                    // connection built with the SAPLogonTicket method opens. Any failure there
                    // sends the caller to the SiteMinderAuthLoginTicket error page.
                    if (valMsgs.Count == 0)
                    {
                        return true;
                    }
                    else
                    {
                        logger.Error("User " + userName + "  provided SAP Logon ticket via request cookie however it was not validated by SAP");
                        redirectURL = appPath + "resources/ErrorPage.aspx?id=SiteMinderAuthLoginTicket";
                    }
                    
                }
                else
                {
                    // A valid cookie is not enough on its own: a user absent from the local user
                    // table is sent to the UnregisteredUser error page.
                    logger.Info("User " + userName + "  provided siteminder authentication however they are not a registered user");
                    redirectURL = appPath + "resources/ErrorPage.aspx?id=UnregisteredUser";
                }
                return false;
            }
        }

		/// <summary>
		/// Returns true only when valMsgs ends up empty, and the order of steps matters. Empty
		/// input is rejected before any lookup. An unknown user may be registered as an
		/// administrator from a local Windows account. The failed count is raised before any
		/// password check and reset only on success. A locked or over-limit account is refused
		/// before the backend is contacted. The method throws for EmailPwd and for any value
		/// without a case.
		/// </summary>
		public bool AuthenticationUser(string userName, string pwd, HttpRequest request, out List<ValidationMsg> valMsgs)
		{
			valMsgs = new List<ValidationMsg>();

			User UserInfo = new User();

			// Only the empty string is rejected here. A null argument is not equal to
			// string.Empty, so it passes on to the user lookup.
			if (userName == string.Empty || pwd == string.Empty)
			{
				valMsgs.Add(new ValidationMsg("AuthenticationUser", EventLogEntryType.Error, "User name and password are required. Please try again."));
				return false;
			}

			if (!UserInfo.Exists(userName))
			{
				//Investigate registering the user. Because local users may not know their sf login pwd or email address they aren't an issue.
				//Database table isn't up to date so can't rely on active/not active anyway
				//So different rule ... is local windows user registered ... no, register them as an admin
				//With auth permissions this task can be taken care of 
				if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.CheckRegisterLocalUser) && ValidateLocalWindowsUser(userName, pwd, out valMsgs))
				{
                    // Reached only when CheckRegisterLocalUser is on and the name and password log
                    // on as a Windows account on this machine. The new user is inserted as an
                    // administrator and then continues through the normal checks below.
                    new User().InsertAdministrator(userName);
				}
				else
				{
					// When the local check ran and failed, valMsgs already holds its error through
					// the out parameter, so this adds a second message. When the setting is off,
					// this is the only message.
					valMsgs.Add(new ValidationMsg("AuthenticationUser", EventLogEntryType.Error, "User account not found or password was incorrect."));
					return false;
				}
			}
            UserProfile.tblUserRow UserRowInfo = UserInfo.GetByName(userName);

            //Now increment the failed pwd cound ... but this is then sorted later on the presence of a work ticket.
            UserInfo.IncrementPwdFailedCount(UserRowInfo.UserId, (UserRowInfo.IsPwdFailedCountNull() ? 1 : UserRowInfo.PwdFailedCount + 1));

			// An AccountStatus of 1 is treated as locked, and a null status counts as unlocked.
			if (!UserRowInfo.IsAccountStatusNull() && UserRowInfo.AccountStatus == 1)
			{
				valMsgs.Add(new ValidationMsg("AccountLocked", EventLogEntryType.Error, "This account is locked. Please contact your administrator."));
				return false;
			}

			//Need refresh of UserRowInfo
			UserRowInfo = UserInfo.GetByName(userName);
			// The row is re-read so that PwdFailedCount includes the increment just written. The
			// account locks only when the count exceeds the limit. With MaxFailedPwdAttempt set to
			// 3, a stored count of 3 becomes 4 on this attempt and the account locks, while a
			// count that reaches exactly 3 still proceeds to the password check.
			if (UserRowInfo.PwdFailedCount > SystemSetting.GetSetting(SystemSetting.SettingKeyInt.MaxFailedPwdAttempt))
			{
				UserInfo.LockAccountStatus(UserRowInfo.UserId);
                logger.Warn("User account locked due to too many failed attempts - " + UserRowInfo.UserName);
				valMsgs.Add(new ValidationMsg("AccountLocked", EventLogEntryType.Error, "You have exceeded the allowable number of attempts and this account is now locked. Please contact your administrator."));
				return false;
			}

			// Each case fills valMsgs from its backend check. An administrator whose backend check
			// fails is still let in if the same name and password log on as a local Windows
			// account on this machine.
			AuthMethod AuthenticateMethod = AuthMethodSet;

			switch (AuthenticateMethod)
			{
				case AuthMethod.SAPUserPwd:
					valMsgs = ValidateSAPUserPwdConnection(userName,pwd, request);
                    // The local-admin fallback and the SAP password-status check are exclusive. An
                    // administrator who fails SAP gets only the local check. A non-administrator
                    // who fails SAP gets neither. Anyone whom SAP accepts, administrators
                    // included, then gets CheckPasswordStatus.
                    if (valMsgs.Count > 0 && UserRowInfo.RoleId == UserRolePermissionEnum.Admin)
                    {
                        List<ValidationMsg> LocalValMsgs;
                        
                        //See if the user exists as a local admin
                        if (ValidateLocalWindowsUser(userName, pwd, out LocalValMsgs))
                        {
                            //Account is a local admin account - so its ok then ... 
                            valMsgs.Clear();
                        }
                    }
                    else
                    {
                        //validate if the sap user is locked
                        if (valMsgs.Count == 0)
                        {
                            ValidationMsg CheckPassword;
                            // When CheckPasswordStatus reports a problem through its out message,
                            // that message becomes the only entry in valMsgs, which fails the
                            // login.
                            if (!new SAPUser().CheckPasswordStatus(userName, out CheckPassword))
                            {
                                valMsgs.Add(CheckPassword);
                            }
                        }
                    }
					if (valMsgs.Count == 0)
					{
						UserInfo.ResetPwdFailedCount(UserRowInfo.UserId);
					}
                    return (valMsgs.Count == 0);

                case AuthMethod.PortalUser:
                    // Portal login counts as successful when SAPSettings.GetSSOTicket returns
                    // without throwing.
                    valMsgs = ValidatePortalUser(userName, pwd);
                    if (valMsgs.Count > 0 && UserRowInfo.RoleId == UserRolePermissionEnum.Admin)
                    {
                        List<ValidationMsg> LocalValMsgs;
                        if (ValidateLocalWindowsUser(userName, pwd, out LocalValMsgs))
                        {
                            valMsgs.Clear();
                        }
                    }
                    if (valMsgs.Count == 0)
                    {
                        UserInfo.ResetPwdFailedCount(UserRowInfo.UserId);
                    }
                    return (valMsgs.Count == 0);

                case AuthMethod.EmailPwd:
					// EmailPwd has no check implemented here, so this case always throws.
					throw new Exception("AuthMethod.WindowsUser not supported");
				case AuthMethod.WindowsUser:
					// The WindowsAuthDomain value is used only by the impersonation branch of
					// ValidateWindowsUserConnection. The LDAP branch binds to the
					// WindowsAuthLdapPath setting instead.
					var domainName = SystemSetting.GetSetting(SystemSetting.SettingKey.WindowsAuthDomain);
					valMsgs=ValidateWindowsUserConnection(domainName, userName, pwd);
					if (valMsgs.Count > 0 && UserRowInfo.RoleId == UserRolePermissionEnum.Admin)
                    {
                        List<ValidationMsg> LocalValMsgs;
                        //See if the user exists as a local admin
                        if (ValidateLocalWindowsUser( userName, pwd, out LocalValMsgs))
                        {
                            //Account is a local admin account - so its ok then ... 
                            valMsgs.Clear();
                        }
                    }
					if (valMsgs.Count == 0)
					{
						UserInfo.ResetPwdFailedCount(UserRowInfo.UserId);
					}
                    return (valMsgs.Count == 0);

				default:
					// Reached for enum values with no case, namely SiteMinder and Certificate, and
					// for a number parsed from the setting that matches no member.
					throw new Exception("Unknow authentication method set");
			}


		}


		private List<ValidationMsg> ValidateEmailPwdConnection(string userName, string pwd)
		{
			List<ValidationMsg> valMsgs = new List<ValidationMsg>();
			User UserInfo = new User();

			return valMsgs;
		}

        /// <summary>
        /// Tests the credentials by opening and immediately closing an SAP connection built with
        /// the UserNamePwd method. Every exception, including the specific connector and
        /// logon-ticket ones, produces the same single generic message, so callers cannot tell a
        /// bad password from a communication failure. The details go only to the log. The test
        /// client is disposed in every outcome.
        /// </summary>
        private List<ValidationMsg> ValidateSAPUserPwdConnection(string userName, string pwd, HttpRequest request)
        {
            List<ValidationMsg> valMsgs = new List<ValidationMsg>();
            SAPConnectorCommon.F4Request testClient = new SAPConnectorCommon.F4Request();
            try
            {
                SAPSettings SAP = new SAPSettings();
                testClient.ConnectionString = SAP.GetAuthorisationConnectionString(SAPSettings.AuthMethod.UserNamePwd, userName, pwd, request,true);
                testClient.Connection.Open();
                testClient.Connection.Close();
            }
            catch (SAP.Connector.RfcCommunicationException ex)
            {
                valMsgs.Add(new ValidationMsg("ValidateSAPUserPwdConnection", EventLogEntryType.Error, "User account not found or password was incorrect."));
                logger.ErrorException(ex.Message, ex);
                return valMsgs;
            }
            catch (SAP.Connector.RfcLogonException ex)
            {
                valMsgs.Add(new ValidationMsg("ValidateSAPUserPwdConnection", EventLogEntryType.Error, "User account not found or password was incorrect."));
                logger.ErrorException(ex.Message, ex);
                return valMsgs;
            }
            catch (LogonTicketException ex)
            {
                valMsgs.Add(new ValidationMsg("ValidateSAPUserPwdConnection", EventLogEntryType.Error, "User account not found or password was incorrect."));
                logger.ErrorException(ex.Message, ex);
                return valMsgs;
            }
            catch (Exception ex)
            {
                valMsgs.Add(new ValidationMsg("ValidateSAPUserPwdConnection", EventLogEntryType.Error, "User account not found or password was incorrect."));
                logger.ErrorException(ex.Message, ex);
                return valMsgs;
            }
            finally
            {
                testClient.Dispose();
            }
            return valMsgs;
        }

        /// <summary>
        /// Performs the same open-and-close connection test as ValidateSAPUserPwdConnection, but
        /// uses the SAPLogonTicket method with an empty password and hands the request to
        /// GetAuthorisationConnectionString. Failures likewise collapse into one generic message.
        /// </summary>
        private List<ValidationMsg> ValidateSAPLogonTicketConnection(string userName, HttpRequest request)
        {
            List<ValidationMsg> valMsgs = new List<ValidationMsg>();
            SAPConnectorCommon.F4Request testClient = new SAPConnectorCommon.F4Request();
            try
            {
                SAPSettings SAP = new SAPSettings();
                testClient.ConnectionString = SAP.GetAuthorisationConnectionString(SAPSettings.AuthMethod.SAPLogonTicket, userName, string.Empty, request);
                logger.Debug("ValidateSAPLogonTicketConnection - begin open connection");
                testClient.Connection.Open();
                logger.Debug("ValidateSAPLogonTicketConnection - finish open connection");
                testClient.Connection.Close();
            }
            catch (SAP.Connector.RfcCommunicationException ex)
            {
                valMsgs.Add(new ValidationMsg("ValidateSAPLogonTicketConnection", EventLogEntryType.Error, "User account not found or password was incorrect."));
                logger.ErrorException(ex.Message, ex);
                return valMsgs;
            }
            catch (SAP.Connector.RfcLogonException ex)
            {
                valMsgs.Add(new ValidationMsg("ValidateSAPLogonTicketConnection", EventLogEntryType.Error, "User account not found or password was incorrect."));
                logger.ErrorException(ex.Message, ex);
                return valMsgs;
            }
            catch (LogonTicketException ex)
            {
                valMsgs.Add(new ValidationMsg("ValidateSAPLogonTicketConnection", EventLogEntryType.Error, "User account not found or password was incorrect."));
                logger.ErrorException(ex.Message, ex);
                return valMsgs;
            }
            catch (Exception ex)
            {
                valMsgs.Add(new ValidationMsg("ValidateSAPLogonTicketConnection", EventLogEntryType.Error, "User account not found or password was incorrect."));
                logger.ErrorException(ex.Message, ex);
                return valMsgs;
            }
            finally
            {
                testClient.Dispose();
            }
            return valMsgs;
        }

        /// <summary>
        /// When WindowsAuthMethod is "LDAP", the directory entry binds with the user's own name and
        /// password. The search forces that bind, so a wrong password surfaces as an exception. A
        /// FindOne that returns no match is not counted as a failure. Otherwise, constructing an
        /// impersonation context for the given domain, name and password is the test, and the
        /// context is disposed straight away. Either kind of failure adds one generic message.
        /// </summary>
        private List<ValidationMsg> ValidateWindowsUserConnection(string domain, string userName, string pwd)
        {
            List<ValidationMsg> valMsgs = new List<ValidationMsg>();

            if (SystemSetting.GetSetting(SystemSetting.SettingKey.WindowsAuthMethod) == "LDAP")
            {
                DirectoryEntry ldapEntry = new DirectoryEntry(SystemSetting.GetSetting(SystemSetting.SettingKey.WindowsAuthLdapPath),
                    userName, pwd);
                try
                {
                    DirectorySearcher Searcher = new DirectorySearcher(ldapEntry);
                    // The name is escaped so that characters with special meaning in an LDAP
                    // filter are matched literally.
                    Searcher.Filter = "(sAMAccountName=" + EscapeLdapFilterValue(userName) + ")";
                    Searcher.FindOne();
                }
                catch (Exception ex)
                {
                    string ErrorMsg = "The user name or password is incorrect.";
                    valMsgs.Add(new ValidationMsg("Validate Windows User Connection", EventLogEntryType.Error, ErrorMsg));
                    logger.Warn(ex.Message, ex);
                    return valMsgs;
                }
                finally
                {
                    ldapEntry.Close();
                }
            }
            else
            {
                Common.Security.WindowsImpersonationContextFacade ImpersonationContext = null;
                try
                {
                    ImpersonationContext = new Common.Security.WindowsImpersonationContextFacade(domain, userName, pwd);
                }
                catch (Exception ex)
                {
                    string ErrorMsg = "The user name or password is incorrect.";
                    valMsgs.Add(new ValidationMsg("Validate Windows User Connection", EventLogEntryType.Error, ErrorMsg));
                    logger.Warn(ex.Message, ex);
                    return valMsgs;
                }
                finally
                {
                    if (ImpersonationContext != null)
                        ImpersonationContext.Dispose();
                }        
            }
            return valMsgs;
        }

        /// <summary>
        /// Replaces each backslash, asterisk, parenthesis and NUL with a backslash followed by its
        /// two-digit hex code. For example, "a*b" becomes "a\2ab" and "x(y)" becomes "x\28y\29".
        /// Other characters pass through unchanged, and null or empty input is returned as is.
        /// </summary>
        private static string EscapeLdapFilterValue(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            StringBuilder escaped = new StringBuilder();
            foreach (char c in value)
            {
                switch (c)
                {
                    case '\\': escaped.Append("\\5c"); break;
                    case '*': escaped.Append("\\2a"); break;
                    case '(': escaped.Append("\\28"); break;
                    case ')': escaped.Append("\\29"); break;
                    case '\0': escaped.Append("\\00"); break;
                    default: escaped.Append(c); break;
                }
            }
            return escaped.ToString();
        }

        /// <summary>
        /// Returns true when the name and password log on as an account on this machine, tested by
        /// constructing an impersonation context for Environment.MachineName. On failure, the
        /// exception text goes into a single ValidationMsg in response and the method returns
        /// false.
        /// </summary>
        private bool ValidateLocalWindowsUser(string userName, string pwd, out List<ValidationMsg> response)
        {
            response = new List<ValidationMsg>();

            Common.Security.WindowsImpersonationContextFacade ImpersonationContext = null;
            try
            {
                ImpersonationContext = new Common.Security.WindowsImpersonationContextFacade(System.Environment.MachineName, userName, pwd);
                ImpersonationContext.Dispose();
            }
            catch (Exception ex)
            {
                string ErrorMsg = ex.Message;
                if (Resources.BLayerCommon.CacheEngineBase_ValidateUserConnection_Exception_getting_SSO_Login_ticket___ + ErrorMsg == string.Empty)
                {
                    ErrorMsg = Resources.BLayerCommon.CacheEngineBase_ValidateUserConnection_Unknown_Error;
                }
                response.Add(new ValidationMsg(Resources.BLayerCommon.CacheEngineBase_ValidateUserConnection_Validate_User_Connection, EventLogEntryType.Error, ErrorMsg));
                logger.Info(ex.Message, ex);
                return (response.Count == 0);
            }
            finally
            {
                if (ImpersonationContext != null)
                    ImpersonationContext.Dispose();
            }
            return (response.Count == 0);
        }

        /// <summary>
        /// Used to get the cookie from the HTTP portal (using a web serivce). Username & password is the SF login
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="pwd"></param>
        /// <returns></returns>
        private List<ValidationMsg> ValidatePortalUser(string userName, string pwd)
        {
            List<ValidationMsg> valMsgs = new List<ValidationMsg>();

            try
            {
                SAPSettings SAP = new SAPSettings();
                // The returned ticket is discarded; success means only that no exception was
                // thrown. Any exception becomes one generic message, and the detail is logged as a
                // warning.
                SAP.GetSSOTicket(userName, pwd);
            }
            catch (Exception ex)
            {
                valMsgs.Add(new ValidationMsg("ValidateSAPUserPwdConnection", EventLogEntryType.Error, "User account not found or password was incorrect."));
                logger.WarnException("Unable to call portal for logon ticket", ex);
            }
            
            return valMsgs;
        }
	}
}
