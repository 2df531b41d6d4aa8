/*
 * Runs the release page for one blocked invoice, identified by the Id query value. The first
 * request loads the invoice profile from CacheEngine and binds the header texts, line items,
 * notified users and forward reasons. Later requests reuse the copies kept in PageStore. The
 * forward button sends the invoice to another user through CacheEngine.ForwardInvoice and keeps
 * the popup open. The approve button checks the password and comment inputs, then calls
 * CacheEngine.ReleaseInvoice and records the result in Status for the markup to test.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using BLayer;
using BLayerCommon;
using Common.Utility;
using Common.Web.InputControls;
using Common.Web.Logic;
using EvdaTor.SAPConnector;
using SapConnector;
using Express.Common.Web.Helper;
using NLog;

namespace EvdaTor.Web
{
    public class Approve : ExpressApprovalPage
    {
        protected global::Common.Web.Logic.Equal notFoundChk;
        protected System.Web.UI.HtmlControls.HtmlGenericControl Div1;
        protected global::Common.Web.InputControls.Write Write3;
        protected global::Common.Web.Logic.Equal Equal5;
        protected global::Common.Web.Logic.Equal Equal1;
        protected System.Web.UI.WebControls.Button btnOK;
        protected global::Common.Web.Logic.Equal Equal3;
        protected System.Web.UI.WebControls.Button Button1;
        protected global::Common.Web.Logic.Equal approved;
        protected System.Web.UI.HtmlControls.HtmlAnchor btnNotify;
        protected global::Common.Web.Logic.Equal Equal6;
        protected System.Web.UI.WebControls.Repeater rptAssignedTo;
        protected global::Common.Web.Logic.Equal lgHasNotes;
        protected global::Common.Web.InputControls.TextArea lblHeaderText;
        protected global::Common.Web.InputControls.TextArea lblHeaderNotes;
        protected System.Web.UI.WebControls.Repeater rptLineItems;
        protected global::Common.Web.Logic.Equal chkAllowRelease;
        protected System.Web.UI.HtmlControls.HtmlGenericControl messages;
        protected global::Common.Web.Logic.Equal SSOEnabledCheck;
        protected System.Web.UI.WebControls.Label lblSelectUser;
        protected Express.Common.Web.InputControls.UserPasswordCtl txtPassword;
        protected Express.Common.Web.InputControls.UserPasswordCtl txtWinPassword;
        protected global::Common.Web.Logic.Equal Equal2;
        protected global::Common.Web.InputControls.TextArea txtComments;
        protected System.Web.UI.WebControls.Button btnApprove;
        protected AjaxControlToolkit.ModalPopupExtender ApprovePopup;
        protected System.Web.UI.WebControls.Panel pnlNotify;
        protected System.Web.UI.HtmlControls.HtmlGenericControl emailmsgs;
        protected global::Common.Web.InputControls.TextBox txtSelectUser;
        protected System.Web.UI.WebControls.DropDownList ddlReason;
        protected global::Common.Web.InputControls.TextArea txtCommentsForward;
        protected System.Web.UI.WebControls.Button cmdSend;
        protected System.Web.UI.WebControls.LinkButton lnkclose;

        /// <summary>
        /// One shared NLog logger for all requests to this page; it records forwards and
        /// exceptions.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();

        protected void Page_Load(object sender, EventArgs e)
        {
            // Read on every request, postbacks included, so that InvoiceNoFiscalYear always
            // matches the URL before any click handler reloads the invoice.
            InvoiceNoFiscalYear = Request.QueryString.Get("Id");

            // On a postback the bound controls and the PageStore values from the first request
            // stay in place, so nothing is loaded again.
            if (IsPostBack)
            {
                return;
            }

            // With no Id there is nothing to look up, and InvoiceFound stays false for the
            // markup's not-found check.
            if (string.IsNullOrEmpty(InvoiceNoFiscalYear))
            {
                InvoiceFound = false;
                return;
            }

            InvoiceProfile ip;

            // The lookup returns false when the cache has no profile for the key, and the page
            // then shows nothing more.
            InvoiceFound = CacheEngine.GetInvoiceProfileDetails(InvoiceNoFiscalYear, out ip);

            if (!InvoiceFound)
            {
                return;
            }

            InvoiceDetails = ip;
            InvoiceFound = true;
            lblHeaderText.Text = this.InvoiceDetails.Invoice.HeaderData.Header_Txt;
            lblHeaderNotes.Text = this.InvoiceDetails.Invoice.HeaderData.Item_Text;

            // Each line item is passed through rptLineItems_DataBound, which needs InvoiceDetails
            // to be set already, so the assignment above must come first.
            rptLineItems.DataSource = this.InvoiceDetails.Invoice.ItemData;
            rptLineItems.DataBind();

            rptAssignedTo.DataSource = this.InvoiceDetails.Invoice.UserNotifiedList;
            rptAssignedTo.DataBind();

            // The blank item is inserted after DataBind because binding replaces the list's items;
            // it gives an empty default reason.
            ddlReason.DataSource = CacheEngine.GetForwardReasonList();
            ddlReason.DataBind();
            ddlReason.Items.Insert(0, new System.Web.UI.WebControls.ListItem(string.Empty, string.Empty));
            ddlReason.SelectedIndex = 0;
        }

        protected void rptLineItems_DataBound(object sender, RepeaterItemEventArgs e)
        {
            // Header, footer and separator rows carry no data item, so only item rows are filled.
            if (e.Item.ItemType != ListItemType.Item && e.Item.ItemType != ListItemType.AlternatingItem)
            {
                return;
            }

            // The repeater rows are the SAP line items of InvoiceDetails.Invoice.ItemData, and
            // each one fills the LineItem control of its row.
            BAPI_INCINV_DETAIL_ITEM row = (BAPI_INCINV_DETAIL_ITEM)e.Item.DataItem;
            LineItem item = (LineItem)e.Item.FindControl("ctlitem");

            item.Populate(InvoiceDetails, row);
        }

        protected void cmdSend_Click(object sender, EventArgs e)
        {
            SAPUserProfile up = new SAPUserProfile();

            try
            {
                // An empty user name stops the forward before any call to SAP or the cache.
                if (txtSelectUser.Text == string.Empty) 
                {
                    AddError("Please select a user to forward invoice too");
                    WriteValidationMsg(emailmsgs, string.Empty);
                    return;
                }

                List<ValidationMsg> messages;

                // On failure the messages from ForwardInvoice are shown. On success the profile of
                // the target user comes back in up and is used in the log line.
                if (!CacheEngine.ForwardInvoice(UserSession.UserDetails, txtSelectUser.Text, ddlReason.SelectedValue, txtCommentsForward.Text, this.InvoiceDetails.Invoice, out messages, out up))
                {
                    ValidationMessages = messages;
                }
                else
                {
                    // The inputs are cleared after a successful forward, so the popup reopens
                    // empty.
                    txtSelectUser.Text = string.Empty;
                    ddlReason.SelectedValue = string.Empty;
                    txtCommentsForward.Text = string.Empty;
                    logger.Info("Invoice #" + this.InvoiceDetails.Invoice.InvoiceId + " has been forwarded to " + up.FullName);
                }
            }
            catch (Exception exc)
            {
                logger.ErrorException(exc.Message, exc);
                AddError(exc.Message);
            }
            finally
            {
                // The modal is shown again after every click, so the messages appear inside it
                // instead of closing it.
                ApprovePopup.Show();
                WriteValidationMsg(emailmsgs, "The invoice has successfully been forwarded to " + up.FullName + ". (note: this will not remove it from your queue until the invoice has been released.)");
            }
        }

        protected void btnApprove_Click(object sender, EventArgs e)
        {
            InvoiceProfile profile;
            // The profile is fetched again from the cache, not taken from PageStore, so the
            // release works on the cache's current copy of the invoice.
            InvoiceFound = CacheEngine.GetInvoiceProfileDetails(InvoiceNoFiscalYear, out profile);
            if (!InvoiceFound)
            {
                return;
            }
            InvoiceDetails = profile;

            try
            {
				// don't check the password validation if we're SSO... this is done
				// because we want to make sure that the password is 
				// present for the database entry (check the isValidData property
				// for why it's not checked here)
				if (!IsSSOEnabledWeb)
				{
					// The SAP password is checked only without web SSO. With SSO it is not
					// required here.
					if (!txtPassword.IsValidData)
					{
						AddError(txtPassword.ValidDataErrorReason);
					}
				}

				// The Windows password is checked only for the SAP login ticket method that needs
				// it.
				if (IsWebSAPLoginTicketWinPwdMethod)
				{
					if (!txtWinPassword.IsValidData)
					{
						AddError(txtWinPassword.ValidDataErrorReason);
					}
				}

				if (!txtComments.IsValidData)
				{
					AddError(txtComments.ValidDataErrorReason);
				}

				// Any message gathered above stops the release before SAP is called.
				if (HasValidationMessages)
				{
					WriteValidationMsg(messages, string.Empty);
					return;
				}

				List<ValidationMsg> releaseMessages;

				// The password passed on is the Windows one under SSO and the SAP one otherwise.
				// The comment text and the Web channel go to the release as well.
				if (CacheEngine.ReleaseInvoice(
					InvoiceDetails,
					out releaseMessages,
					UserSession.UserDetails.SAPUserName,
					IsSSOEnabledWeb ? txtWinPassword.Text : txtPassword.Text,
					UserSession.UserDetails,
					WebAuthenticationMethod,
					Request, 
					CacheEngineBase.Channel.Web, 
					txtComments.Text))
                {
                    Status = (int)ExpressApprovalPage.ApprovalStatus.Approved;
                }
                else
                {
                    ValidationMessages = releaseMessages;
                }

                if (!HasErrorMessages)
                {
                    Status = (int)ExpressApprovalPage.ApprovalStatus.Approved;
                }
            }
            catch (Exception exc)
            {
                logger.ErrorException(exc.Message, exc);
                AddError(exc.Message);
            }
            finally
            {
                WriteValidationMsg(messages, "The invoice has successfully been released");
            }
        }

        protected void btnOK_Click(object sender, EventArgs e)
        {
            Response.Redirect("Default.aspx");
        }

        public int Status
        {
            // An unset status reads as ReadyForApproval, so a page that has never been approved
            // needs no stored value.
            get { return PageStore[this, "Status"] == null ? (int)ExpressApprovalPage.ApprovalStatus.ReadyForApproval : (int)PageStore[this, "Status"]; }
            set { PageStore[this, "Status"] = value; }
        }

        public decimal InvoiceNetAmount
        {
            get
            {
                decimal dNetAmount = System.Decimal.Zero;

                // Sums Item_Amount over all line items, so items of 100.00 and 25.50 give 125.50,
                // and an empty list gives zero.
                foreach (BAPI_INCINV_DETAIL_ITEM detailItem in this.InvoiceDetails.Invoice.ItemData)
                {
                    dNetAmount += detailItem.Item_Amount;
                }

                return dNetAmount;
            }
        }

        public BLayer.InvoiceProfile InvoiceDetails
        {
            get { return (InvoiceProfile)PageStore[this, "InvoiceDetails"]; }
            set { PageStore[this, "InvoiceDetails"] = value; }
        }

        /// <summary>
        /// Returns a bool if the current user is allowed to release an invoice
        /// </summary>
        public bool AllowRelease
        {
            get
            {
                // Admins and power users, or a system where the approval route check is off, may
                // always release.
                if (IsAdminOrPowerUser || !SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.UseApprovalRouteCheckForRelease))
                {
                    return true;
                }

                // Stays true when the list never names the current user. For example, an empty
                // list allows release.
                bool forwarded = true;

                foreach (UserNotified userNotified in this.InvoiceDetails.Invoice.UserNotifiedList)
                {
                    // A creator entry for the current user blocks release when the PO has an
                    // approver, unless a later entry names them too. For example, with entries
                    // [creator=me, approver=me] the first sets false and the second returns true,
                    // while [creator=me] alone gives false.
                    if (userNotified.NotifyTypeEvent == UserNotified.NotifyType.InvoiceCreator && 
                        userNotified.UserName == UserSession.UserDetails.SAPUserName && 
						this.InvoiceDetails.Invoice.InvoicePOHasApprover)
                    {
                        forwarded = false;
                    }
                    else if (userNotified.NotifyTypeEvent != UserNotified.NotifyType.InvoiceCreator && 
                        userNotified.UserName == UserSession.UserDetails.SAPUserName)
                    {
                        // Any non-creator entry for the current user allows release at once,
                        // whatever comes after it.
                        return true;
                    }
                }

                // may still be true if we scrolled thru the entire list and never 
                // find the person assigned to release the document
                return forwarded;
            }
        }

        /// <summary>
        /// Returns the vendor address for the current vendor ID.  If the vendor ID has more than
        /// one address, the firt address is returned.
        /// </summary>
        public BAPIADDRESS VendorAddress
        {
            get
            {
                string vendorID = this.InvoiceDetails.Invoice.VendorId;

                // The address of the first PO whose vendor equals the invoice vendor is used, in
                // the order of PODetailsList.
                foreach (KeyValuePair<string, PODetails> item in this.InvoiceDetails.PODetailsList)
                {
                    if (item.Value.POHeader.Vendor == vendorID)
                    {
                        return item.Value.POAddress;
                    }
                }

                BLayerCommon.VendorDetails vd;

                // When no PO matches, the address is built from the vendor's general details.
                BLayerCommon.Vendor.GetDetails(InvoiceDetails.Invoice.VendorId, out vd);

                return new BAPIADDRESS
                {
                    Name1 = vd.Generaldetail.Name,
                    Post_Code1 = vd.Generaldetail.Postl_Code,
                    Street = vd.Generaldetail.Street,
                    City1 = vd.Generaldetail.City,
                    Country = vd.Generaldetail.Country,
                    Tel_Number = vd.Generaldetail.Telephone,
                };
            }
        }

        /// <summary>
        /// Kept in PageStore so that a postback still knows which invoice the page shows.
        /// </summary>
        public string InvoiceNoFiscalYear
        {
            get { return (string)PageStore[this, "InvoiceNoFiscalYear"]; }
            set { PageStore[this, "InvoiceNoFiscalYear"] = value; }
        }

        public bool InvoiceFound
        {
            get { return (bool)PageStore[this, "InvoiceFound"]; }
            set { PageStore[this, "InvoiceFound"] = value; }
        }

        public bool HasNotes
        {
            get
            {
                return (((System.Web.UI.WebControls.TextBox)lblHeaderText).Text != string.Empty || ((System.Web.UI.WebControls.TextBox)lblHeaderNotes).Text != string.Empty);
            }
        }
    }
}
