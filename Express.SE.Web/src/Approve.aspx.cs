/*
 * Shows one service entry sheet for approval and releases it with the chosen release codes. On the
 * first load, Page_Load reads the sheet and its purchase order details by the Id query value and
 * keeps them in page state. It then binds line items, notified users, allowable release codes and
 * attachments, and each line row hands the sheet to a LineItem control. btnApprove_Click reloads
 * the sheet, checks the credential, comment and release code input, remembers the user name in a
 * cookie and asks CacheEngine to release the sheet, recording the outcome in Status for the
 * markup.
 */
using BLayer;
using BLayerCommon;
using Common.Utility;
using Express.Common.Web.Helper;
using Common.Web;
using Common.Web.Helper;
using Common.Web.InputControls;
using Common.Web.Logic;
using NLog;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization; 
using CheckBox = System.Web.UI.WebControls.CheckBox;

namespace Express.SE.Web
{ 
    public partial class Approve : ExpressApprovalPage
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
        protected void Page_Load(object sender, EventArgs e)
        {
               
            // Read on every request, postbacks included, so the click handler looks up the sheet
            // named in the current URL.
            EntrySheetId = Request.QueryString.Get("Id");
            
            // Postbacks return here so the repeaters keep their posted state; rebinding would
            // recreate the release code items before btnApprove_Click reads the checkboxes.
            if (IsPostBack)
                return;

            if (Request.Cookies.Get("ExpressServiceEntryUserName") != null)
                txtUserName.Text = Request.Cookies.Get("ExpressServiceEntryUserName").Value;
            
            // Every first-load path below stores EntrySheetFound before returning, which its
            // getter needs because it casts without a null check.
            if (string.IsNullOrEmpty(EntrySheetId))
            {
                EntrySheetFound = false;
                return;
            }

            EntrySheet entrySheet;
            PODetails poDetails;

            
            // Fills both out values from the cache engine; false means there is no sheet for this
            // id, and nothing is bound.
            EntrySheetFound = CacheEngine.GetEntrySheetProfile(EntrySheetId, out entrySheet, out poDetails);
            if (!EntrySheetFound)
                return;

            EntrySheetDetails = entrySheet;
            PODetailsInfo = poDetails;
            EntrySheetFound = true;
            lblHeaderText.Text = EntrySheetDetails.HeaderText;
            lblHeaderNotes.Text = EntrySheetDetails.HeaderNote;

            rptLineItems.DataSource = EntrySheetDetails.Items;
            rptLineItems.DataBind();

            rptAssignedTo.DataSource = EntrySheetDetails.UserNotifiedList;
            rptAssignedTo.DataBind();

    
            // Only codes this user may release are offered; the admin or power user flag is passed
            // so the engine decides whether to widen the list.
            rptReleaseCode.DataSource = BLayer.CacheEngine.GetAllowableApproveReleaseCodes(EntrySheetDetails, UserSession.UserDetails.UserId, IsAdminOrPowerUser);
            rptReleaseCode.DataBind();
     

            // Attachments are looked up by sheet id under the location held in the general SQL
            // attachment setting.
            ctlAttach.Populate(BLayerCommon.SystemSetting.GetSetting(BLayerCommon.SystemSetting.SettingKey.SqlAttachmentGeneralLocation),EntrySheetDetails.EntrySheetId);
         
            return;
        }
        
        public bool HasAttachments
        {
            get { return ctlAttach.HasData;}
        }
        
        protected void rptLineItems_DataBound(object sender, RepeaterItemEventArgs e)
        {
            // Header, footer and separator rows carry no data item, so only data rows are
            // populated.
            if (e.Item.ItemType != ListItemType.Item && e.Item.ItemType != ListItemType.AlternatingItem)
                return;

            GetDetails.BAPIESLL line = (GetDetails.BAPIESLL)e.Item.DataItem;
            LineItem ctlitem = (LineItem)e.Item.FindControl("ctlitem");
         
            // Relies on EntrySheetDetails, which Page_Load stores before binding this repeater.
            ctlitem.Populate(EntrySheetDetails, line);

       }
                
