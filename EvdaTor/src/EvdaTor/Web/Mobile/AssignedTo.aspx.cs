/*
 * Mobile page that lists the users notified about one invoice, which is named by the "Id" query
 * value. On the first request it takes the invoice profile from the session when it is the same
 * invoice, otherwise from CacheEngine. It stores the profile back in the session and binds its
 * UserNotifiedList to rptAssighedTo; postbacks bind nothing.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Common.Web.Logic;
using BLayer;
using Express.Common.Web.Helper;
using Common.Web.InputControls;
using Express.Common.Web.InputControls;

namespace EvdaTor.Web.Mobile
{
    public partial class AssignedTo : ExpressPage
    {
        #region Page methods

        protected void Page_Load(object sender, EventArgs e)
        {
            // The Id is read on every request, before the postback check, so InvoiceNoFiscalYear
            // always matches the current URL.
            InvoiceNoFiscalYear = Request.QueryString.Get("Id");   //  no fiscal 

            if (IsPostBack)
                return;

            if (string.IsNullOrEmpty(InvoiceNoFiscalYear))
            {
                InvoiceFound = false;
                return;
            }

            //  Get the detailed info from cache
            BLayer.InvoiceProfile profile;
            InvoiceFound = GetInvoiceProfileDetails(InvoiceNoFiscalYear, out profile);
            if (!InvoiceFound)
                return;

            // store session vars
            InvoiceDetails = profile;
            
            rptAssighedTo.DataSource = InvoiceDetails.Invoice.UserNotifiedList;
            rptAssighedTo.DataBind();

        }
        #endregion

        #region Private methods

        private bool GetInvoiceProfileDetails(string invoiceIdfiscalYear, out BLayer.InvoiceProfile profile)
        {
            // The session profile is reused only when it belongs to the requested invoice.
            if (InvoiceDetails != null && InvoiceDetails.Invoice.InvoiceIdfiscalYear == invoiceIdfiscalYear)
            {
                profile = InvoiceDetails;
                return true;
            }

            //render the cached version stale
            InvoiceDetails = null;
            // Clearing the session first means a failed lookup leaves no profile of another
            // invoice there.
            return BLayer.CacheEngine.GetInvoiceProfileDetails(invoiceIdfiscalYear, out profile);
        }

        #endregion

        #region Properties

        public BLayer.InvoiceProfile InvoiceDetails
        {
            // This session entry is shared with the LineItemDetails page, so opening an invoice
            // here replaces the one held there.
            get { return (BLayer.InvoiceProfile)Session["InvoiceDetails"]; }
            set { Session["InvoiceDetails"] = value; }
        }

        public bool InvoiceFound
        {
            get { return (bool)PageStore[this, "InvoiceFound"]; }
            set { PageStore[this, "InvoiceFound"] = value; }
        }

        public string InvoiceNoFiscalYear
        {
            get { return (string)PageStore[this, "InvoiceNoFiscalYear"]; }
            set { PageStore[this, "InvoiceNoFiscalYear"] = value; }
        }

        #endregion
    }
}
