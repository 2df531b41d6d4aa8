using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using BLayer;
using BLayerCommon;
using Common.Utility;
using Express.Common.Web.Helper;
using Express.Common.Web.InputControls;
using Resources;

namespace Express.PO.Web
{
    /// <summary>
    /// Approval page for Express PO
    /// </summary>
    public partial class POApprove : Express.Common.Web.Helper.ExpressApprovalPage
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        #region Controller

        /// <summary>
        /// PAge Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Load(object sender, EventArgs e)
        {
            //if we are browsing a new PO we will want to reset the status
            if (PONumber != null && PONumber != Request.QueryString.Get("PONumber")) this.POStatus = 0;

            this.PONumber = Request.QueryString.Get("PONumber");

            if (Request.QueryString.Get("Mode") != null) CancelReleaseMode = Request.QueryString.Get("Mode") == "1";

            if (IsPostBack) return;

            //we will want to populate the username with the name stored in the cookie...
            txtUserName.Text = Request.Cookies.Get("ExpressPOUserName") == null ? string.Empty : Request.Cookies.Get("ExpressPOUserName").Value;

            if (string.IsNullOrEmpty(PONumber))
            {
                this.POFound = false;
                return;
            }

            LoadPO();
        }

        private void LoadPO()
        {
            // Load Cancel stuff
            IsRejectedInSAP = new CacheEngine().IsRejectedInSAP(PONumber);

            //get the PO information...
            UserDS.HeaderRow header;
            UserDS.LineItemDataTable lineitems;
            UserProfile.tblUserDataTable dtUsersAssigned;
            if (new CacheEngine().GetPurchaseOrder(PONumber, Express.Common.Web.Helper.UserSession.UserDetails.UserId,
                                                   this.IsAdminOrPowerUser, out header, out lineitems, out dtUsersAssigned, CancelReleaseMode))
            {
                this.HeaderRow = header;
                this.POFound = true;
                lblCreatedBy.Text = header.CreatedBy + this.F4GetLookupDesc("USER", header.CreatedBy, F4LayoutFormat.Bracketed);
                lblCreatedOn.Text = string.Format("{0:d}", header.CreatedOn);
                lblCurrency.Text = header.Currency + this.F4GetLookupDesc("CURRENCY", header.Currency, F4LayoutFormat.Bracketed);
                lblDocType.Text = header.DocType + this.F4GetLookupDesc("DOC_TYPE", header.DocType, F4LayoutFormat.Bracketed);
                lblPurchaseGrp.Text = header.PurchaseGrp + this.F4GetLookupDesc("PUR_GROUP", header.PurchaseGrp, F4LayoutFormat.Bracketed);
                lblPurchaseOrg.Text = header.PurchaseOrg + this.F4GetLookupDesc("PURCH_ORG", header.PurchaseOrg, F4LayoutFormat.Bracketed);
                lblVendorName.InnerText = header.VendorName + " (" + SAPHelper.RemoveConversionExit(header.VendorId) + ")";

                lblName.Text = header.AddressName1;
                lblStreet.Text = header.StreetName;
                lblHouseNo.Text = header.StreetNo;
                lblCity.Text = header.City;
                lblPostCode.Text = header.PostCode;
                lblCountry.Text = header.Country;
                lblTelephon.Text = header.Telephone;
                lblTelExt.Text = header.TelephoneExt;
                lblFax.Text = header.Fax;
                lblFaxExt.Text = header.FaxExt;
                lblHeaderText.Text = header.HeaderText;
                lblHeaderNotes.Text = header.HeaderNote;

                rptLineItems.DataSource = lineitems;
                rptLineItems.DataBind();
                grdAssignedTo.DataSource = dtUsersAssigned;
                grdAssignedTo.DataBind();

                // Get Release Codes
                if (!CancelReleaseMode)
                {
                    bool ForwardActed = IsAdminOrPowerUser;
                    if (!IsAdminOrPowerUser && Request.QueryString.Get("Fwd") != null) ForwardActed = true;
                    List<string> lstReleaseCodes = CacheEngine.GetAllowableApproveReleaseCodes(
                        PONumber, UserSession.UserDetails.UserId, ForwardActed);
                    if (lstReleaseCodes.Count == 0) this.POFound = false;
                    else
                    {
                        rptReleaseCode.DataSource = lstReleaseCodes;
                        rptReleaseCode.DataBind();
                    }
                }

                ctlAttach.Populate(SystemSetting.GetSetting(SystemSetting.SettingKey.AttachmentFolderPathPO), PONumber);

                decimal tax = 0;
                decimal ev = 0;
                foreach (UserDS.LineItemRow li in lineitems)
                {
                    tax = tax + li.NonDeductibleTax;
                    ev = ev + li.EffectiveValue;
                }
                lblTax.Text = tax.ToString("#,##0.00");
                lblEffectiveValue.Text = ev.ToString("#,##0.00");
            }
            else
            {
                this.POFound = false;
            }

            if (CancelReleaseMode)
            {
                List<EffectedRelease> effrel = new List<EffectedRelease>();
                GetReleaseInfoPO.BAPIRLGNPO genrel = new GetReleaseInfoPO.BAPIRLGNPO();
                new CacheEngine().GetReleasedInformation(PONumber, out effrel, out genrel);

                this.EffectedReleaseList = effrel;
                GeneralReleaseInfo = genrel; //used for determining if someone can market it as released...
                rptReleaseItems.DataSource = EffectedReleaseList;
                rptReleaseItems.DataBind();
            }
        }

