/*
 * Mobile page that shows one invoice line item, named by the "Id" and "Item" query values, and
 * lets the user release it. On the first request Page_Load loads the invoice profile and finds the
 * item, its PO item, its account assignment and its goods-receipt history. It then fills the
 * variance control and binds the history, and rptHistory_DataBound groups those rows with totals
 * per history type. btnApprove_Click reloads the profile, validates the credential and comment
 * inputs, calls CacheEngine.ReleaseInvoiceItem and records the outcome in Status as a ScreenStatus
 * value. The profile shares the "InvoiceDetails" session entry with the AssignedTo page, while the
 * item data and Status live in PageStore.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Common.Web.Logic;
using BLayer;
using Express.Common.Web.Helper;
using Common.Web.InputControls;
using SapConnector;
using EvdaTor.SAPConnector;
using Common.Utility;
using BLayerCommon;
using Express.Common.Web.InputControls;

namespace EvdaTor.Web.Mobile
{
    public partial class LineItemDetails : ExpressApprovalPage
    {
        #region Page load
        protected void Page_Load(object sender, EventArgs e)
        {
            // Both IDs are read on every request, so btnApprove_Click sees them on postback too.
            InvoiceNoFiscalYear = Request.QueryString.Get("Id");   //  no fiscal
            InvoiceItemId = Request.QueryString.Get("Item"); 

            if (IsPostBack)
                return;

            // If either ID is missing, the invoice is marked not found and nothing is loaded.
            if (string.IsNullOrEmpty(InvoiceNoFiscalYear) || string.IsNullOrEmpty(InvoiceItemId))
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
            InvoiceCurrency = profile.Invoice.HeaderData.Currency;

            // The item is found by the profile's invoice ID and the Item value, and its PO number
            // and PO item then select the PO records and history.
            InvoiceLineItem = InvoiceProfile.GetInvoiceItemRecord(profile, profile.Invoice.InvoiceId, InvoiceItemId);
            POLineItem = InvoiceProfile.GetPOItemRecord(profile, InvoiceLineItem.Po_Number, InvoiceLineItem.Po_Item);
            POLineItemAssignment = InvoiceProfile.GetPOItemAccountAssignmentRecord(profile, InvoiceLineItem.Po_Number, InvoiceLineItem.Po_Item);
            List<BAPIEKBE> currentItemHistory;
            List<BAPIEKBE> sortedItemHistory;
            // GetItemsHistory returns the list kept as GoodReceiptsTotal and fills two lists: the
            // item's own transactions, which HasGoodReceipts counts, and the list bound to
            // rptHistory. No sort is applied here, so the grouping in rptHistory_DataBound follows
            // the order GetItemsHistory gives.
            GoodReceiptsTotal = InvoiceProfile.GetItemsHistory(profile, InvoiceLineItem.Po_Number, InvoiceLineItem.Po_Item, out currentItemHistory, out sortedItemHistory);
            GoodReceiptTransactions = currentItemHistory;

            ctlVariance.Populate(InvoiceDetails, InvoiceLineItem, true);

            rptHistory.DataSource = sortedItemHistory;
            rptHistory.DataBind();
        }

        #endregion

        #region Page events

        /// <summary>
        /// This handler groups the rows like the LineItem control's handler, without the movement
        /// type description. The totals row on the first item of a new history type shows the sums
        /// of the previous type, and then the sums restart.
        /// </summary>
        protected void rptHistory_DataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType != ListItemType.Item && e.Item.ItemType != ListItemType.AlternatingItem)
                return;
            BAPIEKBE goodReceipt = (BAPIEKBE)e.Item.DataItem;

            HtmlGenericControl movementdesc = (HtmlGenericControl)e.Item.FindControl("debitcreditdesc");
            movementdesc.InnerText = F4GetLookupDesc("DB_CR_IND", goodReceipt.Db_Cr_Ind, F4LayoutFormat.Key);

            //display the totals row only if there wass a hist type change
            HtmlTableRow totalsrow = (HtmlTableRow)e.Item.FindControl("totalsrow");
            bool showTotal = !(CurrentHistType == string.Empty || CurrentHistType == goodReceipt.Hist_Type);
            totalsrow.Visible = showTotal;
            if (showTotal)
            {
                HtmlGenericControl totalqty = (HtmlGenericControl)e.Item.FindControl("totalqty");
                totalqty.InnerText = QuantityTotal.ToString("#,###.00");
                HtmlGenericControl totalamt = (HtmlGenericControl)e.Item.FindControl("totalamt");
                totalamt.InnerText = AmountTotal.ToString("#,###.00");
                HtmlGenericControl totaldesc = (HtmlGenericControl)e.Item.FindControl("HistoryTypeDescription");
                totaldesc.InnerText = CacheEngine.GetHistoryTypeDescription(CurrentHistType) + " Total:";
                //new history type, so clear the totals
                QuantityTotal = 0;
                AmountTotal = 0;
            }
            // Within one type, an "S" row of quantity 10 and a row with another indicator of
            // quantity 4 give a quantity total of 6.
            QuantityTotal += goodReceipt.Db_Cr_Ind == "S" ? goodReceipt.Quantity : -goodReceipt.Quantity;
            AmountTotal += goodReceipt.Db_Cr_Ind == "S" ? goodReceipt.Val_Forcur : -goodReceipt.Val_Forcur;
            CurrentHistType = goodReceipt.Hist_Type;
        }

        #endregion

        #region Push Button events

        protected void btnOKError_Click(object sender, System.EventArgs e)
        {
            // After an error, this hides the message area and returns Status to ReadyForApproval.
            messages.Visible = false;
            Status = (int)ScreenStatus.ReadyForApproval;
        }

        protected void btnOK_Click(object sender, System.EventArgs e)
        {
            Response.Redirect("Default.aspx");
        }

        protected void btnOKItem_Click(object sender, System.EventArgs e)
        {
            // This returns to the approval page of the same invoice.
            Response.Redirect("Approve.aspx?id=" + InvoiceNoFiscalYear);
        }

        /// <summary>
        /// The profile is fetched again because the shared session entry may now hold another
        /// invoice, for instance after the AssignedTo page was opened.
        /// </summary>
        protected void btnApprove_Click(object sender, EventArgs e)
        {
            BLayer.InvoiceProfile profile;
            InvoiceFound = GetInvoiceProfileDetails(InvoiceNoFiscalYear, out profile);
            if (!InvoiceFound)
                return;
            InvoiceDetails = profile;

            try
            {
                // Check validation of generic controls.
                if (!IsSSOEnabledMobile && !txtPassword.IsValidData) //if not SSO enabled then we will have a field to enter sign and password
                    AddError(txtPassword.ValidDataErrorReason);

                // The Windows password is checked only when the SAP login ticket and Windows
                // password method is in use.
                if (IsMobileSAPLoginTicketWinPwdMethod && !txtWinPassword.IsValidData) //if NO SSO then we will have a field to enter Windows Password
                    AddError(txtWinPassword.ValidDataErrorReason);

                if (!txtComments.IsValidData)
                    AddError(txtComments.ValidDataErrorReason);

                // Check to see if we have any validation errors.
                if (HasValidationMessages)
                {
                    // Any validation error stops processing here with Status set to Error, before
                    // ReleaseInvoiceItem is called.
                    Status = (int)ScreenStatus.Error;
                    WriteValidationMsg(messages, string.Empty);
                    return;
                }
                else
                {
                    // No validation errors, continue with processing.
                    List<ValidationMsg> messages;

                    // The SAP user name is sent in both modes; the password is the Windows
                    // password field when SSO is enabled for mobile, otherwise the password field.
                    // Inside this else block the local list named messages hides the messages
                    // control field.
                    BLayer.CacheEngine.ReleaseItemStatus appResult = CacheEngine.ReleaseInvoiceItem(InvoiceDetails, InvoiceItemId,
                        out messages, IsSSOEnabledMobile ? UserSession.UserDetails.SAPUserName : UserSession.UserDetails.SAPUserName, 
                        IsSSOEnabledMobile ? txtWinPassword.Text : txtPassword.Text, UserSession.UserDetails, this.MobileAuthenticationMethod, Request, CacheEngineBase.Channel.Mobile, txtComments.Text);

                    // SuccessProcess is the whole invoice being released and shown as
                    // Approved. Any other result that is not an error (InvoiceBlocked) means only this item was
                    // released.
                    if (appResult == CacheEngine.ReleaseItemStatus.Error || appResult == CacheEngine.ReleaseItemStatus.ValidationErrors)
                    {
                        this.ValidationMessages = messages;
                        Status = (int)ScreenStatus.Error;
                    }
                    else if (appResult == CacheEngine.ReleaseItemStatus.SuccessProcess)
                    {
                        Status = (int)ScreenStatus.Approved;
                    }
                    else
                        Status = (int)ScreenStatus.ReleaseItem;
                }
            }

            catch (Exception ex)
            {
                // An exception is logged, added as an error message, and leaves Status at Error.
                logger.ErrorException(ex.Message, ex);
                AddError(ex.Message);
                Status = (int)ScreenStatus.Error;
            }
            finally
            {
                // Outside the else block, messages refers to the control again. The success text
                // follows Status: Approved means the whole invoice was released, and any other
                // status means the single item was released.
                WriteValidationMsg(messages, Status == (int)ScreenStatus.Approved ?
                    "The invoice has successfully been released" : "The invoice item was successfully released.");

            }
        }

        #endregion

        #region private methods

        private bool GetInvoiceProfileDetails(string invoiceIdfiscalYear, out BLayer.InvoiceProfile profile)
        {
            if (InvoiceDetails != null && InvoiceDetails.Invoice.InvoiceIdfiscalYear == invoiceIdfiscalYear)
            {
                profile = InvoiceDetails;
                return true;
            }
            //render the cached version stale
            InvoiceDetails = null;
            return BLayer.CacheEngine.GetInvoiceProfileDetails(invoiceIdfiscalYear, out profile);
        }

        #endregion

        #region Private enums

        /// <summary>
        /// Values are cast to int when stored in Status. Because Status reads 0 when nothing is
        /// stored, ReadyForApproval is the default screen.
        /// </summary>
        private enum ScreenStatus
        {
            ReadyForApproval = 0,
            Approved = 1,
            Error = 2,
            Rejected = 3,
            NotFound = 4,
            ReleaseItem = 5
        }

        #endregion

        #region Properties

        public int Status
        {
            get { return PageStore[this,"Status"] == null ? 0 : (int)PageStore[this,"Status"]; }
            set { PageStore[this,"Status"] = value; }
        }

        /// <summary>
        /// This is true only when detail approval is enabled, the variance control has something to
        /// show and AllowRelease holds. A true result also sets AlreadyDisplayedButton.
        /// </summary>
        public bool DisplayLineItemApprove
        {
            get
            {
                if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.WebUseDetailApproval) &&
                    ctlVariance.AnythingToDisplay &&
                    AllowRelease)
                {
                    AlreadyDisplayedButton = true;
                    return true;
                }
                return false;
            }
        }

        public bool AllowRelease
        {
            get
            {
                // Admins, power users, and any setup with CheckNotifierBeforeApproval off may
                // always release.
                if (IsAdminOrPowerUser || !SystemSetting.GetSetting
                    (SystemSetting.SettingKeyBoolean.CheckNotifierBeforeApproval))
                    return true;

                // The loop reads the session profile, so InvoiceDetails must be set before this
                // property is read.
                bool allow = true;
                // The first matching entry that is not an invoice creator entry for this user allows
                // release at once. An invoice creator entry for this user blocks release only when the
                // invoice's PO has an approver.
                foreach (UserNotified user in this.InvoiceDetails.Invoice.UserNotifiedList)
                {
                    if (user.NotifyTypeEvent == UserNotified.NotifyType.InvoiceCreator &&
                        user.UserName == UserSession.UserDetails.SAPUserName &&
                        this.InvoiceDetails.Invoice.InvoicePOHasApprover)
                        allow = false;
                    else if (user.NotifyTypeEvent != UserNotified.NotifyType.InvoiceCreator &&
                        user.UserName == UserSession.UserDetails.SAPUserName)
                        return true;
                }
                // An empty list allows release. A lone creator entry for this user on a PO with an
                // approver blocks it. That same entry followed by a non-creator entry for this
                // user allows release, because the later entry returns true.
                return allow;
            }
        }

        #region Invoice properties
        public BLayer.InvoiceProfile InvoiceDetails
        {
            get { return (BLayer.InvoiceProfile)Session["InvoiceDetails"]; }
            set { Session["InvoiceDetails"] = value; }
        }

        public string InvoiceNoFiscalYear
        {
            get { return (string)PageStore[this,"InvoiceNoFiscalYear"]; }
            set { PageStore[this,"InvoiceNoFiscalYear"] = value; }
        }

        public string InvoiceItemId
        {
            get { return (string)PageStore[this,"InvoiceItemId"]; }
            set { PageStore[this,"InvoiceItemId"] = value; }
        }

        public bool InvoiceFound
        {
            get { return (bool)PageStore[this, "InvoiceFound"]; }
            set { PageStore[this, "InvoiceFound"] = value; }
        }

        public EvdaTor.SAPConnector.BAPI_INCINV_DETAIL_ITEM InvoiceLineItem
        {
            get { return (EvdaTor.SAPConnector.BAPI_INCINV_DETAIL_ITEM)PageStore[this, "InvoiceLineItem"]; }
            set { PageStore[this, "InvoiceLineItem"] = value; }
        }

        public string InvoiceCurrency
        {
            get { return (string)PageStore[this, "InvoiceCurrency"]; }
            set { PageStore[this, "InvoiceCurrency"] = value; }
        }

        public bool HasGoodReceipts
        {
            // This is true only for a PO item with Gr_Basediv "X" and at least one history
            // transaction.
            get { return POLineItem != null && POLineItem.Gr_Basediv == "X" && GoodReceiptTransactions != null && GoodReceiptTransactions.Count > 0; }
        }

        public bool NonGoodReceiptsIV
        {
            // This covers any other Gr_Basediv value and is false when there is no PO item.
            get { return POLineItem != null && POLineItem.Gr_Basediv != "X"; }
        }

        public List<BAPIEKBES> GoodReceiptsTotal
        {
            get { return (List<BAPIEKBES>)PageStore[this, "GoodReceiptsTotal"]; }
            set { PageStore[this, "GoodReceiptsTotal"] = value; }
        }

        public BAPIEKPO POLineItem
        {
            get { return (BAPIEKPO)PageStore[this, "POLineItem"]; }
            set { PageStore[this, "POLineItem"] = value; }
        }

        public BAPIEKKN POLineItemAssignment
        {
            get { return (BAPIEKKN)PageStore[this, "POLineItemAssignment"]; }
            set { PageStore[this, "POLineItemAssignment"] = value; }
        }

        public List<BAPIEKBE> GoodReceiptTransactions
        {
            get { return (List<BAPIEKBE>)PageStore[this, "GoodReceiptTransactions"]; }
            set { PageStore[this, "GoodReceiptTransactions"] = value; }
        }

        /// <summary>
        /// These fields hold the running state of rptHistory_DataBound. They are plain fields, so
        /// each request starts with an empty type and zero totals.
        /// </summary>
        public string CurrentHistType = string.Empty;
        public decimal QuantityTotal = 0;
        public decimal AmountTotal = 0;

        /// <summary>
        /// This flag is set by DisplayLineItemApprove whenever that property returns true.
        /// </summary>
        private bool AlreadyDisplayedButton;
        #endregion

        /// <summary>
        /// A single static NLog logger serves the class and records exceptions from
        /// btnApprove_Click.
        /// </summary>
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        #endregion
    }
}
