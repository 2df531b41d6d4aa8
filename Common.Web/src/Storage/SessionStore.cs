// 
// Package Storage
// ================
//
// This package makes storing values between different server roundtrips easy in a controlled manner.
//
// In addition, it may be desirable to maintain the state of the presentation layer, while 
// providing content appropriate to the situation. For example, in a navigation bar this
// might mean a different header when there is a selected item.
//
using System;
using System.Web.SessionState;

namespace Common.Web.Storage {
    /// <summary>
    /// <p>This is the base state storage class which is what is commonly termed a session store</br>
    /// This stores data based on the current user session.  This means the data
    /// will not get blown out by other people on the website and is valid throughout the session meaning that all
    /// pages within the same web app will have access to this data</br></br>
    /// Most applications should not use this, and it is VERY fragile. Use with caution!
    /// </p>
    /// <p>This is usually called in the page4s code behind (via CodeFile) like so:</p> </br>
    /// <code>
    /// public string workerName {
    ///     get {
    ///         return (String)this.sessionStore["workername");
    ///     }
    ///     set {
    ///         this.sessionStore["workername"] = value;
    ///     }
    /// }
    /// </code>
    /// </summary>
    public class SessionStore : BaseStore {
        /// <summary>
        /// Stored inside the same dictionary, so Clear() also erases SessionID.
        /// </summary>
        private const string SESSION_ID = "_SessionStore_SessionID";

        #region	constructors
        public SessionStore(string sessionID) {
            // Called by StorageFactory through reflection with a single string, so derived types
            // must keep this signature.
            Store[SESSION_ID] = sessionID;
        }
        #endregion

        #region	accessors/mutators
        public string SessionID { get { return (string)Store[SESSION_ID]; } }
        #endregion
    }
}
