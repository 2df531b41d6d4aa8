/*
 * Shows the variance reasons recorded for one invoice line item. Populate stores the profile, item
 * and flag in PageStore, then binds the reasons found under the item's Invoice_Doc_Item key. The
 * properties read those stored values back, so they rely on Populate having run first.
 */
using Express.Common.Web.Helper;
using System.Web.UI.WebControls;
using BLayer;
using EvdaTor.SAPConnector;

namespace EvdaTor.Web.Mobile
{
    public class VarianceDisplay : ExpressControl
    {
        protected System.Web.UI.WebControls.Repeater rptLineItems;

        public void Populate(InvoiceProfile profile, BAPI_INCINV_DETAIL_ITEM item, bool displayDescription)
        {
            DisplayDescription = displayDescription;
            Profile = profile;
            Item = item;

            var reasons = profile.BlockingReasonList[item.Invoice_Doc_Item].VarianceReasonList;

            AnythingToDisplay = reasons.Count > 0;

            rptLineItems.DataSource = reasons;

            rptLineItems.DataBind();
        }

        public bool AnythingToDisplay
        {
            // Unboxing throws if Populate has not stored a value first.
            get { return (bool)PageStore[this, "AnythingToDisplay"]; }
            set { PageStore[this, "AnythingToDisplay"] = value; }
        }

        public string AssignedToList
        {
            get
            {
                // Computed on each read from the current user's SAP name and the item's PO number.
                return this.Profile.Invoice.LiaseWithListByPO(UserSession.UserDetails.SAPUserName, Item.Po_Number);
            }
        }

        public InvoiceProfile Profile
        {
            get { return (InvoiceProfile)PageStore[this, "Profile"]; }
            set { PageStore[this, "Profile"] = value; }
        }

        public BAPI_INCINV_DETAIL_ITEM Item
        {
            // Returns a new, empty item rather than null when none is stored.
            get { return PageStore[this, "Item"] == null ? new BAPI_INCINV_DETAIL_ITEM() : (BAPI_INCINV_DETAIL_ITEM)PageStore[this, "Item"]; }
            set { PageStore[this, "Item"] = value; }
        }
        public bool DisplayDescription
        {
            get { return (bool)PageStore[this, "DisplayDescription"]; }
            set { PageStore[this, "DisplayDescription"] = value; }
        }
    }
}
