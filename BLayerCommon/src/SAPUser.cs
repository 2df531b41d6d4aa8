/*
 * Reads SAP user data on behalf of the web layer: the password state of a user and a small profile
 * with name and e-mail address. Both calls go through the system-account connection settings of
 * SAPSettings. Profiles are cached in a static list shared across requests and reused for five
 * minutes after they are read. GetProfile fills a cache entry from BAPI_USER_GET_DETAIL and
 * replaces any older entry with the same user name.
 */
using System;
using System.Security;
using System.Security.Principal;
using System.Security.Authentication;
using System.Security.Permissions;
using System.Collections.Generic;
using SAP.Middleware.Connector;
using Common.Utility;
using Common.Security;
using dsUserGetDetails = global::UserGetDetails;

namespace BLayerCommon
{
    /// <summary>
    /// Holds no instance state; all shared data is in the static profile list.
    /// </summary>
    public class SAPUser
    {
        private static readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// A process-wide cache keyed by exact, case-sensitive user name, holding at most one entry
        /// per name after a refresh.
        /// </summary>
        internal static List<SAPUserProfile> sapUsers = new List<SAPUserProfile>();
        /// <summary>
        /// Returns false only when SUSR_USER_PASSWORD_STATUS_GET reports PWDSTATE 1, 2 or 3, each
        /// with its own message. Other states return true with a null msg.
        /// </summary>
        public bool CheckPasswordStatus(string sapUserName, out ValidationMsg msg)
        {
            try
            {
                // When the CheckPwdStatus setting is off, no SAP call is made and the user is
                // always accepted.
                if (!SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.CheckPwdStatus))
                {
                    logger.Debug("Check Password Status process turned off");
                    msg = null;
                    return true;
                }

                logger.Debug("Check Password Status process started");
                SAP.Middleware.Connector.IRfcFunction susr_user_password = SAPSettings.GetRfcDestination.Repository.CreateFunction("SUSR_USER_PASSWORD_STATUS_GET");
                // The name is upper-cased before the call, so "jdoe" is looked up as "JDOE".
                susr_user_password.SetValue("USERNAME", sapUserName.ToUpper());
                logger.Debug("Check Password Status process - call SUSR_USER_PASSWORD_STATUS_GET start");
                susr_user_password.Invoke(SAPSettings.GetRfcDestination);
                logger.Debug("Check Password Status process - call SUSR_USER_PASSWORD_STATUS_GET end");

                int pwdStatus = susr_user_password.GetInt("PWDSTATE");
                logger.Debug("Check Password Status process - call SUSR_USER_PASSWORD_STATUS_GET Password status = " + pwdStatus);
                switch (pwdStatus)
                {
                    case 1:
                        msg = new ValidationMsg("CheckPasswordStatus", System.Diagnostics.EventLogEntryType.Error, "Your temporary password must first be changed via the SAP GUI.");
                        return false;
                    case 2:
                        msg = new ValidationMsg("CheckPasswordStatus", System.Diagnostics.EventLogEntryType.Error, "Your password has expired and must be changed via the SAP GUI.");
                        return false;
                    case 3:
                        msg = new ValidationMsg("CheckPasswordStatus", System.Diagnostics.EventLogEntryType.Error, "Your password does not meet the password policy requirements. It must be changed via the SAP GUI.");
                        return false;
                    default:
                        msg = null;
                        return true;
                }
            }
            catch (Exception ex)
            {
                logger.LogException(NLog.LogLevel.Error, ex.Message, ex);
                msg = new ValidationMsg("CheckPasswordStatus", System.Diagnostics.EventLogEntryType.Error, ex.Message);
                return true;
            }
        }




