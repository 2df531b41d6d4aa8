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
        [Fact]
        public void AccountAssignmentIsTheServicePackagesOrAnEmptyRecord()
        {
            EntrySheet entrySheet;
            PODetails poDetails;
            Assert.True(CacheEngine.GetEntrySheetProfile("1000000001", out entrySheet, out poDetails));
            Assert.Equal("0000004120", CacheData.GetAccountAssignmentRecord(entrySheet, entrySheet.Items.First().Pckg_No).Costcenter);
            Assert.Null(CacheData.GetAccountAssignmentRecord(entrySheet, "0000099999").Costcenter);
        }

        [Fact]
        public void PurchaseOrderDetailsAreCachedReloadedOnRequestAndNullForAnUnknownOrder()
        {
            PODetails poDetails = CacheData.GetPurchaseOrderDetails("4500000009", false);
            Assert.Equal("IT Services GmbH", poDetails.POAddress.Name1);
            Assert.Same(poDetails, CacheData.GetPurchaseOrderDetails("4500000009", false));
            PODetails reloaded = CacheData.GetPurchaseOrderDetails("4500000009", true);
            Assert.NotSame(poDetails, reloaded);
            Assert.Same(reloaded, CacheEngine.PODetailsList["4500000009"]);
            Assert.Null(CacheData.GetPurchaseOrderDetails("4500009999", false));
            Assert.False(CacheEngine.PODetailsList.ContainsKey("4500009999"));
        }
    }
}
