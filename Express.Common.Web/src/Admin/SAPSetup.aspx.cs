/*
 * Admin screen for the connection settings handled by SAPSettings. On the first request it fills
 * both authentication dropdowns and, if a stored settings row exists, copies that row into the
 * form. The update button validates the form and checks the demo-mode setting. It then encrypts
 * the password and passes every field to SAPSettings.UpdateSettings, showing the returned messages
 * in saperrors. Other handlers test the connection and request an SSO ticket from the entered URL.
 * IsConnectionSetup persists in PageStore across postbacks and becomes true when a row loads or an
 * update reports no errors.
 */
using System;
using System.Web;
using BLayerCommon;
using Common.Utility;
using NLog;
using Express.Common.Web.Helper;

namespace Express.Common.Web.Admin
{
	/// <summary>
	/// Contains event handlers for the SAPSetup screen
	/// </summary>
	public class SAPSetup : ExpressAdminPage
	{
		private static Logger logger = LogManager.GetCurrentClassLogger();
		protected System.Web.UI.WebControls.Literal Literal1;
		protected System.Web.UI.WebControls.Label span1;
        protected System.Web.UI.HtmlControls.HtmlGenericControl saperrors;
        protected System.Web.UI.WebControls.DropDownList cboConnectionType;
        protected global::Common.Web.Logic.Equal lgcAppServer;
        protected global::Common.Web.InputControls.TextBox txtServer;
        protected global::Common.Web.InputControls.TextBox txtSysNo;
        protected global::Common.Web.Logic.Equal lgcGroupServer;
        protected global::Common.Web.InputControls.TextBox txtMessageServer;
        protected global::Common.Web.InputControls.TextBox txtSystemId;
        protected global::Common.Web.InputControls.TextBox txtLogonGroup;
        protected System.Web.UI.WebControls.Literal Literal3;
        protected global::Common.Web.InputControls.TextBox txtClient;
        protected global::Common.Web.InputControls.TextBox txtSysAccount;
        protected global::Common.Web.InputControls.Password txtSysAccountPwd;
        protected System.Web.UI.WebControls.Literal Literal2;
        protected System.Web.UI.WebControls.DropDownList cboPollMinutes;
        protected System.Web.UI.UpdatePanel updAuth;
        protected global::Common.Web.InputControls.DropDownList cboWebAuthMethod;
        protected global::Common.Web.InputControls.DropDownList cboMobileAuthtMethod;
        protected global::Common.Web.Logic.Equal logicLoginTicket;
        protected global::Common.Web.InputControls.TextBox txtNetweaverURL;
        protected System.Web.UI.WebControls.Button btnUpdateSAPSettings;
        protected global::Common.Web.Logic.Equal logicTestSAP;
        protected System.Web.UI.WebControls.Button cmdTestSAP;

		protected void Page_Load(object sender, System.EventArgs e)
		{
			// Hidden at the start of every request so that messages from an earlier postback do
			// not linger; click handlers run after Page_Load and can write to it again.
			saperrors.Visible = false;

            // Binding and loading happen only on the first request; on postbacks the dropdowns
            // keep their items from view state, and reloading here would overwrite what the user
            // entered.
            if (!IsPostBack)
            {
              
                cboWebAuthMethod.DataValueField = "AuthMethodId";
                cboWebAuthMethod.DataTextField = "Description";

                cboWebAuthMethod.DataSource = SAPSettings.GetAuthMethods();
                cboWebAuthMethod.DataBind();

                //Mobile Authentication
                cboMobileAuthtMethod.DataValueField = "AuthMethodId";
                cboMobileAuthtMethod.DataTextField = "Description";

                cboMobileAuthtMethod.DataSource = SAPSettings.GetAuthMethods();
                cboMobileAuthtMethod.DataBind();
                
                
                SAPSettings clsSettings = new SAPSettings();
                AdminDS.tblSAPConnectionDataTable dt = clsSettings.GetSettings();
                // Only the first row is used; with no row the form stays blank and
                // IsConnectionSetup stays false.
                if(dt.Rows.Count > 0)
                {
                    AdminDS.tblSAPConnectionRow dr = (AdminDS.tblSAPConnectionRow)dt.Rows[0];

                    txtServer.Text = dr.Server;
                    txtClient.Text = dr.Client;
                    txtSysAccount.Text = dr.SystemUser;
                    txtSysAccountPwd.Text = global::Common.Utility.Security.Decrypt(dr.SystemUserPwd);
                    txtSysNo.Text = dr.SystemNo;
                    // Assigning a SelectedValue that is not among the list's items throws
                    // ArgumentOutOfRangeException, so the stored poll minutes, auth method ids and
                    // connection type must match existing items.
                    cboPollMinutes.SelectedValue = dr.PollSAPMinutes.ToString();
                    // Nullable columns are checked with their Is...Null methods first, because the
                    // typed row's property throws on DBNull; a null value shows as an empty box.
                    txtNetweaverURL.Text = dr.IsNetweaverURLNull() ? "" : dr.NetweaverURL;

                    cboWebAuthMethod.SelectedValue = dr.WebAuthMethod.ToString();
                    //Mobile Auth Method
                    cboMobileAuthtMethod.SelectedValue = dr.MobileAuthMethod.ToString();
                    cboConnectionType.SelectedValue = dr.ConnectionType;
                    txtLogonGroup.Text = dr.IsLogonGroupNull() ? "" : dr.LogonGroup;
                    txtMessageServer.Text = dr.IsMSHostNull() ? "" : dr.MSHost;
                    txtSystemId.Text = dr.IsSystemIdNull() ? "" : dr.SystemId;
                    IsConnectionSetup = true;
                }
            }
		}

