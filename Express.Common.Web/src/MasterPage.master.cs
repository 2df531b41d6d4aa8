/*
 * Master page shell for the Express applications. It shows the running assembly version, and it
 * puts an error banner on every page when the absolute URI is empty or points at localhost. It
 * offers a logout link and exposes properties that markup can bind to. Most of these properties
 * switch on ApplicationName to choose menu text, the by-line and feature flags, and they throw for
 * an application name they do not list.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Express.Common.Web.Helper;
using BLayerCommon;
using System.Reflection;

namespace Express.Common.Web
{
    public partial class MasterPage : ExpressMasterPage
    {
        protected override void OnInit(EventArgs e)
        {
            // The version comes from the assembly that holds this code.
            Assembly exe = Assembly.GetExecutingAssembly();
            lblVersion.Text = exe.GetName().Version.ToString();
            base.OnInit(e);
        }

        protected override void OnError(EventArgs e)
        {
            base.OnError(e);
        }

        protected override void OnPreRender(EventArgs e)
        {
            string errmsg = string.Empty;
            // ToUpper makes the localhost test case-insensitive, so "LocalHost" counts too.
            if (BLayerCommon.EmailBase.UrlAbsoluteUri == string.Empty || BLayerCommon.EmailBase.UrlAbsoluteUri.ToUpper().Contains("LOCALHOST"))
            {
                errmsg = ExpressSuite.MasterPage_OnPreRender_Do_not_browse_using_localhost__Please_browse_using_the_server_or_IP_address_e_g__http___yourserver_ + ApplicationName;
            }

            // The banner is changed only when there is a message; otherwise it stays as the markup
            // defines it.
            if (!string.IsNullOrEmpty(errmsg))
            {
                errmsg = "<p>" + errmsg + "</p>";
                globalerrors.Attributes.Add("class", "msg msg-error");
                globalerrors.Visible = true;
                globalerrors.InnerHtml = errmsg;
            }
            base.OnPreRender(e);
        }

        //logout hyerlink
        protected void lnkLogout_Click(object sender, EventArgs e)
        {
            // Nothing happens when the session has no user details.
            if (UserSession.UserDetails != null) Logout(UserSession.UserDetails.UserName);
        }

        #region helper
        public string WorklistMenuText
        {
            get
            {
                // Every listed application except ExpressCreate gets "My Queue". Any unlisted name
                // throws, so a page that reads this property fails to render.
                switch (ApplicationName)
                {
                    case "ExpressPO": return "My Queue";
                    case "ExpressPR": return "My Queue";
                    case "ExpressCreate": return "Home";
                    case "ExpressRelease": return "My Queue";
                    case "ExpressServiceEntry": return "My Queue";
                    case "ExpressApproval": return "My Queue";
                    case "SRMApproval": return "My Queue";
                    default: throw new Exception(string.Format("Unknown application name - {0}", ApplicationName));
                }
            }
        }

        /// <summary>
        /// Empty when no profile is loaded; otherwise the first and last names joined by one space.
        /// </summary>
        public string UserDisplayName
        {
            get
            {
                if (CurrentUserProfile == null) return String.Empty;
                else return CurrentUserProfile.FirstName + " " + CurrentUserProfile.LastName;
            }
        }

        public string ByLine
        {
            get
            {
                switch (ApplicationName)
                {
                    case "ExpressPO": return ExpressSuite.MobileMaster_ByLine_SAP_Purchase_Order_Approval_Solution;
                    case "ExpressPR": return ExpressSuite.MobileMaster_ByLine_SAP_Purchase_Requisition_Approval_Solution;
                    case "ExpressCreate": return "Express SAP Creation";
                    case "ExpressRelease": return ExpressSuite.MobileMaster_ByLine_SAP_Logisitics_Invoice_Release_Solution;
                    case "ExpressServiceEntry": return ExpressSuite.MobileMaster_ByLine_SAP_Service_Entry_Sheet_Release_Solution;
                    case "ExpressApproval": return ExpressSuite.MobileMaster_ByLine_SAP_Workflow_Approval_Solution;
                    case "SRMApproval": return "SAP SRM Workflow Approval Solution";
                    default: throw new Exception(ExpressSuite.MobileMaster_ByLine_Unknown_application_name + " - " + ApplicationName);
                }
            }
        }

        public bool IsAdminPage
        {
            // True for any path containing "/ADMIN/" in any case. It is also true for MySettings
            // opened with another user's id: user 3 viewing /MySettings.aspx?id=7 gets true. A
            // non-numeric id makes int.Parse throw.
            get { return Request.Path.ToUpper().IndexOf("/ADMIN/") > -1 || (Request.Path.ToUpper().IndexOf("/MYSETTINGS") > -1 && Request.QueryString.Get("id") != null && int.Parse(Request.QueryString.Get("id")) != UserSession.UserDetails.UserId); }
        }

        /// <summary>
        /// Needs both the ExpressPO application and the ENABLE_PO_RELEASE setting.
        /// </summary>
        public bool ReleasePOsEnabled { get { return ApplicationName == "ExpressPO" && SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.ENABLE_PO_RELEASE); } }

        /// <summary>
        /// Only the two approval applications show the clarification report.
        /// </summary>
        public bool ShowClarificationReport { get { return ApplicationName == "ExpressApproval" || ApplicationName == "SRMApproval"; } }
        #endregion
    }
}