        protected void btnApprove_Click(object sender, EventArgs e)
        {
            EntrySheet entrySheet;
            PODetails poDetails;
            // The sheet is fetched again rather than taken from page state, so the release works
            // on the engine's current copy.
            EntrySheetFound = CacheEngine.GetEntrySheetProfile(EntrySheetId, out entrySheet, out poDetails);
            if (!EntrySheetFound)
                return;
            EntrySheetDetails = entrySheet;
            PODetailsInfo = poDetails;

            try
            {
                // A password is required only without web single sign-on; the Windows password is
                // checked as well when the login ticket method uses it.
                if (!IsSSOEnabledWeb && !txtPassword.IsValidData)
                    AddError(txtPassword.ValidDataErrorReason);

                if (IsWebSAPLoginTicketWinPwdMethod)
                    if (!txtWinPassword.IsValidData)
                        AddError(txtWinPassword.ValidDataErrorReason);

                if (!txtComments.IsValidData)
                    AddError(txtComments.ValidDataErrorReason);



                // do a release code validation
                var releaseCodes = new List<string>();
                // The label text of each ticked row becomes one release code; for example, ticking
                // two rows sends two codes.
                foreach (RepeaterItem rr in rptReleaseCode.Items)
                {
                    CheckBox chkReleaseCode = (CheckBox)rr.FindControl("chkReleaseCode");
                    Label lblReleaseCode = (Label)rr.FindControl("lblReleaseCode");
                    if (chkReleaseCode.Checked)
                    {
                        releaseCodes.Add(lblReleaseCode.Text);
                    }
                } 
                if (releaseCodes.Count == 0)
                    AddError("Please select at least one release code before approving.");
               
                // did validation fail?
                if (HasValidationMessages)
                {
                    // All input errors are collected first and shown together; no cookie is
                    // written and no release is tried. The return still passes through the finally
                    // block.
                    WriteValidationMsg(messages, string.Empty);
                    return;
                }

                // Stores the typed user name for five years so Page_Load can prefill it on a later
                // first visit.
                var cookie = new HttpCookie("ExpressServiceEntryUserName", txtUserName.Text);
                cookie.Expires = DateTime.Today.AddYears(5);
                Response.Cookies.Add(cookie);

                List<ValidationMsg> validationErrors;
                // With single sign-on, the session user name and the Windows password field are
                // sent; otherwise the typed user name and password are sent. On failure, the
                // engine's messages replace the page's list.
                if (CacheEngine.ReleaseServiceEntry(EntrySheetDetails,
                                            out validationErrors,
                                            IsSSOEnabledWeb ? UserSession.UserDetails.UserName : txtUserName.Text,
                                            IsSSOEnabledWeb ? txtWinPassword.Text : txtPassword.Text,
                                            UserSession.UserDetails,
                                            WebAuthenticationMethod,
                                            Request,
                                            BLayerCommon.CacheEngineBase.Channel.Web,
                                            txtComments.Text,
                                            releaseCodes
                                            ))
                    Status = 1;  // 1= fnished
                else
                    ValidationMessages = validationErrors;

                if (!HasErrorMessages)
                    Status = 1;  // 1= fnished
            }
            catch (System.Exception ex)
            {
                logger.ErrorException(ex.Message, ex);
                AddError(ex.Message);
            }
            finally
            {
                // Runs on every path, including the early return and exceptions, and writes the
                // collected messages with this text for the success case.
                WriteValidationMsg(messages, @"The entry sheet has successfully been released");
            }
        }

        protected void btnOK_Click(object sender, EventArgs e)
        {
            Response.Redirect(@"Default.aspx");
        }

        public int Status
        {
            get
            {
                // Defaults to 0, in entry, until a release sets 1.
                if (PageStore[this, "Status"] == null)
                    return (int)0;  // 0= in entry ,1= finished
                else
                    return (int)PageStore[this, "Status"];
            }
            set { PageStore[this, "Status"] = value; }
        }

        public EntrySheet EntrySheetDetails
        {
            get { return (EntrySheet)PageStore[this, "EntrySheetDetails"]; }
            set { PageStore[this, "EntrySheetDetails"] = value; }
        }

        public PODetails PODetailsInfo
        {
            get { return (PODetails)PageStore[this, "PODetailsInfo"]; }
            set { PageStore[this, "PODetailsInfo"] = value; }
        }

        public string EntrySheetId
        {
            get { return (string)PageStore[this, "EntrySheetId"]; }
            set { PageStore[this, "EntrySheetId"] = value; }
        }

        public bool EntrySheetFound
        {
            // Casts without a null check; Page_Load stores a value on each first-load path.
            get { return (bool)PageStore[this, "EntrySheetFound"]; }
            set { PageStore[this, "EntrySheetFound"] = value; }
        }

        public GetPODetails.BAPIADDRESS VendorAddress
        {
            // Needs PODetailsInfo, which is set only once a sheet has been found.
            get { return PODetailsInfo.POAddress; }
        }

        public bool HasNotes
        {
            // True when the header text or note bound in Page_Load is non-empty.
            get { return lblHeaderText.Text != string.Empty || lblHeaderNotes.Text != string.Empty; }
        }
    }
}