        /// <summary>
        /// Attempts to make a connection to the sap server
        /// </summary>
        protected void cmdTestSAP_Click(object sender, System.EventArgs e)
        {
            // The check takes no form values, so it does not reflect unsaved edits on the screen.
            base.WriteValidationMsg(saperrors, BLayerCommon.CacheEngineBase.ValidateSAPConnection(),
                ExpressSuite.SAPSetup_cmdTestSAP_Click_The_connection_test_to_SAP_was_successful_);
        }


        protected void btnHelpSSO_Click(object sender, EventArgs e)
        {
            Response.Redirect(base.AppPath + "Admin/SSOHelper.aspx");
        }

		protected void btnUpdateSAPSettings_Click(object sender, System.EventArgs e)
		{
			try
			{
                // Validation runs before the demo-mode check; if any message was produced, it is
                // written out and nothing is saved.
                base.Validate(this);
                if (HasValidationMessages)
                {
                    WriteValidationMsg(saperrors, string.Empty);
                    return;
                }
				// In demo mode the update is skipped and only the notice is shown.
				bool demomode = SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.DemoMode);
				if (demomode)
					base.WriteValidationMsg(saperrors, ExpressSuite.SAPSetup_btnUpdateSAPSettings_Click_____DEMO_MODE________changes_have_not_been_saved);
				else
				{
                    SAPSettings clsSettings = new SAPSettings();
		
                    // The password is encrypted before it is passed on. Poll minutes and both auth
                    // method values are parsed from the dropdown values, and each auth method
                    // value is cast to SAPSettings.AuthMethod, so "4" becomes (AuthMethod)4. Empty
                    // optional text boxes are passed as empty strings.
                    System.Collections.Generic.List<ValidationMsg> msg = clsSettings.UpdateSettings(
                        cboConnectionType.SelectedValue, 
                        txtServer.Text, 
                        txtSysNo.Text, 
                        txtClient.Text, 
                        txtSysAccount.Text,	
                        global::Common.Security.Encryption.Encrypt(txtSysAccountPwd.Text), 
                        int.Parse(cboPollMinutes.SelectedValue),
                        (SAPSettings.AuthMethod)int.Parse(cboWebAuthMethod.SelectedValue.ToString()) ,
                        (SAPSettings.AuthMethod)int.Parse(cboMobileAuthtMethod.SelectedValue.ToString()) ,
                        txtNetweaverURL.Text,
                        txtMessageServer.Text,
                        txtSystemId.Text,
                        txtLogonGroup.Text);
					
					base.WriteValidationMsg(saperrors, msg, ExpressSuite.SAPSetup_btnUpdateSAPSettings_Click_Your_SAP_connection_details_have_been_successfully_updated_);

					// Set only when no error messages were recorded; otherwise the previous value
					// is kept.
					if (!HasErrorMessages)
						IsConnectionSetup = true;
				}
			}
			catch(Exception x)
			{
				// Any exception is logged with its stack trace, and its message is shown in
				// saperrors instead of an error page.
				logger.ErrorException(x.Message, x);
				base.AddError(x.Message);
                WriteValidationMsg(saperrors, string.Empty);
            }

		}
		
		public bool IsConnectionSetup
		{
			get
			{
				// A missing entry reads as false, so an unconfigured page reports no connection.
				if (PageStore[this, "IsConnectionSetup"] == null)
					return false;
				else
					return (bool)PageStore[this, "IsConnectionSetup"];
			}
			set{PageStore[this, "IsConnectionSetup"] = value;}
		}

		public bool IsApplicationConnectionType
		{
			get
			{
                // Exact string comparison; any other connection type value, including an empty
                // selection, gives false.
                return this.cboConnectionType.SelectedValue == "Application Server";
			}
        }

        protected void btnTestSSO_Click(object sender, System.EventArgs e)
        {
            try
            {
                // In demo mode SSO testing stops here, before any outgoing request.
                bool demomode = SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.DemoMode);
                if (demomode)
                {
                    base.WriteValidationMsg(saperrors, ExpressSuite.SAPSetup_btnTestSSO_Click_____DEMO_MODE________SSO_testing_is_not_supported);
                    return;
                }

                SAPSettings clsSettings = new SAPSettings();
                // The ticket itself is not used; success means the call returned without throwing,
                // and any failure goes to the catch below.
                clsSettings.GetSSOTicket(this.txtNetweaverURL.Text);

                base.WriteValidationMsg(saperrors, ExpressSuite.SAPSetup_btnTestSSO_Click_A_SSO_tocket_was_successfully_returned);
            }
            catch (Exception x)
            {
                logger.ErrorException(x.Message, x);
                // A fixed message is shown to the user, while the exception detail goes only to
                // the log.
                base.AddError(ExpressSuite.SAPSetup_btnTestSSO_Click_Unsuccessful_attempt_to_get_SSO_ticket__Please_refer_to_the_log_);
                base.WriteValidationMsg(saperrors, string.Empty);
            }


        }

        public bool UsingLoginTicket
        {
            get
            {
                // The values are compared as strings; if either the web or the mobile dropdown
                // holds "1" or "4", the result is true.
                if (this.cboMobileAuthtMethod.SelectedValue == "1" || this.cboWebAuthMethod.SelectedValue == "1")
                {
                    return true;
                }
                else if (this.cboMobileAuthtMethod.SelectedValue == "4" || this.cboWebAuthMethod.SelectedValue == "4")
                {
                    return true;
                }
                else
                    return false;
            }
        }
    }
}
