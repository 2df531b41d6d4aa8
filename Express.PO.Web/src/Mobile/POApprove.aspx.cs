/*
 * Runs the mobile approval screen for one purchase order. Page_Load reads PONumber and Mode and
 * fills in the user name from a cookie. On the first request it calls LoadPO, which fetches the
 * order through CacheEngine and binds the line items plus either the selectable release codes or
 * the releases already in effect, depending on CancelReleaseMode. The approve, reject and
 * cancel-approval handlers check the input, call the matching CacheEngine method with SSO or typed
 * credentials, and report results through the validation messages. Page state such as PONumber,
 * HeaderRecord, CancelReleaseMode and POStatus lives in PageStore entries, and POStatus holds a
 * ScreenStatus recording the outcome of the last action.
 */
using System;
using System.Collections.Generic;
using Express.Common.Web.Helper;
using BLayer;
using System.Web;
using BLayerCommon;
using Express.Common;
using NLog;
using GetReleaseInfoPO;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using ReleasePO;
using Common.Utility;


namespace Express.PO.Web.Mobile
{
    public partial class POApprove : ExpressApprovalPage
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        #region Public Members
        /// <summary> 
        /// Determines whether the given PO has attachments.
        /// </summary>
        public bool HasAttachments
        {
            // Reads the attachments control, which LoadPO fills only after a successful lookup.
            get
            {
                return ctlAttach.HasData;
            }
        }
        /// <summary>
        /// Gets or sets the purchase order number
        /// </summary>
        public string PONumber
        {
            get { return (string)this.PageStore[this, "PONumber"]; }
            set { this.PageStore[this, "PONumber"] = value; }
        }

        /// <summary>
        /// Maps CancelReleaseMode back to the query-string form Page_Load reads: 1 for
        /// cancel-release mode, 0 otherwise.
        /// </summary>
        public int Mode
        {
            get
            {
                if (CancelReleaseMode == true)
                    return 1;
                else
                    return 0;
            }
        }

        /// <summary>
        /// Counts the rows bound to rptReleaseItems, the list of releases already in effect. LoadPO
        /// binds it only in cancel-release mode. It is not the selectable code list in
        /// rptReleaseCode.
        /// </summary>
        public bool HasReleaseCodes
        {
            get
            {
                return rptReleaseItems.Items.Count > 0;
            }
        }

        /// <summary>
        /// Set by LoadPO in cancel-release mode from the out parameters of
        /// CacheEngine.GetReleasedInformation.
        /// </summary>
        public List<EffectedRelease> EffectedReleaseList
        {
            get { return (List<EffectedRelease>)this.PageStore[this, "EffectedReleaseList"]; }
            set { this.PageStore[this, "EffectedReleaseList"] = value; }
        }

        public BAPIRLGNPO GeneralReleaseInfo
        {
            get { return (BAPIRLGNPO)this.PageStore[this, "GeneralReleaseInfo"]; }
            set { this.PageStore[this, "GeneralReleaseInfo"] = value; }
        }

        public bool CancelReleaseMode
        {
            get
            {
                if (this.PageStore[this, "CancelReleaseMode"] == null)
                    return false;
                else
                    return (bool)this.PageStore[this, "CancelReleaseMode"];
            }
            set { this.PageStore[this, "CancelReleaseMode"] = value; }
        }

        /// <summary>
        /// True if either the header note or the header text is non-empty; it reads HeaderRecord,
        /// which LoadPO stores after a successful lookup.
        /// </summary>
        public bool HasNotes
        {
            get
            {
                return !string.IsNullOrEmpty(this.HeaderRecord.HeaderNote) || !string.IsNullOrEmpty(this.HeaderRecord.HeaderText);
            }
        }
        /// <summary>
        /// Gets or sets the selected Header record
        /// </summary>
        public UserDS.HeaderRow HeaderRecord
        {
            get { return (UserDS.HeaderRow)this.PageStore[this, "HeaderRecord"]; }
            set { this.PageStore[this, "HeaderRecord"] = value; }
        }

