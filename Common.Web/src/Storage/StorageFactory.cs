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
using System.Web.UI;

namespace Common.Web.Storage {
    /// <summary>
    /// Static factory that keeps one session, one context and one page store per session; the store
    /// types can be swapped for derived types.
    /// </summary>
    public sealed class StorageFactory {
        private const string SESSION_KEY = "_SessionStore";
        private const string CONTEXT_STORE_KEY = "_ContextStore";
        private const string PAGE_STORE_KEY = "_pageStoreKey";
        private const string PAGE_PATH_KEY = "_pagePathKey";
        private const string PAGE_IS_FIRST_VISIT = "_pageIsFirstVisit";

        private static Type contextStoreType = typeof(ContextStore);
        private static Type pageStoreType = typeof(PageStore);
        private static Type sessionStoreType = typeof(SessionStore);

        #region	constructors
        // Disallow constructor, since this a utility class
        private StorageFactory() {
        }
        #endregion

        #region	properties
        /// <summary>
        /// Setters are static and process-wide and affect all later stores; a type without the
        /// expected constructor makes the getters return null.
        /// </summary>
        public static Type SessionStoreType { set { sessionStoreType = value; } }
        public static Type ContextStoreType { set { contextStoreType = value; } }
        public static Type PageStoreType { set { pageStoreType = value; } }
        #endregion

        #region	accessors/mutators
        public static SessionStore GetSessionStore(HttpSessionState session) {
            // Outer check skips the lock on the common path; the inner check keeps two concurrent
            // requests from replacing each other's store.
            if (session[SESSION_KEY] == null) {
                lock (session) {
                    // Double check in case raced
                    if (session[SESSION_KEY] == null)
                        session[SESSION_KEY] = CreateObject(sessionStoreType, typeof(string), session.SessionID);
                }
            }
            // Null when CreateObject failed, for example with a replacement type that lacks a
            // string constructor.
            return (SessionStore)session[SESSION_KEY];
        }

        public static ContextStore GetContextStore(HttpSessionState session) {
            if (session[CONTEXT_STORE_KEY] == null) {
                lock (session) {
                    // Double check in case raced
                    if (session[CONTEXT_STORE_KEY] == null)
                        session[CONTEXT_STORE_KEY] = CreateObject(contextStoreType);
                }
            }
            return (ContextStore)session[CONTEXT_STORE_KEY];
        }

        /// <summary>
        /// This is used to keep track of one page state per session (not per user).
        /// pageStoreKey is a session[] (not per page) and is what holds the session hash table for each user
        /// pagePathKey is the page path (not session)
        /// and that changes per page visited and is what creates a new session hash table per page
        /// because page path doesn't match pagePathKey
        /// </summary>
        /// <param name="page"></param>
        /// <returns></returns>
        public static PageStore GetPageStore(Page page) {
            // Locks the session object so path comparison and store replacement happen together.
            lock (page.Session) {
                // Test to see if we are still on the same page
                string lastFilePath = (string)page.Session[PAGE_PATH_KEY];

                // Why not use Page.Request.RawUrl or Page.AppRelativeVirtualPath?
                // Because we want to hide query strings on a specific 
                // page in case the user uses QueryStrings to obtain state information
                // What's the difference between ours and Request.FilePath and
                // Request.Url.AbsolutePath? None, but using CurrentExecutionFilePath
                // Does offer optimization, as it is designed to be the best URL representation,
                // doesn't need path reconstitution. Also slightly quicker than ApplicationPath, but since
                // support for caching may be coming in this release, it is better to 
                // test on a singleton property.
                string newAbsFilePath = page.Request.CurrentExecutionFilePath.ToLower();

                // A path change replaces the store, so all page state, including HasBeenSubmitted
                // and Confirmation, resets on navigation; query strings do not count.
                if (lastFilePath == null || !lastFilePath.Equals(newAbsFilePath)) {
                    // We clicked a new page, allocate new page store for this page
                    PageStore store = (PageStore)CreateObject(pageStoreType, typeof(string), newAbsFilePath);

                    // Store the new store and last path
                    // If this is a UserControl/WebPart inside a web parts page, then inserting the pagestore into the element with key "_pageStoreKey", will override the appropriate
                    // page store in Session[] that the web page already has at "_pageStoreKey" -- Error discovered due to apparent appearance of
                    // first visit in Default.aspx, Page_Load, which inserts the Html Body in the markup panel
                    page.Session[PAGE_STORE_KEY] = store;
                    // Only one page store exists per session, so two tabs on different pages keep
                    // resetting each other's state.
                    page.Session[PAGE_PATH_KEY] = newAbsFilePath;
                    // The flag in HttpContext.Items lives only for this request, so later calls in
                    // the same request keep IsFirstVisit true.
                    store.SetFirstVisit(true);
                    // Indicate that this is the first visit only for this request
                    System.Web.HttpContext.Current.Items[PAGE_IS_FIRST_VISIT] = true;
                }
                else {
                    // Important, reset this every postback
                    if (System.Web.HttpContext.Current.Items[PAGE_IS_FIRST_VISIT] == null) {
                        ((PageStore)page.Session[PAGE_STORE_KEY]).SetFirstVisit(false);
                    }
                }
            }

            // Read after the lock is released; null when CreateObject returned null.
            return (PageStore)page.Session[PAGE_STORE_KEY];
        }

