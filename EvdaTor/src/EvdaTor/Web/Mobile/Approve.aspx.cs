/*
 * Shows one invoice on the mobile site and lets the user release it. Page_Load reads the invoice
 * id on every request, but loads the invoice profile and binds its line items only on the first
 * request. Each bound line looks up its PO item and fills a variance control. The approve click
 * loads the profile again, checks the password and comment inputs, and asks the cache engine to
 * release the invoice. The outcome goes into Status, which lives in page storage; the profile
 * itself is kept in the session under a key that the line item details page also uses.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using EvdaTor.SAPConnector;
using SapConnector;
using Common.Web.Logic;
using Express.Common.Web.Helper;
using BLayer;
using BLayerCommon;
using NLog;
using Common.Utility;
using System.Collections.Generic;

namespace EvdaTor.Web.Mobile
{
    public class Approve : ExpressApprovalPage
    {
        protected global::Common.Web.Logic.Equal notFoundChk;
        protected System.Web.UI.HtmlControls.HtmlGenericControl Div2;
        protected global::Common.Web.Logic.Equal Equal8;
        protected global::Common.Web.Logic.Equal approved;
        protected System.Web.UI.WebControls.Repeater rptLineItem;
        protected global::Common.Web.Logic.Equal chkAllowRelease;
        protected global::Common.Web.Logic.Equal SSOEnabledCheck;
        protected System.Web.UI.WebControls.Label lblSelectUser;
        protected Express.Common.Web.InputControls.UserPasswordCtl txtPassword;
        protected global::Common.Web.Logic.Equal Equal3;
        protected global::Common.Web.Logic.Equal Equal9;
        protected Express.Common.Web.InputControls.UserPasswordCtl txtWinPassword;
        protected global::Common.Web.InputControls.TextBox txtComments;
        protected System.Web.UI.WebControls.Button btnApprove;
        protected System.Web.UI.HtmlControls.HtmlGenericControl messages;
        protected global::Common.Web.Logic.Equal Equal2;
        protected System.Web.UI.WebControls.Button btnOKError;
        protected global::Common.Web.Logic.Equal Equal7;
        protected System.Web.UI.WebControls.Button btnOK;
        protected global::Common.Web.Logic.Equal Equal1;
        protected System.Web.UI.WebControls.Button Button1;
        protected global::Common.Web.Logic.Equal Equal5;
        protected System.Web.UI.WebControls.Button Button2;

        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// These numbers are stored as ints in Status and compared against it, so they must stay
        /// the same.
        /// </summary>
        private enum ScreenStatus
        {
            ReadyForApproval = 0,
            Approved = 1,
            Error = 2,
            Rejected = 3,
            NotFound = 4
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // The id is read on postbacks too, so the button handlers can see it.
            InvoiceNoFiscalYear = Request.QueryString.Get("Id");

            // A postback loads and binds nothing here; the approve handler fetches the profile
            // itself.
            if (IsPostBack)
            {
                return;
            }

            // With no id the screen shows as not found, and the session profile is left as it is.
            if (string.IsNullOrEmpty(InvoiceNoFiscalYear))
            {
                Status = (int)ScreenStatus.NotFound;
                InvoiceFound = false;
                return;
            }

            InvoiceProfile ip;

            // Reuses the profile in the session when it is for the same invoice, and fetches it
            // from the cache engine otherwise.
            InvoiceFound = GetInvoiceProfileDetails(InvoiceNoFiscalYear, out ip);

            if (!InvoiceFound)
            {
                return;
            }

            InvoiceDetails = ip;

            InvoiceFound = true;

            // Binding raises rptLineItems_DataBound for each row, and that handler reads
            // InvoiceDetails, so the profile must be stored first.
            rptLineItem.DataSource = this.InvoiceDetails.Invoice.ItemData;
            rptLineItem.DataBind();
        }

        protected void rptLineItems_DataBound(object sender, RepeaterItemEventArgs e)
        {
            // Header, footer and separator rows carry no data item, so they are skipped.
            if (e.Item.ItemType != ListItemType.Item && e.Item.ItemType != ListItemType.AlternatingItem)
            {
                return;
            }

            BAPI_INCINV_DETAIL_ITEM row = (BAPI_INCINV_DETAIL_ITEM)e.Item.DataItem;
            HtmlGenericControl ItemDescription = (HtmlGenericControl)e.Item.FindControl("ItemDescription");
            // The PO item is found by the line's PO number and PO item, and its short text becomes
            // the line description.
            BAPIEKPO Item = InvoiceProfile.GetPOItemRecord(InvoiceDetails, row.Po_Number, row.Po_Item);

            ItemDescription.InnerText = Item.Short_Text;

            VarianceDisplay varianceDisplay = (VarianceDisplay)e.Item.FindControl("ctlVariance");
            // False is passed from this page; the line item details page passes true.
            varianceDisplay.Populate(InvoiceDetails, row, false);
        }

        protected void btnApprove_Click(object sender, EventArgs e)
        {
            InvoiceProfile profile;

            // Page_Load returns early on a postback, so the profile is loaded again here. A
            // profile for a different invoice in the session, for example from another browser
            // tab, forces a fresh lookup.
            if (!GetInvoiceProfileDetails(InvoiceNoFiscalYear, out profile))
            {
                Status = (int)ScreenStatus.NotFound;
                InvoiceFound = false;
                return;
            }

            InvoiceDetails = profile;

            try
            {
				// don't check the password validation if we're SSO without using win password... 
				// this is done because we want to make sure that the password is 
				// present for the database entry (check the isValidData property
				// for why it's not checked here)
				if (!IsSSOEnabledMobile)
				{
					// The sign-on password is checked only when mobile SSO is off.
					if (!txtPassword.IsValidData)
					{
						AddError(txtPassword.ValidDataErrorReason);
					}
				}

				// The Windows password is checked only when the mobile authentication method is a
				// login ticket with a Windows password.
				if (IsMobileSAPLoginTicketWinPwdMethod)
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

				// Any error collected above sets Error and writes the messages before returning.
				// The finally block still runs after this return.
				if (HasValidationMessages)
				{
                    Status = (int)ScreenStatus.Error;
                    WriteValidationMsg(messages, string.Empty);
					return;
				}

				List<ValidationMsg> releaseMessages;

			    // The user name is the same either way. Under SSO the Windows password is sent,
			    // otherwise the sign-on password. The release messages come back through the out
			    // parameter.
			    var success = CacheEngine.ReleaseInvoice(profile,
			                                             out releaseMessages,							
															IsSSOEnabledMobile ? UserSession.UserDetails.SAPUserName : UserSession.UserDetails.SAPUserName,
															IsSSOEnabledMobile ? txtWinPassword.Text : txtPassword.Text,
															UserSession.UserDetails,
															MobileAuthenticationMethod,
															Request,
															CacheEngineBase.Channel.Mobile, 
															txtComments.Text
			                    );

			    if (success)
			    {
				    Status = (int)ScreenStatus.Approved;
			    }
			    else
			    {
				    // When the release fails, its messages replace the page's validation messages.
				    ValidationMessages = releaseMessages;
				    Status = (int)ScreenStatus.Error;
			    }
			}
            catch (Exception exc)
            {
                // Exceptions are logged and shown as a validation error instead of reaching the
                // page.
                logger.ErrorException(exc.Message, exc);

                AddError(exc.Message);
                Status = (int)ScreenStatus.Error;
            }
            finally
            {
                // This runs on every path, including the validation return and exceptions, so the
                // messages are written whatever the outcome.
                WriteValidationMsg(messages, "The invoice has successfully been released");
            }
        }

        protected void btnOKError_Click(object sender, EventArgs e)
        {
            // Hides the error panel and puts the screen back in the ready for approval state.
            messages.Visible = false;
            Status = (int)ScreenStatus.ReadyForApproval;
            return;
        }

        protected void btnOK_Click(object sender, EventArgs e)
        {
            Response.Redirect("Default.aspx");
        }

        public int Status
        {
            // A missing entry reads as ReadyForApproval, which is 0.
            get { return PageStore[this, "Status"] == null ? (int)ScreenStatus.ReadyForApproval : (int)PageStore[this, "Status"]; }
            set { PageStore[this, "Status"] = value; }
        }

        public decimal InvoiceNetAmount
        {
            get
            {
                // Sums Item_Amount over every invoice line, so lines of 100.00 and 25.50 give
                // 125.50. An invoice with no lines gives zero.
                decimal dNetAmount = System.Decimal.Zero;

                foreach (BAPI_INCINV_DETAIL_ITEM detailItem in InvoiceDetails.Invoice.ItemData)
                {
                    dNetAmount += detailItem.Item_Amount;
                }

                return dNetAmount;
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
        private bool GetInvoiceProfileDetails(string invoiceIDFiscalYear, out InvoiceProfile profile)
        {
            // The session profile is reused only when its invoice id with fiscal year matches the
            // requested one.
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

        public BLayer.InvoiceProfile InvoiceDetails
        {
            // This is session state, not page state, so every page in the session sees the same
            // profile.
            get	{ return ((BLayer.InvoiceProfile)(Session["InvoiceDetails"])); }
            set	{ Session["InvoiceDetails"] = value; }
        }

        public bool AllowRelease
        {
            get
            {
                // Admins, power users, and any user when the route check setting is off may always
                // release.
                if (IsAdminOrPowerUser || !SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.UseApprovalRouteCheckForRelease))
                {
                    return true;
                }

                bool forwarded = true;

				// The first entry for this user that is not an invoice creator entry allows
				// release at once. A creator entry for this user blocks release only when the
				// invoice's PO has an approver. For example, a creator entry followed by an
				// approver entry for the same user returns true.
				foreach (UserNotified userNotified in InvoiceDetails.Invoice.UserNotifiedList)
                {
					if (userNotified.NotifyTypeEvent == UserNotified.NotifyType.InvoiceCreator &&
						userNotified.UserName == UserSession.UserDetails.SAPUserName && 
						InvoiceDetails.Invoice.InvoicePOHasApprover)
					{
						forwarded = false;
					}
					else if (userNotified.NotifyTypeEvent != UserNotified.NotifyType.InvoiceCreator && 
							userNotified.UserName == UserSession.UserDetails.SAPUserName)
                    {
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
                string vendorID = InvoiceDetails.Invoice.VendorId;

                // The address of the first PO whose vendor matches the invoice vendor is used.
                foreach (KeyValuePair<string, PODetails> item in InvoiceDetails.PODetailsList)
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

        public string InvoiceNoFiscalYear
        { 
            get { return (string)PageStore[this, "InvoiceNoFiscalYear"]; }
            set { PageStore[this, "InvoiceNoFiscalYear"] = value; }
        }

        public bool InvoiceFound
        {
            // The cast throws if no value has been stored for this page yet.
            get { return (bool)PageStore[this, "InvoiceFound"]; }
            set { PageStore[this, "InvoiceFound"] = value; }
        }

		public bool HasNotes
		{
			get
			{
				return false;
			}
		}

		public bool SupportsRejections
		{
			// The setting is read again on each access.
			get { return SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.MENU_MobileApprovalsAllowRejections); }
		}
    }
}
