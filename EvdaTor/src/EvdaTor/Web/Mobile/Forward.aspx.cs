/*
 * Lets a mobile user forward an invoice to another SAP user with a reason and comments. On the
 * first load, the page reads the invoice key and target user from the query string, fills the
 * reason list and stores the invoice profile in session state. The forward button later passes
 * those stored values to CacheEngine.ForwardInvoice. Status in PageStore tracks the outcome:
 * ReadyForApproval by default, Error after a refused forward and Approved after a successful one.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using BLayer;
using Common.Web.InputControls;
using Common.Web.Logic;
using Express.Common.Web.Helper;
using NLog;
using BLayerCommon;
using System.Collections.Generic;
using Common.Utility;

namespace EvdaTor.Web.Mobile
{
    public class Forward : ExpressPage
    {
        protected System.Web.UI.HtmlControls.HtmlGenericControl messages;
        protected global::Common.Web.Logic.Equal ForwardLogic;
        protected global::Common.Web.InputControls.DropDownList cboReason;
        protected global::Common.Web.InputControls.TextArea txtComments;
        protected System.Web.UI.WebControls.Button cmdForward;
        protected global::Common.Web.Logic.Equal Equal1;
        protected global::Common.Web.Logic.Equal Equal2;
        protected System.Web.UI.WebControls.Button btnOKError;

        private static Logger logger = LogManager.GetCurrentClassLogger();

        protected void Page_Load(object sender, EventArgs e)
        {
            // This runs only on the first request; on postbacks the query values and the profile
            // are read back from PageStore and session.
            if (!IsPostBack)
            {
                InvoiceNoFiscalYear = Request.QueryString.Get("Id");
                SAPUserName = Request.QueryString.Get("SAPUserName");

                cboReason.DataSource = CacheEngine.GetForwardReasonList();
                cboReason.DataBind();
                // The blank item at index 0 is selected so that no reason is chosen until the user
                // picks one, and an empty SelectedValue is sent otherwise.
                cboReason.Items.Insert(0, new System.Web.UI.WebControls.ListItem(string.Empty, string.Empty));
                cboReason.SelectedIndex = 0;

                InvoiceProfile profile;

                // Whatever profile comes back is stored in session, where cmdForward_Click reads
                // its Invoice.
                GetInvoiceProfileDetails(InvoiceNoFiscalYear, out profile);

                this.InvoiceDetails = profile;
            }
        }

        /// <summary>
        /// This function gets the profile details from the session if it's available
        /// and corresponds to the current invoice, otherwise we get it from
        /// the database
        /// </summary> 
        /// <param name="invoiceIDFiscalYear"></param>
        /// <param name="profile"></param>
        /// <returns></returns>
        private bool GetInvoiceProfileDetails(string invoiceIDFiscalYear, out BLayer.InvoiceProfile profile)
        {
            // A session copy is reused only when it belongs to the same invoice key; a profile for
            // any other invoice is dropped instead of returned.
            if (this.InvoiceDetails != null && this.InvoiceDetails.Invoice.InvoiceIdfiscalYear == invoiceIDFiscalYear)
            {
                profile = this.InvoiceDetails;
                return true;
            }

            // clear out INvoiceDetails incase it's being used (e.g.
            // 2 browser sessions for the same user
            this.InvoiceDetails = null;

            return BLayer.CacheEngine.GetInvoiceProfileDetails(invoiceIDFiscalYear, out profile);
        }

        /// <summary>
        /// The profile is kept in session rather than PageStore, so it is shared across pages in
        /// the same session, and loading another invoice replaces it.
        /// </summary>
        public BLayer.InvoiceProfile InvoiceDetails
        {
            get { return ((BLayer.InvoiceProfile)(Session["InvoiceDetails"])); }
            set { Session["InvoiceDetails"] = value; }
        }

        protected void btnOKError_Click(object sender, EventArgs e)
        {
            messages.Visible = false;
            // Hides the error panel and returns Status to the value its getter reports when
            // nothing is stored.
            Status = (int)ExpressApprovalPage.ApprovalStatus.ReadyForApproval;
        }

        protected void cmdForward_Click(object sender, EventArgs e)
        {
            SAPUserProfile up = new SAPUserProfile();

            try
            {
                List<ValidationMsg> messages;

                // A false result means the forward was refused, and the out list carries the
                // reasons. On true, up holds the target user's profile, whose FullName goes into
                // the log and the success text.
                if (!CacheEngine.ForwardInvoice(UserSession.UserDetails, SAPUserName, cboReason.SelectedValue, txtComments.Text, this.InvoiceDetails.Invoice, out messages, out up))
                {
                    ValidationMessages = messages;
                    Status = (int)ExpressApprovalPage.ApprovalStatus.Error; 
                }
                else
                {
                    cboReason.SelectedValue = string.Empty;
                    txtComments.Text = string.Empty;
                    logger.Info("Invoice #" + this.InvoiceDetails.Invoice.InvoiceId + " has been forwarded to " + up.FullName);
                    Status = (int)ExpressApprovalPage.ApprovalStatus.Approved;
                }
            }
            catch (Exception exc)
            {
                // An exception leaves Status unchanged and reports its message through AddError.
                logger.ErrorException(exc.Message, exc);
                AddError(exc.Message);
            }
            finally
            {
                // This runs on success, failure and exception alike; here messages names the
                // page's HtmlGenericControl field, because the local list is scoped to the try
                // block.
                WriteValidationMsg(messages, "The invoice has successfully been forwarded to " + up.FullName + ". (note: this will not remove it from your queue until the invoice has been released.)");
            }
        }

        public string InvoiceNoFiscalYear
        {
            get { return (string)PageStore[this, "InvoiceNoFiscalYear"]; }
            set { PageStore[this, "InvoiceNoFiscalYear"] = value; }
        }

        public int Status
        {
            // Falls back to ReadyForApproval when nothing has been stored yet, as on the first
            // request.
            get { return PageStore[this, "Status"] == null ? (int)ExpressApprovalPage.ApprovalStatus.ReadyForApproval : (int)PageStore[this, "Status"]; }
            set { PageStore[this, "Status"] = value; }
        }

		public string SAPUserName
        {
            get { return (string)PageStore[this, "SAPUserName"]; }
            set { PageStore[this, "SAPUserName"] = value; }
        }
    }
}