        /// <summary>
        /// The page store object is keeping track of what user is attached to what
        /// store and session page path of current user
        /// </summary>
        /// <param name="session"></param>
        /// <param name="store"></param>
        public static void SetPageStore(HttpSessionState session, PageStore store) {
            // A null store clears both keys, so the next GetPageStore starts a fresh store.
            lock (session) {
                if (store == null) {
                    session[PAGE_STORE_KEY] = null;
                    session[PAGE_PATH_KEY] = null;
                }
                else {
                    session[PAGE_STORE_KEY] = store;
                    // The path is stored with the store so the next request on the same path keeps
                    // it.
                    session[PAGE_PATH_KEY] = store.PagePath;
                }
            }
        }

        internal static PageStore GetLastPageStore(HttpSessionState session) {
            lock (session) {
                return (PageStore)session[PAGE_STORE_KEY];
            }
        }
        #endregion

        #region	other private methods
        /// <param name="storeType"></param>
        /// <returns>Return type may not always be the one where it was inherited from in the Attribute
        /// Factory method, to convert to inherited worry about cast type exceptions.</returns>
        private static object CreateObject(Type storeType) {
            // Reflection is used so the configurable store types can be built.
            return CreateObject(storeType, new Type[] { }, new object[] { });
        }

        /// <param name="storeType"></param>
        /// <param name="paramType">Param types is an array of one element in this case.</param>
        /// <param name="param"></param>
        /// <returns>Return type may not always be the one where it was inherited from in the Attribute
        /// Factory method, to convert to inherited worry about cast type exceptions.</returns>
        private static object CreateObject(Type storeType, Type paramType, object param) {
            return CreateObject(storeType, new Type[] { paramType }, new object[] { param });
        }

        /// <param name="storeType"></param>
        /// <param name="paramTypes"></param>
        /// <param name="parameters"></param>
        /// <returns>Return type may not always be the one where it was inherited from in the Attribute
        /// Factory method, to convert to inherited worry about cast type exceptions.</returns>
        private static object CreateObject(Type storeType, Type[] paramTypes, object[] parameters) {
            try {
                // GetConstructor returns null for a missing signature and Invoke then throws;
                // every failure ends up as null.
                return storeType.GetConstructor(paramTypes).Invoke(parameters);
            }
            catch (Exception) {
                // Would only be some issue with constructing the object
                // Return null since client code should know that exceptions
                // shouldn't be thrown while creating objects, so by being able to return
                // null test values more quickly since we just need to test null condition,
                // rather than testing if exception was thrown.
                return null;
            }
        }
        #endregion
    }
}
