/*
 * Lets an admin load, edit and save the outgoing mail server settings, and send a test message
 * with them. On the first request, Page_Load fills the form from the first settings row and
 * records in the page store whether any row existed. The update handler reads that flag to decide
 * whether a blank password box keeps the stored password. Both handlers report through the base
 * page's AddError and WriteValidationMsg into the emailerrors and testemailmsg blocks, which
 * Page_Load hides again on every request.
 */
using System;
using System.Web.UI;
using Common.Utility;
using Common.Web;
using Common.Security;
using BLayerCommon;
using NLog;

namespace Express.Common.Web.Admin
{
    public partial class EmailSetup : Helper.ExpressAdminPage
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Kept in the page store so it survives postbacks. Page_Load sets it on first load, and
        /// the update handler sets it to true once a save attempt gets past validation.
        /// </summary>
        public bool IsEmailSetup
        {
            get {
                return (bool)(PageStore?[this, "EmailSetup"]);
            }
            set { PageStore[this, "EmailSetup"] = value; }
        }
        
        protected void Page_Load(object sender, EventArgs e)
        {
            // Both message blocks start hidden on each request, so a message from an earlier
            // postback does not linger.
            emailerrors.Visible = false;
            testemailmsg.Visible = false;
            if (!IsPostBack)
            {

                AdminDS.tblEmailSettingsDataTable dt = new EmailBase().GetSettings();
                // Only the first settings row is used. With no rows the form stays blank and the
                // flag is false.
                if (dt.Rows.Count > 0)
                {
                    AdminDS.tblEmailSettingsRow row = (AdminDS.tblEmailSettingsRow)dt.Rows[0];
                    txtSMTPServer.Text = row.SMTPServer;
                    txtUserName.Text = row.UserName;
                    txtPassword.Text = row.Password;
                    // Port is nullable in the table, so it is copied only when set. Otherwise the
                    // box stays empty, and the update handler saves that as a null port.
                    if(!row.IsPortNull())
                    txtPort.Text = row.Port.ToString();
                    txtEmailAddress.Text = row.EmailAddress;
                    chkSecureConnection.Checked = row.SecureConnection;
                    IsEmailSetup = true;
                }
                else
                {
                    IsEmailSetup = false;
                }
        }
        }

        protected void cmdTestEmail_Click(object sender, EventArgs e)
        {
            try
            {
                // Returning early from either check still runs the finally block. That block
                // passes the collected ValidationMessages and the sent-message text to
                // WriteValidationMsg.
                if (txtSampleEmailAddress.Text == string.Empty)
                {
                    AddError(ExpressSuite.PleaseEnterAnEmailAddress);
                    return;
                }
                if (!(new UtilityHelper().ValidEmailAddress(txtSampleEmailAddress.Text)))
                {
                    AddError(ExpressSuite.PleaseEnterAValidEmailAddress);
                    return;
                }

                new EmailBase().SendSampleEmail(txtSampleEmailAddress.Text);
                
            }
            catch (Exception ex)
            {
                // Any failure while sending is logged with the exception and becomes one
                // user-facing error that points to the settings and the log.
                logger.ErrorException(ExpressSuite.ErrorSendingTestEmail, ex);
                AddError(ExpressSuite.AnErrorOccurredSendingTheEmailPleaseReviewYourSettingsAndTheLogReport);
            }
            finally
            {
                WriteValidationMsg(testemailmsg, ValidationMessages, ExpressSuite.AnEmailHasBeenSentPleaseConfirmThatItIsDeliveredSuccessfully);
            }
        }

        protected void cmdUpdateEmail_Click(object sender, EventArgs e)
        {

            try
            {
                // Runs the page's validators. Any message stops the save before the port is
                // parsed.
                Validate(this);
                if(HasValidationMessages)
                {
                    WriteValidationMsg(emailerrors, string.Empty);
                    return;
                }


                // An empty port box gives null. "587" becomes 587, while text that is not a whole
                // number, such as "25a", adds an error and stops the save.
                int? port = null;
                if (txtPort.Text != string.Empty)
                {
                    int portnumber;
                     
                    if (int.TryParse(txtPort.Text,out portnumber))
                    {
                        port = portnumber;
                    }
                    else
                    {
                        AddError(ExpressSuite.PleaseEnterAValidPortNumber);
                        WriteValidationMsg(emailerrors, string.Empty);
                        return;
                    }
                }

                // In demo mode nothing is written and only a notice is shown.
                if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.DEMOMode))
                {
                    WriteValidationMsg(emailerrors, ExpressSuite.DEMOMODEChangesHaveNotBeenSaved);
                }
                else
                {
                    // When the password box is blank and settings already exist, the stored
                    // password from the first settings row is kept. Otherwise the box text goes
                    // through Encryption.Encrypt. The result of UpdateSettings is passed to
                    // WriteValidationMsg together with the success text.
                    WriteValidationMsg(emailerrors, new EmailBase().UpdateSettings(txtSMTPServer.Text, txtEmailAddress.Text, txtUserName.Text, string.IsNullOrEmpty(txtPassword.Text) && IsEmailSetup ? new EmailBase().GetSettings()[0].Password : Encryption.Encrypt(txtPassword.Text), port, chkSecureConnection.Checked), ExpressSuite.YourEmailSettingsHaveBeenSuccessfullyUpdated);
                }
                // Set after both branches, including demo mode, so later saves from this page
                // treat the settings as existing.
                IsEmailSetup = true;
            }
            catch (Exception expt)
            {
                // The exception's message is both logged and shown as a page error.
                logger.ErrorException(expt.Message, expt);
                AddError(expt.Message);
                WriteValidationMsg(emailerrors, string.Empty);
            }
        }

    }
}
