/*
 * Wraps the current request's ASP.NET session in typed static properties, each reading and writing
 * one session key. Getters return null or false for an absent key instead of failing, so callers
 * can test for a missing value. LicenseValidated builds its key from UserDetails.UserId, so
 * UserDetails must be set before that flag is read or written. Every accessor needs
 * HttpContext.Current and its Session to exist.
 */
using System.Web;
using BLayerCommon;

namespace Express.Common.Web.Helper
{
    /// <summary>
    /// Session Management for the Application
    /// </summary>
    public class UserSession
    {
		/// <summary>
		/// User profile row held in the session
		/// </summary>
        public static UserProfile.tblUserRow UserDetails
        {
            get
            {
                // An absent entry returns null; a present one is cast back to the user row.
                return HttpContext.Current.Session["UserDetails"] == null 
                    ? null
                    : (UserProfile.tblUserRow)HttpContext.Current.Session["UserDetails"];
            }
            set
            {
                HttpContext.Current.Session["UserDetails"] = value;
            }
        }

        public static string UserName
        {
            get
            {
                // A stored value is returned through ToString, and an absent one returns null.
                return (HttpContext.Current.Session["UserName"] == null
                    ? null 
                    : HttpContext.Current.Session["UserName"].ToString());
            }
            set
            {
                HttpContext.Current.Session["UserName"] = value;
            }
        }

        public static string UserPwd
        {
            get
            {
                // AttachmentsView passes this value to Decrypt before use, so whatever is stored
                // here must be in a form that Decrypt accepts.
                return (HttpContext.Current.Session["UserPwd"] == null
                    ? null
                    : HttpContext.Current.Session["UserPwd"].ToString());
            }
            set
            {
                HttpContext.Current.Session["UserPwd"] = value;
            }
        }

        /// <summary>
        /// Uses the same table type as DelegatedQueues but a separate session key, so the two lists
        /// are independent.
        /// </summary>
        public static UserProfile.tblUserDelegationDataTable MyDelegationList
        {
            get
            {
                return HttpContext.Current.Session["UserDelegation"] == null
                    ? null
                    : (UserProfile.tblUserDelegationDataTable)HttpContext.Current.Session["UserDelegation"];
            }
            set
            {
                HttpContext.Current.Session["UserDelegation"] = value;
            }
        }

        public static UserProfile.tblUserDelegationDataTable DelegatedQueues
        {
            get
            {
                return HttpContext.Current.Session["DelegatedQueues"] == null 
                    ? null 
                    : (UserProfile.tblUserDelegationDataTable)HttpContext.Current.Session["DelegatedQueues"];
            }
            set
            {
                HttpContext.Current.Session["DelegatedQueues"] = value;
            }
        }
		
		public static bool LicenseValidated
        {
            get
            {
                // The key joins the user id and a suffix, so user id 42 gives
                // "42LicenseValidated"; if UserDetails is null, reading UserId throws.
                return HttpContext.Current.Session[UserDetails.UserId + "LicenseValidated"] == null 
                    ? false
                    : (bool)HttpContext.Current.Session[UserDetails.UserId + "LicenseValidated"];
            }
			set
			{
				HttpContext.Current.Session[UserDetails.UserId + "LicenseValidated"] = value;
			}
        }

        /// <summary>
        /// This setter has no getter and writes its value under the plain key "UserId".
        /// </summary>
        internal static int SetUserIdForNLog
        {
            set
            {
                HttpContext.Current.Session["UserId"] = value;
            }
        }
        internal static bool IsViewingLog
        {
            get
            {
                // Defaults to false until a value is set.
                return HttpContext.Current.Session["IsViewingLog"] == null
                    ? false
                    : (bool)HttpContext.Current.Session["IsViewingLog"];
            }
            set
            {
                HttpContext.Current.Session["IsViewingLog"] = value;
            }
        }

        public static bool HasRefreshedQueue
        {
            get
            {
                // Defaults to false until a value is set.
                return HttpContext.Current.Session["HasRefreshedQueue"] == null
                    ? false
                    : (bool)HttpContext.Current.Session["HasRefreshedQueue"];
            }
            set
            {
                HttpContext.Current.Session["HasRefreshedQueue"] = value;
            }
        }
    }
}
