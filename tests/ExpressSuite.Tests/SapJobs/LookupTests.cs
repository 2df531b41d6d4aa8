/*
 * Loads value helps and reads single texts from SAP through the business layer's lookup classes.
 * The constructor connects to SAP before each test. The PO engine's lists load asynchronously, so
 * the theory polls until every list is present and MAT_GRP has been replaced, once with
 * F4CacheLookupV2 off and once with it on. The SRM lists are polled in the same way. G/L texts are
 * read per company code, and lock checks are read directly.
 */
using System;
using System.Data;
using System.Threading;
using BLayerCommon;
using Xunit;

namespace ExpressSuite.Tests.SapJobs
{
    /// <summary>Value helps (job 10) against the SAP system stand-in.</summary>
    [Collection(SmtpSink.Collection)]
    public class LookupTests
    {
        public LookupTests() { StandIns.ConnectSap(); }

        // The lookups of the PO engine (CacheEngine), and the condition types.
        private static readonly Lookup[] Lookups =
        {
            new Lookup("CONDTYPE", "NA", "NA", "CUSTOM", string.Empty),
            new Lookup("PMTTRMS", "ZTERM", "VTEXT", "BAPIEKKOL", string.Empty),
            new Lookup("PUR_GROUP", "EKGRP", "EKNAM", "BAPIEKKOL", string.Empty),
            new Lookup("DOC_TYPE", "BSART", "BATXT", "BAPIEKKOL", string.Empty, "BSTYP", "F"),
            new Lookup("PURCH_ORG", "EKORG", "EKOTX", "BAPIEKKOL", string.Empty),
            new Lookup("UNIT", "MSEH3", "MSEHL", "BAPIEKPOC", string.Empty),
            new Lookup("PLANT", "WERKS", "NAME1", "BAPIEKPOC", string.Empty),
            new Lookup("ACCTASSCAT", "KNTTP", "KNTTX", "BAPIEKPOC", string.Empty),
            new Lookup("BUS_AREA", "GSBER", "GTEXT", "BAPIEKKN", string.Empty),
            new Lookup("COST_CTR", "KOSTL", "KTEXT", "BAPIEKKN", string.Empty),
            new Lookup("CURRENCY", "WAERS", "LTEXT", "BAPIEKKOL", string.Empty),
            new Lookup("USER", "NA", "NA", "CUSTOM", string.Empty),
            new Lookup("G_L_ACCT", "SAKAN", "TXT50", "BAPIEKKN", "SAKO_CORE"),
            new Lookup("VENDOR", "LIFNR", "MCOD1", "BAPIEKKOL", "KREDA"),
            new Lookup("PO_REL_COD", "FRGCO", "FRGCT", "BAPIMMPARA", "/KYK/FRGCO"),
            new Lookup("MAT_GRP", "MATKL", "WGBEZ", "BAPIEKPO", string.Empty),
        };

