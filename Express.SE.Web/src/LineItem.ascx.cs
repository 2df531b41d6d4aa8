/*
 * Shows one service line of an entry sheet. Populate must be called with the sheet and the line
 * before rendering; it keeps the line and its account assignment record, looked up through
 * CacheData, in page state for the markup. cpeMoreDetails_ResolveControlId lets a collapsible
 * panel find its target control among its siblings.
 */
using System.Web;
using Express.Common.Web.Helper;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using AjaxControlToolkit;
using BLayer;
using BLayerCommon;
using Common.Web.Helper;
using Common.Utility;
using SAP.Connector;

using Common.Web.InputControls;
using System.Web.UI.WebControls;



namespace Express.SE.Web
{
    public partial class LineItem : ExpressControl
    {
        public void Populate(EntrySheet entrySheet, GetDetails.BAPIESLL serviceItem)
        { 

            ServiceItem = serviceItem;
            AccountAssignment = CacheData.GetAccountAssignmentRecord(entrySheet, serviceItem); 
        }

        public GetDetails.BAPIESLL ServiceItem
        {
            get { return (GetDetails.BAPIESLL)PageStore[this, "ServiceItem"]; }
            set { PageStore[this, "ServiceItem"] = value; }
        }
        public GetDetails.BAPIESKN AccountAssignment
        {
            get { return (GetDetails.BAPIESKN)PageStore[this, "AccountAssignment"]; }
            set { PageStore[this, "AccountAssignment"] = value; }
        }

        protected void cpeMoreDetails_ResolveControlId(object sender, AjaxControlToolkit.ResolveControlEventArgs e)
        {
            // Searches only the extender's direct siblings; when no ID matches, e.Control is left
            // unset.
            foreach (var ctrol in ((CollapsiblePanelExtender)sender).Parent.Controls)
            {
                if (((Control)ctrol).ID == e.ControlID)
                {
                    e.Control = (Control)ctrol;
                    return;
                }
            }
        }

    }
}