        /// <summary>
        /// Checks the role of the user to either show or suppress the value.
        /// </summary>
        /// <param name="sender">The bject that called the event</param>
        /// <param name="e">The event arguments</param>
        protected void grdAssignTo_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType != DataControlRowType.DataRow) return;

            if (BLayerCommon.SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.AllowKeepUsersAnonymous))
            {
                e.Row.Cells[1].Text = "******";
                e.Row.Cells[2].Text = "******";
            }
        }

        /// <summary>
        /// Resolves the control id.
        /// </summary>
        /// <param name="sender">The object that called the event.</param>
        /// <param name="e">The <see cref="AjaxControlToolkit.ResolveControlEventArgs"/> instance containing the event data.</param>
        protected void cpeMoreDetails_ResolveControlId(object sender, AjaxControlToolkit.ResolveControlEventArgs e)
        {
            foreach (Control c in ((Control)sender).Parent.Controls)
                if (c.ID == e.ControlID)
                {
                    e.Control = c;
                    break;
                }
        }

        /// <summary>
        /// Clicking on the approve job
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnApprove_Click(object sender, EventArgs e)
        {
            try
            {
                //we only want to validate the screen if we are going to process it...
                if (!IsSSOEnabledWeb)
                {
                    if (!txtPassword.IsValidData)
                        this.AddError(txtPassword.ValidDataErrorReason);

                    if (!txtUserName.IsValidData)
                        this.AddError(txtUserName.ValidDataErrorReason);
                }

                if (IsWebSAPLoginTicketWinPwdMethod && !txtWinPassword.IsValidData)
                    this.AddError(txtWinPassword.ValidDataErrorReason);

                if (!txtComments.IsValidData)
                    this.AddError(txtComments.ValidDataErrorReason);

                List<string> lstReleaseCodes = new List<string>();
                foreach (RepeaterItem rpItem in rptReleaseCode.Items)
                {
                    CheckBox chk = (CheckBox)rpItem.FindControl("chkReleaseCode");
                    Label lblRelCd = (Label)rpItem.FindControl("lblReleaseCode");
                    if (chk.Checked)
                    {
                        lstReleaseCodes.Add(lblRelCd.Text);
                    }
                }

                if (lstReleaseCodes.Count == 0)
                {
                    AddError(ExpressPO.PleaseSelectAtLeastOneReleaseCodeBeforeApproving);
                }

                if (this.HasValidationMessages)
                {
                    this.WriteValidationMsg(this.messages, string.Empty);
                    return;
                }

                //otherwise we will process the request... Save that cookie first...
                HttpCookie theCookie = new HttpCookie("ExpressPOUserName", txtUserName.Text);
                theCookie.Expires = DateTime.Today.AddYears(5);
                Response.Cookies.Add(theCookie);
                
                ReleasePO.BAPIRETURNTable dtReturn = new ReleasePO.BAPIRETURNTable();
                
                if (!new CacheEngine().ApprovePurchaseOrder(PONumber, ref dtReturn,
                    IsSSOEnabledWeb ? UserSession.UserDetails.UserName : txtUserName.Text,
                    IsSSOEnabledWeb ? txtWinPassword.Text : txtPassword.Text, 
                    UserSession.UserDetails.FirstName,
                    UserSession.UserDetails.LastName, 
                    Express.Common.Web.Helper.UserSession.UserDetails.UserId, WebAuthenticationMethod, Request,
                    CacheEngineBase.Channel.WebService, txtComments.Text, IsAdminOrPowerUser, lstReleaseCodes))
                {
                    foreach (ReleasePO.BAPIRETURN bapireturn in dtReturn)
                    {
                        AddError((!string.IsNullOrEmpty(bapireturn.Code) ? "(" + bapireturn.Code + ") " : string.Empty) + bapireturn.Message);
                    }
                }
                if (!this.HasErrorMessages) // no problems processing...
                {
                    POStatus = 1; //to refresh the screen...
                }
            }
            catch (Exception ex)
            {
                logger.ErrorException(ex.Message, ex);
                AddError(ex.Message);
            }
            finally
            {
                this.WriteValidationMsg(this.messages, ExpressPO.POApprove_btnApprove_Click_The_purchase_order_has_successfully_been_approved);
            }
        }

        /// <summary>
        /// Cancel the Approval that has been Released during this process event.
        /// </summary>
        /// <param name="sender">Object that called the event</param>
        /// <param name="e">Event argument</param>
        protected void btnCancelApproval_Click(object sender, EventArgs e)
        {
            try
            {
                //we only want to validate the screen if we are going to process it...
                if (!IsSSOEnabledWeb && !txtPasswordStd.IsValidData)
                    this.AddError(txtPasswordStd.ValidDataErrorReason);

                if (IsWebSAPLoginTicketWinPwdMethod && !txtWinPasswordStd.IsValidData)
                    this.AddError(txtWinPasswordStd.ValidDataErrorReason);

                if (!txtComments.IsValidData)
                    this.AddError(txtComments.ValidDataErrorReason);

                List<string> lstReleaseCodes = new List<string>();
                foreach (RepeaterItem rpItem in rptReleaseItems.Items)
                {
                    CheckBox chk = (CheckBox)rpItem.FindControl("chkReleaseCode");
                    Label lblRelCd = (Label)rpItem.FindControl("lblReleaseCode");
                    if (chk.Checked)
                    {
                        lstReleaseCodes.Add(lblRelCd.Text);
                    }
                }

                if (lstReleaseCodes.Count == 0)
                {
                    AddError(ExpressPO.PleaseSelectAtLeastOneReleaseCodeBeforeApproving);
                }

                if (this.HasValidationMessages)
                {
                    this.WriteValidationMsg(this.cancelmessage, string.Empty);
                    this.WriteValidationMsg(this.messageHeader, string.Empty);
                    return;
                }
                
                List<ValidationMsg> msgs = new List<ValidationMsg>();
                if (!new CacheEngine().CancelApproval(PONumber, this.HeaderRow, ref msgs, 
                    IsSSOEnabledWeb ? UserSession.UserDetails.UserName : UserSession.UserDetails.SAPUserName,
                    IsSSOEnabledWeb ? txtWinPasswordStd.Text : txtPasswordStd.Text,
                    UserSession.UserDetails.FirstName,
                    UserSession.UserDetails.LastName, UserSession.UserDetails.UserId, WebAuthenticationMethod, Request,
                    CacheEngineBase.Channel.WebService, txtCancelComments.Text, IsAdminOrPowerUser, lstReleaseCodes))
                {
                    this.ValidationMessages = msgs;
                }

                txtCancelComments.Text = string.Empty;
                LoadPO();
            }
            catch (Exception ex)
            {
                logger.ErrorException(ex.Message, ex);
                AddError(ex.Message);
            }
            finally
            {
                this.WriteValidationMsg(this.cancelmessage, "You have successfully cancelled the previously effected release.");
                this.WriteValidationMsg(this.messageHeader, "You have successfully cancelled the previously effected release.");
            }
        }

        /// <summary>
        /// Clicking on the OK button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnOK_Click(object sender, EventArgs e)
        {
            Response.Redirect("Default.aspx");
        }

        /// <summary>
        /// Adding data to the line items.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void rptLineItems_ItemDataBound(Object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType != ListItemType.Item && e.Item.ItemType != ListItemType.AlternatingItem) return;

            DataRowView r = ((System.Data.DataRowView)(e.Item.DataItem));

            ReqDetails ctlReqDetails = (ReqDetails)e.Item.FindControl("reqDetails");
            ctlReqDetails.Populate(r["RequisitionNo"].ToString(), r["RequisitionItem"].ToString());
        }

        /// <summary>
        /// Clicking on the reject button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnReject_Click(object sender, EventArgs e)
        {
            List<ValidationMsg> msgs = null;
            try
            {
                //we only want to validate the screen if we are going to process it...
                if (!IsSSOEnabledWeb)
                {
                    if (!txtPassword.IsValidData)
                        this.AddError(txtPassword.ValidDataErrorReason);

                    if (!txtUserName.IsValidData)
                        this.AddError(txtUserName.ValidDataErrorReason);
                }

                if (IsWebSAPLoginTicketWinPwdMethod && !txtWinPassword.IsValidData)
                    this.AddError(txtWinPassword.ValidDataErrorReason);

                if (!txtComments.IsValidData)
                    this.AddError(txtComments.ValidDataErrorReason);

                if (this.HasValidationMessages)
                {
                    this.WriteValidationMsg(this.messages, string.Empty);
                    return;
                }

                //otherwise we will process the request...
                if (new CacheEngine().RejectPurchaseOrder(PONumber, out msgs,
                    IsSSOEnabledWeb ? UserSession.UserDetails.UserName : txtUserName.Text,
                    IsSSOEnabledWeb ? txtWinPassword.Text : txtPassword.Text,
                    UserSession.UserDetails.FirstName,
                    UserSession.UserDetails.LastName, 
                    Express.Common.Web.Helper.UserSession.UserDetails.UserId, WebAuthenticationMethod, Request,
                    CacheEngineBase.Channel.WebService, txtComments.Text))
                {
                    POStatus = 2; //to refresh the screen...
                }
                else
                {
                    ValidationMessages = msgs;
                }
            }
            catch (Exception ex)
            {
                logger.ErrorException(ex.Message, ex);
                AddError(ex.Message);
            }
            finally
            {
                this.WriteValidationMsg(this.messages, ExpressPO.POApprove_btnReject_Click_The_purchase_order_has_successfully_been_rejected);
            }
        }

        /// <summary>
        /// Clicking on the send button
        /// </summary>
        /// <param name="sender">The object that called it</param>
        /// <param name="e">The event</param>
        protected void cmdSend_Click(object sender, EventArgs e)
        {
            List<ValidationMsg> msgs = null;

            try
            {
                if (txtSelectUser.Text == string.Empty)
                {
                    base.AddError("Please select a user to forward the purchase order too");
                    this.WriteValidationMsg(this.emailmsgs, string.Empty);
                    return;
                }
                if (!CacheEngine.Forward(UserSession.UserDetails, txtSelectUser.Text, txtCommentsForward.Text, HeaderRow, out msgs))
                {
                    ValidationMessages = msgs;
                }
                else
                {
                    logger.Info("PO #" + PONumber + " has been forwarded to " + txtSelectUser.Text);
                    txtSelectUser.Text = string.Empty;
                    txtCommentsForward.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                logger.ErrorException(ex.Message, ex);
                AddError(ex.Message);
            }
            finally
            {
                ApprovePopup.Show();
                this.WriteValidationMsg(this.emailmsgs,
                    "The purchase order has successfully been forwarded. (note: this will not remove it from your queue until it has been approved.)");
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Records the state if the purchase order was approved or rejected during
        /// this save session.
        /// </summary>
        public int POStatus
        {
            get
            {
                if (this.PageStore[this, "POStatus"] == null) return 0;
                return (int)this.PageStore[this, "POStatus"];
            }
            set { this.PageStore[this, "POStatus"] = value; }
        }

        /// <summary>
        /// For use with the Cancel Release system.
        /// </summary>
        public List<EffectedRelease> EffectedReleaseList
        {
            get { return (List<EffectedRelease>)(this.PageStore[this, "EffectedReleaseList"]); }
            set { this.PageStore[this, "EffectedReleaseList"] = value; }
        }

        

        /// <summary>
        /// Gets the PO Detail
        /// </summary>
        /// <param name="poNumber">the PO to get the detail for</param>
        /// <returns>the Req Detail</returns>
        private PODetails GetPODetails(string poNumber)
        {
            lock (CacheEngine.PODetailsList)
            {
                if (!CacheEngine.PODetailsList.ContainsKey(poNumber))
                {
                    CacheEngine.PODetailsList.Add(poNumber, new PODetails(poNumber));
                }
                return CacheEngine.PODetailsList[poNumber];
            }
        }

        private PODetails POInfoInt;

        /// <summary>
        /// Gets the PO Info object for the related data
        /// </summary>
        public  PODetails POInfo
        {
            get
            {
                if (POInfoInt == null) this.POInfoInt = GetPODetails(PONumber);
                return POInfoInt;
            }
        }

        /// <summary>
        /// Determines if we are allowed to show the down payment column
        /// </summary>
        public bool ShowDownPmt
        {
            get
            {
                return SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.AllowDownPayment);
            }
        }

        /// <summary>
        /// Does this page have release codes ready for release?
        /// </summary>
        public bool HasReleaseCodes
        {
            get { return rptReleaseItems.Items.Count > 0; }
        }

        /// <summary>
        /// Overall release info used for the Cancel from a release...
        /// </summary>
        public GetReleaseInfoPO.BAPIRLGNPO GeneralReleaseInfo
        {
            get { return (GetReleaseInfoPO.BAPIRLGNPO)this.PageStore[this, "GeneralReleaseInfo"]; }
            set { this.PageStore[this, "GeneralReleaseInfo"] = value; }
        }

        /// <summary>
        /// Purchase Order Number
        /// </summary>
        public string PONumber
        {
            get { return (string)this.PageStore[this, "PONumber"]; }
            set { this.PageStore[this, "PONumber"] = value; }
        }

        /// <summary>
        /// Returns true if the purchase order has attachments associated with it.
        /// </summary>
        public bool HasAttachments
        {
            get
            {
                return ctlAttach.HasData;
            }
        }

        /// <summary>
        /// PO Found?
        /// </summary>
        public bool POFound
        {
            get { return (bool)this.PageStore[this, "POFound"]; }
            set { this.PageStore[this, "POFound"] = value; }
        }

        /// <summary>
        /// Header Data Row
        /// </summary>
        public UserDS.HeaderRow HeaderRow
        {
            get { return (UserDS.HeaderRow)this.PageStore[this, "HeaderRow"]; }
            set { this.PageStore[this, "HeaderRow"] = value; }
        }

        /// <summary>
        /// Returns true if we have any PO Notes at all...
        /// </summary>
        public bool HasNotes
        {
            get
            {
                return lblHeaderText.Text != string.Empty || lblHeaderNotes.Text != string.Empty;
            }
        }

        /// <summary>
        /// Flags that we are in Cancel from release mode if true. If
        /// false we are in approve rejection mode. Views different things...
        /// </summary>
        public bool CancelReleaseMode
        {
            get
            {
                if (this.PageStore[this, "CancelReleaseMode"] == null) return false;
                return (bool)this.PageStore[this, "CancelReleaseMode"];
            }
            set { this.PageStore[this, "CancelReleaseMode"] = value; }
        }

        /// <summary>
        /// Is this Purchase Order rejected in SAP?
        /// </summary>
        public bool IsRejectedInSAP
        {
            get
            {
                if (this.PageStore[this, "IsRejectedInSAP"] == null) return false;
                return (bool)this.PageStore[this, "IsRejectedInSAP"];
            }
            set { this.PageStore[this, "IsRejectedInSAP"] = value; }
        }

        /// <summary>
        /// The message when the purchase order is not found.  '{0}' needs to be set with the
        /// purchase order number.
        /// </summary>
        public string PurchaseOrderMessage { get { return string.Format(ExpressPO.PurchaseOrderNumberNot, PONumber); } }

        /// <summary>
        /// Allow Forward
        /// </summary>
        public bool POAllowForward
        {
            get
            {
                return SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.AllowForwards) && !CancelReleaseMode &&
                       !IsRejectedInSAP;
            }
        }

        /// <summary>
        /// Does this system setting support rejections via the API?
        /// </summary>
        public bool SupportsRejections
        {
            get
            {
                return SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.EnableWebserviceApproverFullWorkflow);
            }
        }

        #endregion
    }
}