        /// <summary>
        /// Returns the cached profile when it is no more than five minutes old. Otherwise it reads
        /// the user from SAP under a lock and caches a new entry. Returns false when SAP reports an
        /// error or any exception occurs.
        /// </summary>
        public bool GetProfile(string sapUserName, out SAPUserProfile sapUserProfile)
        {
            try
            {
                sapUserProfile = sapUsers.Find(user => user.UserName == sapUserName);

                // Freshness example: an entry recorded at 10:00 is reused up to and including
                // 10:05 and refreshed after that.
                if (sapUserProfile != null && sapUserProfile.RecordDate.AddMinutes(5) >= DateTime.Now)
                    return true;

                if (sapUserProfile == null || (sapUserProfile != null && sapUserProfile.RecordDate.AddMinutes(5) < DateTime.Now))
                {
                    // The cache lookup above runs outside the lock; only the SAP call and the list
                    // update are serialised.
                    lock (sapUsers)
                    {
                        dsUserGetDetails.UserGetDetails bdgu = new dsUserGetDetails.UserGetDetails();
                        // This uses the pooled SAP.Connector master connection, not an RFC
                        // destination; it is handed back to the pool right after the BAPI call.
                        bdgu.Connection = SAPSettings.MasterConnection;
                        dsUserGetDetails.BAPIGROUPSTable GROUP = null;
                        dsUserGetDetails.BAPIPARAMTable PARAMETER = null;
                        dsUserGetDetails.BAPIPARAM1Table PARAMETER1 = null;
                        dsUserGetDetails.BAPIPROFTable PROFILES = null;
                        dsUserGetDetails.BAPIRCVSYSTable RETURN_SYSTEM = null;
                        dsUserGetDetails.BAPIRET2Table RETURN_TABLE = new dsUserGetDetails.BAPIRET2Table();
                        
                        dsUserGetDetails.BAPIUSEXTIDPARTTable USEREXTIDPARTTABLE = null;
                        dsUserGetDetails.BAPIUSEXTIDHEADTable USEREXTIDHEADTABLE = null;

                        //Address
                        dsUserGetDetails.BAPIADDR3 ADDRESS = new dsUserGetDetails.BAPIADDR3();
                        dsUserGetDetails.BAPIALIAS USERALIAS = new dsUserGetDetails.BAPIALIAS();
                        dsUserGetDetails.BAPIUSCOMP COMPANY = new dsUserGetDetails.BAPIUSCOMP();
                        dsUserGetDetails.BAPIDEFAUL DEFAULTS = new dsUserGetDetails.BAPIDEFAUL();
                        dsUserGetDetails.BAPIREFUS REFUSER = new dsUserGetDetails.BAPIREFUS();
                        dsUserGetDetails.BAPISNCU SNC = new dsUserGetDetails.BAPISNCU();
                        dsUserGetDetails.BAPIUCLASSSYSTable SYSTEM = null;
                        dsUserGetDetails.BAPIUCLASS UCLASS = new dsUserGetDetails.BAPIUCLASS();
                        dsUserGetDetails.BAPIADX400Table x400 = null;
                        dsUserGetDetails.BAPIADURITable URL = null;
                        dsUserGetDetails.BAPIADTTXTable TLXTelebox = null;
                        dsUserGetDetails.BAPIADTLXTable TLX = null;
                        dsUserGetDetails.BAPIADTELTable TelephonenumberCommunication = null;
                        dsUserGetDetails.BAPIADSSFTable SSF = null;
                        dsUserGetDetails.BAPIADSMTPTable SMTP = null;
                        dsUserGetDetails.BAPIADRMLTable RML = null;
                        dsUserGetDetails.BAPIADRFCTable RFC = null;
                        dsUserGetDetails.BAPIADPRTTable PrtterAssignment = null;
                        dsUserGetDetails.BAPIADPAGTable Paging = null;
                        dsUserGetDetails.BAPIADFAXTable Faxnumber = null;
                        dsUserGetDetails.BAPICOMREMTable CommunicationData = null;
                        dsUserGetDetails.BAPIAGRTable deails = null;
                        dsUserGetDetails.BAPILOGOND LOGONDATA = new dsUserGetDetails.BAPILOGOND();
                        dsUserGetDetails.BAPIMODDAT MODDATE = new dsUserGetDetails.BAPIMODDAT();
                        dsUserGetDetails.BAPISLOCKD SECURITYPOLICY = new dsUserGetDetails.BAPISLOCKD();

                        // Only the address structure and the RETURN table are read afterwards; the
                        // other out and ref arguments are there to satisfy the proxy signature.
                        bdgu.Bapi_User_Get_Detail("X", sapUserName, out ADDRESS, out USERALIAS, out COMPANY, out DEFAULTS, out SECURITYPOLICY, out MODDATE, out LOGONDATA, out REFUSER, out SNC, out UCLASS, ref deails, ref CommunicationData, ref Faxnumber, ref Paging, ref PrtterAssignment, ref RFC, ref RML, ref SMTP, ref SSF, ref TelephonenumberCommunication, ref TLX, ref TLXTelebox, ref URL, ref x400, ref USEREXTIDHEADTABLE, ref USEREXTIDPARTTABLE, ref GROUP, ref PARAMETER, ref PARAMETER1, ref PROFILES, ref RETURN_TABLE, ref RETURN_SYSTEM, ref SYSTEM);
                        SAP.Connector.Connection.ReturnConnection(bdgu.Connection);

                        bool err = false;
                        // A RETURN row of type "E" or "A" marks the lookup as failed; every such
                        // row is logged before the method gives up.
                        foreach (dsUserGetDetails.BAPIRET2 row in RETURN_TABLE)
                        {
                            if (row.Type == "E" || row.Type == "A")
                            {
                                logger.Warn("[Bapi_User_Get_Detail] [MsgLogNo=" + row.Log_No + "] " + row.Message);
                                err = true;
                            }
                        }

                        if (err)
                        {
                            logger.Error(Resources.BLayerCommon.SAPUser_GetProfile_An_error_occurred_looking_for_users_profile___ + sapUserName);
                            // On this path sapUserProfile still holds what Find returned, either
                            // the stale entry or null, and the cache is left unchanged.
                            return false;
                        }

                        // A missing e-mail address is only logged; the profile is still cached
                        // with an empty or null EmailAddress.
                        if (string.IsNullOrEmpty(ADDRESS.E_Mail))
                        {
                            logger.Warn(Resources.BLayerCommon.SAPUser_GetProfile_No_email_address_was_found_in_SAP_for___ + sapUserName);
                        }

                        SAPUserProfile sapUserProfileNew = new SAPUserProfile();
                        sapUserProfileNew.UserName = sapUserName;
                        sapUserProfileNew.FirstName = ADDRESS.Firstname;
                        sapUserProfileNew.LastName = ADDRESS.Lastname;
                        sapUserProfileNew.EmailAddress = ADDRESS.E_Mail;
                        // The timestamp uses local time, matching the DateTime.Now comparison
                        // above.
                        sapUserProfileNew.RecordDate = DateTime.Now;
                        // Any older entry for the name is removed first, so the list keeps one
                        // profile per user name.
                        sapUsers.RemoveAll(user => user.UserName == sapUserName);
                        sapUsers.Add(sapUserProfileNew);
                        sapUserProfile = sapUserProfileNew;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                logger.WarnException(Resources.BLayerCommon.SAPUser_GetProfile_An_error_occurred_getting_the_user_profile___ + ex.Message, ex);
                sapUserProfile = null;
                return false;
            }
        }

    }

    /// <summary>
    /// A plain profile record; RecordDate is what GetProfile uses to judge whether an entry is
    /// stale.
    /// </summary>
    public class SAPUserProfile
    {
        private string userName = null;
        private string firstName = null;
        private string lastName = null;
        private string emailAddress = null;
        private DateTime recordDate;

        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }
        public string FirstName
        {
            get { return firstName; }
            set { firstName = value; }
        }
        public string LastName
        {
            get { return lastName; }
            set { lastName = value; }
        }

        public string EmailAddress
        {
            get { return emailAddress; }
            set { emailAddress = value; }
        }

        /// <summary>
        /// Null parts concatenate as empty and the result is trimmed. For example, a null FirstName
        /// with "Smith" gives "Smith", and both null give an empty string.
        /// </summary>
        public string FullName
        {
            get { return (FirstName + " " + LastName).Trim(); }
        }

        public DateTime RecordDate
        {
            get { return recordDate; }
            set { recordDate = value; }
        }
    }
}
