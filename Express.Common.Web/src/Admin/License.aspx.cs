/*
 * Shows the licence allowance, the user count and the days left, and activates a licence key
 * entered by an admin. On first load it makes sure LicenseMgr has loaded the two stored keys
 * before reading its figures. The validate handler checks the entered key and stores it on
 * success. It then refreshes the same three labels so they show the new state. The public
 * properties pass LicenseMgr values straight through as read-only values.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Common.Utility;
using Common.Security;
using BLayerCommon;
using NLog;

namespace Express.Common.Web.Admin
{
    public partial class License : Helper.ExpressAdminPage 
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        protected void Page_Load(object sender, EventArgs e)
        {
            msgs.Visible = false;
            licensemsg.Visible = false;

            if (!IsPostBack)
            {
                // The stored keys are loaded only when LicenseMgr has none loaded yet. Both are
                // passed by ref, so LoadLicense may change these local copies.
                if (!LicenseMgr.IsLicenseLoaded)
                {
                    string key1 = SystemSetting.GetSetting(SystemSetting.SettingKey.License_EnterpriseEdition);
                    string key2 = SystemSetting.GetSetting(SystemSetting.SettingKey.License_EnterpriseEditionKey2);
                    LicenseMgr.LoadLicense(ApplicationName,ref key1,ref key2);
                }

                lblLicensesAllowed.Text = LicenseMgr.NumberOfLicenses.ToString();
                // The user count comes from BLayerCommon.User rather than LicenseMgr, so the page
                // sets actual use beside the allowance.
                lblNoUsers.Text = BLayerCommon.User.TotalNoUsers().ToString();
                lblDaysLeft.Text = LicenseMgr.DaysLeft.ToString();
            }
        }
        public int NumberOfLicenses
        {
            get { return LicenseMgr.NumberOfLicenses; }
        }
        public bool IsEvaluation
        {
            get { return LicenseMgr.IsEvaluation; }
        }
        public bool IsValidLicense
        {
            get { return LicenseMgr.IsValidLicense; }
        }

        protected void cmdValidateLicense_Click(object sender, EventArgs e)
        {
            try
            {
                Validate(this);
                if (HasValidationMessages)
                {
                    WriteValidationMsg(msgs, string.Empty);
                    return;
                }
                List<ValidationMsg> errors = new List<ValidationMsg>();
                string error = string.Empty;
                // The entered text is passed as both keys along with the machine name. On success,
                // the same text is stored under both licence settings.
                if (!LicenseMgr.ValidateLicense(txtLicenseKey.Text,txtLicenseKey.Text,System.Environment.MachineName,ref error))
                {

                    // On failure, LicenseMgr's error text becomes the only message. On success the
                    // list stays empty and WriteValidationMsg is given the activation text.
                    errors.Add(new ValidationMsg("License", EventLogEntryType.Error, error));
                }
                //user tried to activate new license then update setings
                else
                {
                    SystemSetting.UpdateSetting(SystemSetting.SettingKey.License_EnterpriseEdition, txtLicenseKey.Text);
                    SystemSetting.UpdateSetting(SystemSetting.SettingKey.License_EnterpriseEditionKey2, txtLicenseKey.Text);
                }
                WriteValidationMsg(msgs, errors, ExpressSuite.YourLicenseHasSuccessfullyBeenActivated);

                // Refreshed after either outcome, so the labels show LicenseMgr's current values.
                lblLicensesAllowed.Text = LicenseMgr.NumberOfLicenses.ToString();
                lblNoUsers.Text = BLayerCommon.User.TotalNoUsers().ToString();
                lblDaysLeft.Text = LicenseMgr.DaysLeft.ToString();
            }
            catch (Exception expt)
            {
                // The exception's message is logged and shown as a page error.
                logger.ErrorException(expt.Message, expt);
                AddError(expt.Message);
                WriteValidationMsg(msgs, string.Empty);
            }
        }
    }
}