        /// <summary>
        /// Both flag values run, so each loading path must fill the same lists.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void TheLookupCacheAnswersCodesWithTheirTexts(bool f4CacheLookupV2)
        {
            using (new Setting("F4CacheLookupV2", f4CacheLookupV2))
            {
                // Keeps the MAT_GRP table from before the reload. The loop waits until Last
                // returns a different object, so a table left over from an earlier run does not
                // count as loaded.
                DataTable before = Last();
                LookupCache.ExpireCache();
                LookupCache.LoadAllLookupCaches(Lookups);
                // Polls at most 200 times 50 ms, which is ten seconds, and stops early once all
                // lists are there and MAT_GRP is new. The setting is put back only after the wait
                // ends, so the load runs with it in force.
                for (int i = 0; i < 200 && (!Loaded() || ReferenceEquals(Last(), before)); i++) Thread.Sleep(50);
            }
            // The message lists the cache types that are present, which shows which lists were
            // missing after a timeout.
            Assert.True(Loaded(), "lists loaded: " + string.Join(", ", LookupCache.GetCacheTypes));
            Assert.Equal("IT purchasing", LookupCache.GetLookupDesc("PUR_GROUP", "002"));
            Assert.Equal("Framework order", LookupCache.GetLookupDesc("DOC_TYPE", "FO"));
            // DOC_TYPE was loaded with the extra BSTYP restriction, so a code outside that
            // restriction is not in the list, and an unknown code returns an empty string, not
            // null.
            Assert.Equal("", LookupCache.GetLookupDesc("DOC_TYPE", "RV")); // a requisition type, not an order type
            Assert.Equal("Carla Schmidt", LookupCache.GetLookupDesc("USER", "BUYER1"));
            Assert.Equal("Within 30 days net", LookupCache.GetLookupDesc("PMTTRMS", "ZB30"));
            Assert.Equal("Customer discount", LookupCache.GetLookupDesc("CONDTYPE", "K007"));
            Assert.Equal("PO director", LookupCache.GetLookupDesc("PO_REL_COD", "P2"));
            Assert.Equal("", LookupCache.GetLookupDesc("PLANT", "9999"));
        }

        private static DataTable Last()
        {
            // Returns null while the list is missing or cannot be read during a load, so the
            // polling loop keeps waiting instead of failing.
            try { return LookupCache.F4UserList("MAT_GRP"); }
            catch (Exception) { return null; }
        }

        private static bool Loaded()
        {
            // Compares the count with the Lookups array, so adding an entry there raises the
            // number the wait expects. An InvalidOperationException counts as not loaded yet.
            try { return LookupCache.GetCacheTypes.Count == Lookups.Length && Last() != null; }
            catch (InvalidOperationException) { return false; }
        }

        [Fact]
        public void SrmValueListsLoad()
        {
            LookupCacheSRM.ExpireCache();
            LookupCacheSRM.LoadAllF4Caches();
            // Waits up to ten seconds for one known text, because the SRM lists fill in the
            // background just like the PO lists.
            for (int i = 0; i < 200 && LookupCacheSRM.GetLookupDesc("CONTRACT-PROCESSTYPE", "PCTR") == ""; i++) Thread.Sleep(50);
            Assert.Equal("Purchase contract", LookupCacheSRM.GetLookupDesc("CONTRACT-PROCESSTYPE", "PCTR"));
            Assert.Equal("IT purchasing group", LookupCacheSRM.GetLookupDesc("PURCHGROUP", "50000011"));
            Assert.Equal("Central purchasing organisation", LookupCacheSRM.GetLookupDesc("PURCHORG", "50000001"));
            Assert.Equal("United States Dollar", LookupCacheSRM.GetLookupDesc("CURRENCY", "USD"));
            Assert.Equal("", LookupCacheSRM.GetLookupDesc("SC-PROCESSTYPE", "ECPO"));
        }

        [Fact]
        public void GlAccountTextsAreReadPerCompanyCode()
        {
            LookupRealtime.ExpireCache();
            // The same account has a text in company code 1000 and none in 2000. Bracketed adds a
            // leading space and parentheses around the text, while None returns the text bare,
            // here empty.
            Assert.Equal(" (Office supplies)", LookupRealtime.GetGLDescription("476000", "1000", LookupRealtime.LayoutFormat.Bracketed));
            Assert.Equal("", LookupRealtime.GetGLDescription("476000", "2000", LookupRealtime.LayoutFormat.None));
        }

        [Fact]
        public void ALockedDocumentNamesItsHolder()
        {
            string lockedBy;
            // The key is the client number followed by the order number, 100 then 4500000009. The
            // out parameter receives the user who holds the lock.
            Assert.True(new SAPObjectCheck().IsItemLocked("EKKO", "1004500000009", out lockedBy));
            Assert.Equal("BUYER1", lockedBy);
            Assert.False(new SAPObjectCheck().IsItemLocked("EKKO", "1004500000001", out lockedBy));
        }
    }
}
