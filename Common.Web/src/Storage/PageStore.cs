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
using System.Text;
using System.Web.SessionState;
using System.Web.UI;

namespace Common.Web.Storage {
    /// <summary>
    /// This is a state storage class which is keeping track of page visits
    /// and the store will clear when the session is reset.
    /// This is usually called in the page's code behind (via CodeFile) like so:</p> </br>
    /// <code>
    /// public string workerName {
    ///     get {
    ///         return (String)this.pageStore[this, "workername");
    ///     }
    ///     set {
    ///         this.pageStore[this, "workername"] = value;
    ///     }
    /// }
    /// </code>
    /// </summary>
    public class PageStore : BaseStore {
        // Page path flag
        private string pagePath;
        private bool isFirstVisit;

        /// <summary>
        /// pagePath is the lower-cased execution path that StorageFactory compares to decide
        /// whether the user changed page.
        /// </summary>
        public PageStore(string pagePath) {
            this.pagePath = pagePath;
        }


        #region	accessors/mutators
        internal string PagePath { get { return pagePath; } }


        /// <summary>
        /// This method allows you to find out what the key would be for the current controls key.
        /// Useful when saving classes or saving arrays within arrays.
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        public static string GetBaseKeyForControl(Control control) {
            // ClientID includes naming-container prefixes, so the same key name on two controls
            // maps to two entries.
            return control.ClientID;
        }

        private static string GetKey(Control control, string key) {
            // A detached control has no reliable ClientID, so it is refused; a Page needs no
            // parent.
            if (!(control is Page) && control.Parent == null)
                throw new Exception("ControlNotInTreeException");

            // Combine and scope the key for the control
            StringBuilder scope = new StringBuilder(GetBaseKeyForControl(control));
            // Key is ClientID then key with no separator, so "a"+"bc" and "ab"+"c" collide.
            scope.Append(key);
            return scope.ToString();
        }

        /// <summary>
        /// Will insert/retrieve the object in/from the store.
        /// </summary>
        public object this[Control control, string key] {
            get { return Store[GetKey(control, key)]; }
            set { Store[GetKey(control, key)] = value; }
        }

        /// <summary>
        /// This method finds out if the store contains the attribute needed.
        /// </summary>
        /// <param name="control"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool Contains(Control control, string key) {
            return Contains(GetKey(control, key));
        }

        /// <summary>
        /// Used to determine if this is the page's first visit
        /// </summary>
        public bool IsFirstVisit {
            // Set by StorageFactory per request: true only on the request that created this store.
            get { return isFirstVisit; }
        }

        internal void SetFirstVisit(bool isFirstVisit) {
            this.isFirstVisit = isFirstVisit;
        }
        #endregion

    }
}
