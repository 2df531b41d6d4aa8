/*
 * Checks the CacheData lookups that the SE pages rely on, each against sheets or orders that SAP
 * returns through the shared fixture. Profile fetches a sheet through
 * CacheEngine.GetEntrySheetProfile and fails the test when that call returns false. The tests then
 * read account assignments and text lines from that sheet. The purchase-order test works on
 * CacheEngine.PODetailsList, which other tests also use, so it checks object identity: a cached
 * read returns the same object, a forced reload replaces the entry, and an unknown order adds no
 * entry.
 */
using System.Linq;
using BLayer;
using ExpressSuite.Tests.BLayer;
using Xunit;

namespace ExpressSuite.Tests.SEWeb
{
    /// <summary>CacheData, which the SE site's line and purchase order pages read, on the SE engine's fixture and the SAP stand-in.</summary>
    [Collection(SmtpSink.Collection)]
    public class CacheDataTests : IClassFixture<ServiceEntryFixture>
    {
        /// <summary>
        /// Throws away the PO details that the call also returns, because every caller here needs
        /// only the sheet.
        /// </summary>
        private static EntrySheet Profile(string entrySheetId)
        {
            EntrySheet entrySheet;
            PODetails poDetails;
            Assert.True(CacheEngine.GetEntrySheetProfile(entrySheetId, out entrySheet, out poDetails));
            return entrySheet;
        }

        [Fact]
        public void AccountAssignmentIsTheOneEachLineIsChargedToOrAnEmptyRecord()
        {
            // 1000000001: line 1 is charged to assignment 01 (G/L 400000, cost centre 4120), line 2 to 02 (476000, 4110).
            EntrySheet entrySheet = Profile("1000000001");
            Assert.Equal(new[] { "400000/0000004120", "476000/0000004110" }, entrySheet.Items.Select(line =>
                CacheData.GetAccountAssignmentRecord(entrySheet, line)).Select(a => a.Gl_Account + "/" + a.Costcenter));
            // A line whose package number matches no assignment still gets a record back, not
            // null, with its fields unset, so reading Costcenter does not throw.
            Assert.Null(CacheData.GetAccountAssignmentRecord(entrySheet, new GetDetails.BAPIESLL { Pckg_No = "0000099999", Line_No = "0000000001" }).Costcenter);
        }

        [Fact]
        public void HeaderTextAndNoteAreTheSheetsTextLinesThatApproveShows()
        {
            EntrySheet entrySheet = Profile("1000000002");
            Assert.Equal("Weekly check of the server room.\n", entrySheet.HeaderText);
            Assert.Equal("Access badges are collected at reception.\n", entrySheet.HeaderNote);
            Assert.Equal("Maintenance as agreed in the service contract.\n", Profile("1000000001").HeaderText);
            // A sheet without a note gives an empty string, not null.
            Assert.Equal(string.Empty, Profile("1000000001").HeaderNote);
        }

        [Fact]
        public void PurchaseOrderDetailsAreCachedReloadedOnRequestAndNullForAnUnknownOrder()
        {
            PODetails poDetails = CacheData.GetPurchaseOrderDetails("4500000009", false);
            Assert.Equal("IT Services GmbH", poDetails.POAddress.Name1);
            // The same reference proves that the second call with reload false is answered from
            // the cache rather than building a new object.
            Assert.Same(poDetails, CacheData.GetPurchaseOrderDetails("4500000009", false));
            PODetails reloaded = CacheData.GetPurchaseOrderDetails("4500000009", true);
            Assert.NotSame(poDetails, reloaded);
            // The reload writes its new object back into the shared dictionary, so later cached
            // reads return it.
            Assert.Same(reloaded, CacheEngine.PODetailsList["4500000009"]);
            Assert.Null(CacheData.GetPurchaseOrderDetails("4500009999", false));
            Assert.False(CacheEngine.PODetailsList.ContainsKey("4500009999"));
        }
    }
}
