/*
 * Checks the stores that StorageFactory hands out for a session, and PageStore's values per
 * control. NewSession builds an HttpContext with an in-process session of the given id, so two ids
 * act as two separate sessions. The session store must be the same object on every call for one
 * session, and neither store may show another session's values.
 */
using System;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using Common.Web.Storage;
using Xunit;

namespace ExpressSuite.Tests.Common
{
    public class StorageTests
    {
        private static HttpSessionState NewSession(string id)
        {
            // The request and response reach no real site; only the session attached next is used
            // by the tests.
            HttpContext context = new HttpContext(new HttpRequest("", "http://localhost/po/Default.aspx", ""), new HttpResponse(TextWriter.Null));
            // A 20-minute timeout, a new session in cookie mode, in-process and writable;
            // attaching it is what gives context.Session a value.
            SessionStateUtility.AddHttpSessionStateToContext(context, new HttpSessionStateContainer(id, new SessionStateItemCollection(),
                new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            return context.Session;
        }

        [Fact]
        public void SessionAndContextStores_AreKeptPerSession()
        {
            HttpSessionState first = NewSession("first");
            StorageFactory.GetSessionStore(first)["menu"] = "po";
            // The same key in the session store and the context store keeps separate values.
            StorageFactory.GetContextStore(first)["menu"] = "filters";

            Assert.Same(StorageFactory.GetSessionStore(first), StorageFactory.GetSessionStore(first));
            Assert.Equal("first", StorageFactory.GetSessionStore(first).SessionID);
            Assert.Equal("po", StorageFactory.GetSessionStore(first)["menu"]);
            Assert.Equal("filters", StorageFactory.GetContextStore(first)["menu"]);

            HttpSessionState second = NewSession("second");
            Assert.Null(StorageFactory.GetSessionStore(second)["menu"]);
            Assert.Null(StorageFactory.GetContextStore(second)["menu"]);
        }

        [Fact]
        public void PageStore_KeepsValuesPerControl()
        {
            // The controls only need IDs and a common parent for the store to tell their values
            // apart.
            Control page = new Control();
            Control first = new Control { ID = "first" }, second = new Control { ID = "second" };
            page.Controls.Add(first);
            page.Controls.Add(second);
            PageStore store = new PageStore("/po/default.aspx");

            store[first, "Sort"] = "Vendor";
            store[second, "Sort"] = "Amount";

            Assert.Equal("Vendor", store[first, "Sort"]);
            Assert.Equal("Amount", store[second, "Sort"]);
            Assert.False(store.Contains(first, "Page"));
            // A fresh control with no ID and no parent makes the indexer throw a plain Exception
            // rather than return null.
            Assert.Throws<Exception>(() => store[new Control(), "Sort"]);
        }
    }
}
