/*
 * Builds a UserDS in memory, with one purchase-order header, one line item and one user link, and
 * checks the lookups CacheEngine uses on it. Removing the header row must then remove the item and
 * the link through the dataset's relations. No database is used.
 */
using BLayer;
using Xunit;

namespace ExpressSuite.Tests.BLayer
{
    public class UserDSTests
    {
        [Fact]
        public void RemovingACachedHeaderRemovesItsItemsAndUserLinks()
        {
            UserDS cache = new UserDS();
            UserDS.HeaderRow header = cache.Header.AddHeaderRow("4500000001", "BUYER1", System.DateTime.Today, "EUR", "Vendor", "0000100001", 10m, "_P1_", "_PO_",
                "1000", "001", "NB", "", "", "", "", "", "", "", "", "", false, false, "", "", "", true, "", "", 0, 0, 0, 0, 0, "");
            UserDS.tblUserRow user = cache.tblUser.NewtblUserRow();
            user.UserName = "approver1";
            cache.tblUser.AddtblUserRow(user);
            cache.LineItem.AddLineItemRow("00010", header, "001", 1, "Paper", 10, "EA", 1, 10, "1000", "", "K", "", "", "", "", "", "", "", 10, "", "", "", "", "", 0, 10, "", "");
            cache.UserPO.AddUserPORow(header, user, false, "P1", "PO", true, true, false);
            // CacheEngine casts Select results with "as UserPORow[]" and finds items by (item, PO number).
            Assert.Single(cache.UserPO.Select("UserId = " + user.UserId + " and IsApproved <> true") as UserDS.UserPORow[]);
            Assert.Same(header, cache.LineItem.FindByItemPONumber("00010", "4500000001").HeaderRow);

            // Removing the only header must cascade to both child tables, leaving their total
            // count at zero.
            cache.Header.Rows.RemoveAt(0);
            Assert.Equal(0, cache.LineItem.Count + cache.UserPO.Count);
        }
    }
}
