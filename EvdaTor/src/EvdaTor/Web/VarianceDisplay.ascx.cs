namespace EvdaTor.Web
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using BLayer;
    using BLayerCommon;
    using Common.Utility;
    using Common.Web.Logic;
    using Express.Common.Web.Helper;
    using Express.Common.Web.InputControls;
    using EvdaTor.SAPConnector;
    using AjaxControlToolkit;

    /// <summary>
    /// Summary description for VarianceDisplay
    /// </summary>
    public class VarianceDisplay : ExpressApprovalControl
    {
        /// <summary>
        /// Set the first time DisplayLineItemApprove returns true, so only one release button is
        /// shown per control instance.
        /// </summary>
        bool AlreadyDisplayedButton = false;

        /// <summary>Logic control for the variance display</summary>
        protected Equal lgcVariance;

        /// <summary>Repeater for the variance reasons</summary>
        protected Repeater rptLineItems;

        /// <summary>Popup showing the summary</summary>
        protected ModalPopupExtender SummaryPopup;

        /// <summary>Hidden field used as the popup target</summary>
        protected HiddenField ctlHidden;

        /// <summary>Panel holding the summary</summary>
        protected Panel pnlSummary;

        /// <summary>Container for the summary messages</summary>
        protected HtmlGenericControl messagesummary;

        /// <summary>
        /// Populate the values for the variance link
        /// </summary>
        /// <param name="profile"> The invoice profile</param>
        /// <param name="item"> The invoice document line item</param>
        public void Populate(InvoiceProfile profile, BAPI_INCINV_DETAIL_ITEM item)
        {
            // Throws if the profile has no blocking reason for this item number, so Populate must
            // only be called for items present in BlockingReasonList.
            List<VarianceReason> listItems = profile.BlockingReasonList[item.Invoice_Doc_Item].VarianceReasonList;
            Profile = profile;
            Item = item;

            // Saved to PageStore so that AnythingToDisplay still holds on postback, when Populate
            // is not run again.
            AnythingToDisplay = listItems.Count > 0;
            NoItemsThatAreBlocked = InvoiceProfile.NoItemsThatAreBlocked(profile);
            rptLineItems.DataSource = listItems;
            rptLineItems.DataBind();
        }

        /// <summary>
        /// gets approved status
        /// </summary>
        /// <returns>boolean value</returns>
        public bool AllowRelease
        {
            get
            {
                // Admins, power users, or a disabled approval workflow skip the per-user check and
                // can always release.
                if (IsAdminOrPowerUser || !SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.Invoice_ApprovalActiveWorkflow))
                {
                    return true;
                }

                // Starts as true: a user listed as nobody's approver may still release unless the
                // rule below clears the flag.
                bool isDefaultApprover = true;

                foreach (UserNotified notify in Profile.Invoice.UserNotifiedList)
                {
                    if (notify.NotifyTypeEvent == UserNotified.NotifyType.InvoiceCreator)
                    {
                        // The invoice creator loses the default right to release only when the
                        // purchase order has its own approver.
                        if (notify.UserName == UserSession.UserDetails.SAPUserName && Profile.Invoice.InvoicePOHasApprover)
                        {
                            isDefaultApprover = false;
                        }
                    }
                    else
                    {
                        // Any notification entry other than creator that names the current user
                        // grants release at once, even if a creator entry cleared the default.
                        if (notify.UserName == UserSession.UserDetails.SAPUserName)
                        {
                            return true;
                        }
                    }
                }

                return isDefaultApprover;
            }
        }

        /// <summary>
        /// Handles the Click event of the btnRelease control.
        /// This will take the blocking reason and change it
        /// Also show a confirmation page
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        protected void btnRelease_Click(object sender, EventArgs e)
        {
            // The password and comment controls are found next to the clicked button, so each line
            // item's popup carries its own set.
            UserPasswordCtl txtPassword = ((Control)sender).Parent.FindControl("txtPassword") as UserPasswordCtl;
            UserPasswordCtl txtWinPassword = ((Control)sender).Parent.FindControl("txtWinPassword") as UserPasswordCtl;
            TextBox txtComms = ((Control)sender).Parent.FindControl("txtComms") as TextBox;

            // Without single sign-on the release needs the user's password.
            if (!IsSSOEnabledWeb && txtPassword.Text == string.Empty)
            {
                AddError("Please enter a password");
            }

            // The Windows password is checked separately, so both messages can be added in one
            // click.
            if (IsWebSAPLoginTicketWinPwdMethod && txtWinPassword.Text == string.Empty)
            {
                AddError("Please enter a password");
            }

            // On a missing password the popup is shown again with the messages, and no release is
            // attempted.
            if (HasValidationMessages)
            {
                WriteValidationMsg(((Control)sender).Parent.FindControl("messages") as HtmlGenericControl, string.Empty);
                ModalPopupExtender confirmPopupFail = ((Control)sender).Parent.FindControl("ApprovePopup") as ModalPopupExtender;

                if (confirmPopupFail != null)
                {
                    confirmPopupFail.Show();
                }

                return;
            }

            List<ValidationMsg> listErrors;
            // A missing Windows password control gives an empty string, not an exception; it is
            // only sent when single sign-on is on.
            string passwordText = txtWinPassword != null ? txtWinPassword.Text : string.Empty;
            CacheEngine.ReleaseItemStatus blockRel = CacheEngine.ReleaseInvoiceItem(Profile, Item.Invoice_Doc_Item, out listErrors, UserSession.UserDetails.SAPUserName, IsSSOEnabledWeb ? passwordText : txtPassword.Text, UserSession.UserDetails, this.WebAuthenticationMethod, Request, CacheEngineBase.Channel.WEB, txtComms.Text);

            // Status 1 on the hosting Approve page marks a successful release; this cast fails if
            // the control sits on any other page.
            if (blockRel == CacheEngine.ReleaseItemStatus.SuccessProcess)
            {
                ((Approve)this.Page).Status = 1;
            }
            else if (blockRel == CacheEngine.ReleaseItemStatus.ValidationErrors || blockRel == CacheEngine.ReleaseItemStatus.Error)
            {
                // Validation errors and refusals (Error) come back from the release call and are shown
                // in the same popup, so the user can correct them and retry.
                WriteValidationMsg(((Control)sender).Parent.FindControl("messages") as HtmlGenericControl, listErrors, string.Empty);
                ModalPopupExtender confirmPopupFail = ((Control)sender).Parent.FindControl("ApprovePopup") as ModalPopupExtender;

                if (confirmPopupFail != null)
                {
                    confirmPopupFail.Show();
                }
            }
            else
            {
                // Any other status shows the summary popup instead of the approval popup.
                WriteValidationMsg(messagesummary, "The invoice line has successfully been released");
                SummaryPopup.Show();
            }
        }

        /// <summary>
        /// gets the flag value which determines whether the line item approval button should be displayed or not
        /// </summary>
        /// <returns>boolean value</returns>
        public bool DisplayLineItemApprove
        {
            get
            {
                // The getter has a side effect: it sets AlreadyDisplayedButton, so only the first
                // read that passes returns true. Do not read it twice just to test it.
                if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.Invoice_AllowLineItemApproval) && AnythingToDisplay && !AlreadyDisplayedButton && AllowRelease)
                {
                    AlreadyDisplayedButton = true;
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// gets the list of users to liaise with for the line item's purchase order
        /// </summary>
        /// <returns>string value</returns>
        public string AssignedToList
        {
            get
            {
                return Profile.Invoice.LiaseWithListByPO(UserSession.UserDetails.SAPUserName, Item.Po_Number);
            }
        }

        /// <summary>Gets or sets a value indicating whether anything to display</summary>
        public bool AnythingToDisplay
        {
            get
            {
                // Missing state counts as false, so this is safe to read before Populate has run.
                return PageStore[this, "AnythingToDisplay"] != null && (bool)PageStore[this, "AnythingToDisplay"];
            }

            set
            {
                PageStore[this, "AnythingToDisplay"] = value;
            }
        }

        /// <summary>Gets or sets the number of items that are blocked</summary>
        public int NoItemsThatAreBlocked
        {
            get
            {
                // Throws if read before Populate has stored a value, because null cannot be
                // unboxed to int.
                return (int)PageStore[this, "NoItemsThatAreBlocked"];
            }

            set
            {
                PageStore[this, "NoItemsThatAreBlocked"] = value;
            }
        }

        /// <summary>
        /// gets or sets the invoice document line item
        /// </summary>
        /// <value>BAPI_INCINV_DETAIL_ITEM value</value>
        public BAPI_INCINV_DETAIL_ITEM Item
        {
            get
            {
                if (PageStore[this, "Item"] != null)
                {
                    return (BAPI_INCINV_DETAIL_ITEM)PageStore[this, "Item"];
                }
                else
                {
                    // Returns a new empty item instead of null, so callers never need a null
                    // check. Changes to this item are not stored.
                    return new BAPI_INCINV_DETAIL_ITEM();
                }
            }

            set
            {
                PageStore[this, "Item"] = value;
            }
        }

        /// <summary>
        /// Gets or sets value for Profile
        /// </summary>
        /// <value>InvoiceProfile value</value>
        public InvoiceProfile Profile
        {
            get
            {
                return (InvoiceProfile)PageStore[this, "Profile"];
            }

            set
            {
                PageStore[this, "Profile"] = value;
            }
        }
    }
}