        /// <summary>
        /// Flipped by lnkComments_Click; an unset entry reads as false.
        /// </summary>
        public bool CommentsFlag
        {
            get
            {
                if (this.PageStore[this, "CommentsFlag"] == null)
                {
                    return false;
                }
                else
                {
                    return (bool)this.PageStore[this, "CommentsFlag"];
                }
            }
            set { this.PageStore[this, "CommentsFlag"] = value; }
        }

        /// <summary>
        /// Stays false until lnkReleaseCodes_Click sets it. While it is false, btnApprove_Click
        /// sends every bound release code regardless of the check boxes.
        /// </summary>
        public bool ShowReleaseCodes
        {
            get
            {
                if (this.PageStore[this, "ShowReleaseCodes"] == null)
                {
                    return false;
                }
                else
                {
                    return (bool)this.PageStore[this, "ShowReleaseCodes"];
                }
            }
            set { this.PageStore[this, "ShowReleaseCodes"] = value; }
        }

        /// <summary>
        /// Holds a ScreenStatus as an int, and an unset entry reads as ReadyForApproval. The
        /// approve and reject handlers and the error OK button move it between states. Page_Load
        /// resets it when the PO number in the query string changes.
        /// </summary>
        public int POStatus
        {
            get
            {
                if (this.PageStore[this, "POStatus"] == null)
                {
                    return (int)ScreenStatus.ReadyForApproval;
                }
                else
                {
                    return (int)this.PageStore[this, "POStatus"];
                }
            }
            set { this.PageStore[this, "POStatus"] = value; }
        }
        public bool SupportsRejections
        {
            get
            {
                return SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.EnableRejection);
            }
        }

        /// <summary>
        /// Gets or flags if the po is rejected in SAP.
        /// When this flag is set, no approvals or rejections can take place
        /// </summary>
        public bool IsRejectedInSAP
        {
            get
            {
                if (this.PageStore[this, "IsRejectedInSAP"] == null)
                    return false;
                else
                    return (bool)this.PageStore[this, "IsRejectedInSAP"];
            }
            set { this.PageStore[this, "IsRejectedInSAP"] = value; }
        }

        public bool ShowDownPmt
        {
            get
            {
                return SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.EnableDownPayment);
            }
        }

        /// <summary>
        /// Forwarding needs the ForwardPO setting and is also blocked when the order is flagged as
        /// rejected in SAP.
        /// </summary>
        public bool POAllowForward
        {
            get
            {
                //also check for cancel release mode
                return SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.ForwardPO) && !CancelReleaseMode && !IsRejectedInSAP;
            }
        }

        /// <summary>
        /// Formats the not-found message with the current PONumber.
        /// </summary>
        public string PurchaseOrderMessage()
        {
            return string.Format(Resources.ExpressPO.PurchaseOrderNumberNot, this.PONumber);
        }
        
        #endregion
        #region Internal Types
        /// <summary>
        /// Screen states stored as integers through POStatus. PageStore holds these numeric values,
        /// so changing them changes how stored states are read.
        /// </summary>
        private enum ScreenStatus
        {
            ReadyForApproval = 0,
            Approved = 1,
            Error = 2,
            Rejected = 3
        }
        
        #endregion
        #region Page Events
        /// <summary>
        /// Resets POStatus only when a PONumber was stored earlier and differs from the query
        /// value; the null check skips the reset on the first visit. For example, a stored 4500
        /// followed by a query PONumber of 4501 moves the screen back to ReadyForApproval. The
        /// order is loaded and the visible container chosen only on the first request; postbacks
        /// just refresh PONumber, the caption and the mode.
        /// </summary>
        protected void Page_Load(object sender, System.EventArgs e)
        {
            //When the passed PO has changed, reset the POStatus
            if (this.PONumber != null && this.PONumber != Request.QueryString.Get("PONumber"))
                this.POStatus = (int)ScreenStatus.ReadyForApproval;

            bool failed = false;
            // PONumber is overwritten only after the comparison above, because that comparison
            // needs the previously stored value.
            this.PONumber = Request.QueryString.Get("PONumber");
            //Header Caption
            this.POHeader.InnerText = string.Format(Resources.ExpressPO.PurchaseOrder0, this.PONumber);

            // Mode "1" selects cancel-release mode and any other value selects release mode;
            // without Mode, the value stored on an earlier request is kept.
            if (Request.QueryString.Get("Mode") != null)
            {
                this.CancelReleaseMode = Request.QueryString.Get("Mode") == "1";
            }
            //If this is the first load of the page, then put username in the username textbox
            //if Cookie is present, use this value.
            if (!this.IsPostBack && Request.Cookies.Get("ExpressPOUserName") != null)
            {
                // Done only on the first load, so a name typed before a postback is not replaced;
                // btnApprove_Click writes this cookie.
                this.txtUserName.Text = Request.Cookies.Get("ExpressPOUserName").Value;
            }

            //Load PO Data
            if (this.PONumber == "")
            {
                // Only an empty PONumber counts as failed without a lookup. Any other value,
                // including an absent parameter, goes to LoadPO on the first load.
                failed = true;
            }
            else if (!this.IsPostBack)
            {
                // The order is loaded once here. Later postbacks use what that load bound, and
                // btnCancelApproval_Click calls LoadPO again itself.
                LoadPO( ref failed);
            }

            //Show or hide containers
            if (!this.IsPostBack)
            {
                // failed makes exactly one of the two containers visible.
                this.divPONotFound.Visible = failed;
                this.divPOFound.Visible = !failed;
            }

        }

        /// <summary>
        /// Fetches the order and binds the line-item repeater. It then binds either the release
        /// codes the user may approve with (release mode) or the releases already in effect
        /// (cancel-release mode), and finally the attachments. It only ever sets failed to true, so
        /// callers must start it at false.
        /// </summary>
        private void LoadPO( ref bool failed)
        {
            UserDS.HeaderRow headerRow;
            UserDS.LineItemDataTable lineItemTable;
            UserProfile.tblUserDataTable allowedApproversTable;

            //Get the Purchase Order details
            if (new CacheEngine().GetPurchaseOrder(PONumber, UserSession.UserDetails.UserId, IsAdminOrPowerUser, out headerRow, out lineItemTable, out allowedApproversTable, this.CancelReleaseMode))
            {
                // Stored before any binding; HasNotes and btnCancelApproval_Click read it later.
                HeaderRecord = headerRow;

                //Populate grid with data
                rptLineItem.DataSource = lineItemTable;
                rptLineItem.DataBind();

                //If in release Mode
                if (!this.CancelReleaseMode)
                {
                    //populate the release code lists
                    bool isAdminOrFwd = IsAdminOrPowerUser;
                    // Any Fwd value counts, since only its presence is checked; admins and power
                    // users qualify without it.
                    if (!IsAdminOrPowerUser && Request.QueryString.Get("Fwd") != null)
                    {
                        // Fwd = 1  is forwarded record. I arbitrarily decided to use that numbement.
                        isAdminOrFwd = true;
                    }
                    List<string> list = CacheEngine.GetAllowableApproveReleaseCodes(this.PONumber, UserSession.UserDetails.UserId, isAdminOrFwd);
                    if (list.Count == 0)
                    {
                        // With no release code the user may use, the order is reported as not
                        // found and the approval container stays hidden.
                        failed = true;
                    }
                    else
                    {
                        this.rptReleaseCode.DataSource = list;
                        this.rptReleaseCode.DataBind();
                    }
                }
                else
                {
                    //Populate released information into the effected release list
                    List<EffectedRelease> effectedReleaseList = new List<EffectedRelease>();
                    // These starting objects are replaced by the out parameters of
                    // GetReleasedInformation.
                    BAPIRLGNPO generalReleaseInfo = new BAPIRLGNPO();
                    new CacheEngine().GetReleasedInformation(PONumber, out effectedReleaseList, out generalReleaseInfo);                    

                    EffectedReleaseList = effectedReleaseList;
                    GeneralReleaseInfo = generalReleaseInfo;

                    //bind the entries
                    rptReleaseItems.DataSource = EffectedReleaseList;
                    rptReleaseItems.DataBind();
                }

                //Populate attachments
                ctlAttach.Populate(SystemSetting.GetSetting(SystemSetting.SettingKey.AttachmentLocation), this.PONumber);
            }
            else
            {
                // A failed lookup leaves the repeaters unbound.
                failed = true;
            }
        }

        #endregion
        #region Control Events
        
        /// <summary>
        /// Collects credentials and release codes, calls CacheEngine.ApprovePurchaseOrder, and sets
        /// POStatus to Approved or Error. WriteValidationMsg sits in finally, so it runs on every
        /// exit, including the early return after validation errors, with the approval text as its
        /// second argument.
        /// </summary>
        protected void btnApprove_Click(object sender, System.EventArgs e)
        {
            try
            {
                //Document Authenticationnd Client Side Validation
                if (!IsSSOEnabledMobile)
                {
                    // Skipped with mobile SSO, where the user name passed to the approval comes
                    // from the session instead of the typed field.
                    Validate(this);
                }

                //Create a list for holdingg the releaseCodes
                List<string> releaseCodes = new List<string>();

                //Populate the release codes
                foreach (RepeaterItem item in this.rptReleaseCode.Items)
                {
                    CheckBox checkBox = (CheckBox)item.FindControl("chkReleaseCode");
                    Label releaseCode = (Label)item.FindControl("lblReleaseCode");
                    // For example, with three bound codes and the list never opened, all three are
                    // sent; after opening the list and ticking one box, only that one is sent.
                    if (checkBox.Checked || !ShowReleaseCodes)
                    {
                        // If the system is configured not to show the release codes
                        // then add it without looking at the check box
                        releaseCodes.Add(releaseCode.Text);
                    }
                }

                //at least 1 code should be selected
                if (releaseCodes.Count == 0)
                {
                    AddError("Please select at least one release code before approving.");
                }

                //Show any validation messages
                if (HasValidationMessages)
                {
                    WriteValidationMsg(this.messages, string.Empty);
                    // The early return still runs the finally block.
                    this.POStatus = (int)ScreenStatus.Error;
                    return;
                }
                //Save the username in a cookie
                HttpCookie userCookie = new HttpCookie("ExpressPOUserName", this.txtUserName.Text);
                // The user-name cookie expires five years from today's date. It is written before
                // the approval call, so the name is kept even when approval fails.
                userCookie.Expires = System.DateTime.Today.AddYears(5);
                Response.Cookies.Add(userCookie);

                //create a blank return table
                ReleasePO.BAPIRETURNTable returnTable = new ReleasePO.BAPIRETURNTable();                
                
                //Approve
                if (!new CacheEngine().ApprovePurchaseOrder(this.PONumber, ref returnTable,
                    IsSSOEnabledMobile ? UserSession.UserDetails.UserName : this.txtUserName.Text,
                    IsSSOEnabledMobile ? this.txtWinPassword.Text : this.txtPassword.Text,
                    UserSession.UserDetails.FirstName, UserSession.UserDetails.LastName,
                    UserSession.UserDetails.UserId, MobileAuthenticationMethod, Request,
                    CacheEngineBase.Channel.Mobile, this.txtComments.Text, IsAdminOrPowerUser, releaseCodes))
                {
                    //populate the validation messages
                    foreach (ReleasePO.BAPIRETURN apiReturn in returnTable)
                    {
                        // Each returned row becomes an error, with a non-empty code prefixed in
                        // parentheses. For example, Code "E1" and Message "Locked" give "(E1)
                        // Locked".
                        this.AddError((!string.IsNullOrEmpty(apiReturn.Code) ? "(" + apiReturn.Code+ ") " : string.Empty) + apiReturn.Message);
                    }

                }
                //If there were no errors, show OK message, otherwise, 
                //show the Error screen
                if (HasErrorMessages == false)
                {
                    // The outcome is taken from HasErrorMessages after the returned rows have been
                    // added.
                    this.POStatus = (int)ScreenStatus.Approved;
                }
                else
                {
                    this.POStatus = (int)ScreenStatus.Error;
                }
                 
                return;
            }
            catch (Exception ex)
            {
                // Any exception sets Error, is logged through NLog, and its message is added to
                // the errors shown.
                this.POStatus = (int)ScreenStatus.Error;
                logger.ErrorException(ex.Message, ex);
                this.AddError(ex.Message);
            }
            finally
            {
                WriteValidationMsg(this.messages, Resources.ExpressPO.POApprove_btnApprove_Click_The_purchase_order_has_successfully_been_approved);
            }
        }
        protected void btnOK_Click(object sender, System.EventArgs e)
        {
            this.Response.Redirect("Default.aspx");
        }

        protected void lnkComments_Click(object sender, System.EventArgs e)
        {
            this.CommentsFlag = this.CommentsFlag ? false : true;
        }
        protected void lnkReleaseCodes_Click(object sender, System.EventArgs e)
        {
            // This rebind uses IsAdminOrPowerUser alone, without the Fwd check LoadPO applies.
            // Setting ShowReleaseCodes makes btnApprove_Click follow the check boxes.
            this.rptReleaseCode.DataSource = CacheEngine.GetAllowableApproveReleaseCodes(this.PONumber, UserSession.UserDetails.UserId, IsAdminOrPowerUser);
            this.rptReleaseCode.DataBind();
            this.ShowReleaseCodes = true;
        }

        /// <summary>
        /// Cancels a release already in effect using the web-channel settings: IsSSOEnabledWeb, the
        /// Std password controls, WebAuthenticationMethod and Channel.Web. It checks the input,
        /// gathers the ticked codes from the list of releases in effect, and calls
        /// CacheEngine.CancelApproval. It then reloads the order, because Page_Load loads it only
        /// on the first request. POStatus is never changed here.
        /// </summary>
        protected void btnCancelApproval_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsSSOEnabledWeb)
                {
                    if (!this.txtPasswordStd.IsValidData)
                    {
                        AddError(this.txtPasswordStd.ValidDataErrorReason);
                    }
                }

                //handle the password (windows) if necessary
                if (IsWebSAPLoginTicketWinPwdMethod)
                {
                    if (!this.txtWinPasswordStd.IsValidData)
                    {
                        AddError(this.txtWinPasswordStd.ValidDataErrorReason);
                    }
                }

                if (!this.txtComments.IsValidData)
                {
                    AddError(this.txtComments.ValidDataErrorReason);
                }

                //Create a list for holding the releaseCodes
                List<string> releaseCodes = new List<string>();

                //Populate the release codes
                foreach (RepeaterItem item in this.rptReleaseItems.Items)
                {
                    CheckBox checkBox = (CheckBox)item.FindControl("chkReleaseCode");
                    Label releaseCode = (Label)item.FindControl("lblReleaseCode");
                    // Only ticked rows count; unlike approval, no path sends every code.
                    if (checkBox.Checked)
                    {
                        releaseCodes.Add(releaseCode.Text);
                    }
                }

                //at least 1 code should be selected
                if (releaseCodes.Count == 0)
                {
                    AddError(Resources.ExpressPO.PleaseSelectAtLeastOneReleaseCodeBeforeApproving);
                }

                //Show any validation messages
                if (HasValidationMessages)
                {
                    // Messages go to both cancelmessage and messageHeader. The early return still
                    // runs the finally block, which calls WriteValidationMsg for both again.
                    WriteValidationMsg(this.cancelmessage, string.Empty);
                    WriteValidationMsg(this.messageHeader, string.Empty);
                    return;
                }

                //create a blank return table
                List<ValidationMsg> validationMsgList = new List<ValidationMsg>();

                //Cancel the approval
                if (!new CacheEngine().CancelApproval(this.PONumber, this.HeaderRecord, ref validationMsgList, 
                    IsSSOEnabledWeb ? UserSession.UserDetails.UserName : UserSession.UserDetails.SAPUserName, 
                    IsSSOEnabledWeb ? this.txtWinPasswordStd.Text : this.txtPasswordStd.Text, 
                    UserSession.UserDetails.FirstName, UserSession.UserDetails.LastName, 
                    UserSession.UserDetails.UserId, this.WebAuthenticationMethod, Request,
                    CacheEngineBase.Channel.Web, this.txtCancelComments.Text, IsAdminOrPowerUser, releaseCodes))
                {
                    //populate the validation messages
                    ValidationMessages = validationMsgList;
                }
                // The cancel comment is cleared whether or not the cancellation succeeded.
                this.txtCancelComments.Text = string.Empty;
                //Reload the Header And Line Items
                bool failed = false;
                // A fresh failed flag is needed because LoadPO only ever sets it to true. The
                // reload rebinds the repeaters from a new GetPurchaseOrder call and chooses the
                // visible container again.
                LoadPO(ref failed);
                this.divPONotFound.Visible = failed;
                this.divPOFound.Visible = !failed;
            }
            catch (Exception ex)
            {
                logger.ErrorException(ex.Message, ex);
                this.AddError(ex.Message);
            }
            finally
            {
                WriteValidationMsg(this.cancelmessage, "You have successfully cancelled the previously effected release.");
                WriteValidationMsg(this.messageHeader, "You have successfully cancelled the previously effected release.");
            } 
        }
        /// <summary>
        /// Checks the input like btnApprove_Click but needs no release codes, then calls
        /// RejectPurchaseOrder. Success sets Rejected; failure copies its messages into
        /// ValidationMessages and sets Error. As with approval, the finally block writes the
        /// messages on every exit path.
        /// </summary>
        protected void btnReject_Click(object sender, System.EventArgs e)
        {
            try
            {

                //Document Authentication and Client Side Validation
                if (!IsSSOEnabledMobile)
                {
                    Validate(this);
                }

                //Show any validation messages
                if (HasValidationMessages)
                {
                    WriteValidationMsg(this.messages, string.Empty);
                    this.POStatus = (int)ScreenStatus.Error;
                    return;
                }

                //create a blank return table
                List<ValidationMsg> validationMsgList;

                //Reject
                if (new CacheEngine().RejectPurchaseOrder(this.PONumber, out validationMsgList, 
                    IsSSOEnabledMobile ? UserSession.UserDetails.UserName : this.txtUserName.Text,
                    IsSSOEnabledMobile ? this.txtWinPassword.Text : this.txtPassword.Text, 
                    UserSession.UserDetails.FirstName, UserSession.UserDetails.LastName, 
                    UserSession.UserDetails.UserId, MobileAuthenticationMethod, Request,
                    CacheEngineBase.Channel.Mobile, this.txtComments.Text))
                {                    
                    this.POStatus = (int)ScreenStatus.Rejected;
                }
                else
                {
                    //populate the validation messages
                    this.ValidationMessages = validationMsgList;

                    this.POStatus = (int)ScreenStatus.Error;
                }

                return;
            }
            catch (Exception ex)
            {
                this.POStatus = (int)ScreenStatus.Error;
                logger.ErrorException(ex.Message, ex);
                this.AddError(ex.Message);
            }
            finally
            {
                WriteValidationMsg(this.messages, Resources.ExpressPO.POApprove_btnReject_Click_The_purchase_order_has_successfully_been_rejected);
            }
        }

        /// <summary>
        /// Hides the message area and returns the screen to ReadyForApproval.
        /// </summary>
        protected void btnOKError_Click(object sender, System.EventArgs e)
        {
			this.messages.Visible = false;
            this.POStatus = (int)ScreenStatus.ReadyForApproval;
        }

        #endregion
    }
}
