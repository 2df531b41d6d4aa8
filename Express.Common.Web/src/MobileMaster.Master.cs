/*
 * Supplies the display text and flags a mobile master page shows around its content, and handles
 * the logout link. Most properties read state from the hosting page, reached by casting it to
 * ExpressPage. Each property catches any failure, logs it, and returns a fixed fallback, so a bad
 * tab, application name or page type yields default text rather than an error.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Common.Security;
using Common.Web.Logic;
using Express.Common.Web.Helper;
using Common.Utility;

namespace Express.Common.Web
{
	public class MobileMaster : ExpressMasterPage
	{
		protected HtmlForm form1;
		protected Equal chkIsFormsAuthAndLoggedOut;
		protected Equal chkIsAllowToChangeView;
		protected Literal Literal1;
		protected Equal chkLogout;
		protected LinkButton lnkLogout;
        protected ContentPlaceHolder ContentPlaceHolder1;
		private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

		/// <summary>
		/// Chooses the label from the page's current tab. For other queues it inserts the first
		/// name of the registered user who owns the current queue. Any failure, such as an unlisted
		/// tab or a failed user lookup, falls back to the My Queue label.
		/// </summary>
		public string WorklistMenuText
		{
			get
			{
				string menuText;
				try
				{
					switch (GetExpressPage.CurrentTabPosition)
					{
						case ExpressPage.TabList.MyQueue:
							menuText = ExpressSuite.MobileMaster_WorklistMenuText_My_Queue;
							break;
						case ExpressPage.TabList.ViewAll:
							menuText = ExpressSuite.MobileMaster_WorklistMenuText_Complete_List;
							break;
						case ExpressPage.TabList.OtherQueues:
							menuText = string.Format(ExpressSuite.MobileMaster_WorklistMenuText__s_Queue, BLayerCommon.LookupCache.GetRegisteredUser(this.GetExpressPage.CurrentUserQueue).FirstName);
							break;
						default:
							// Throwing here sends unlisted tabs into the same catch and fallback
							// as lookup errors.
							throw new Exception(ExpressSuite.MobileMaster_WorklistMenuText_Unknown_tab_position + " - " + GetExpressPage.CurrentTabPosition.ToString());
					}
				}
				catch (Exception exception)
				{
					logger.LogException(NLog.LogLevel.Error, ExpressSuite.MobileMaster_WorklistMenuText_An_error_occurred_loading_the_mobile_menu, exception);
					menuText = ExpressSuite.MobileMaster_WorklistMenuText_My_Queue;
				}
				return menuText;
			}
		}


		/// <summary>
		/// Logs out only when the session holds user details; otherwise the click does nothing.
		/// </summary>
		protected void lnkLogout_Click(object sender, EventArgs e)
		{
			if (UserSession.UserDetails != null)
			{
				Logout(UserSession.UserDetails.UserName);
			}
		}

		/// <summary>
		/// Maps the application name to a descriptive byline; an unlisted name throws, is logged,
		/// and yields the Unknown text.
		/// </summary>
		public string ByLine
		{
			get
			{
				try
				{
					switch (ApplicationName)
					{
						case "ExpressPO": return ExpressSuite.MobileMaster_ByLine_SAP_Purchase_Order_Approval_Solution; ;
						case "ExpressPR": return ExpressSuite.MobileMaster_ByLine_SAP_Purchase_Requisition_Approval_Solution;
						case "ExpressSC": return ExpressSuite.MobileMaster_ByLine_SRM_Shopping_Cart_Approval_Solution;
						case "ExpressRelease": return ExpressSuite.MobileMaster_ByLine_SAP_Logisitics_Invoice_Release_Solution; ;
						case "ExpressServiceEntry": return ExpressSuite.MobileMaster_ByLine_SAP_Service_Entry_Sheet_Release_Solution;
						case "ExpressApproval": return ExpressSuite.MobileMaster_ByLine_SAP_Workflow_Approval_Solution;
						case "SRMApproval": return "SRM Approval Solution";
						default: throw new Exception(ExpressSuite.MobileMaster_ByLine_Unknown_application_name + " - " + ApplicationName);
					}
				}
				catch (Exception exception)
				{
					logger.LogException(NLog.LogLevel.Error, ExpressSuite.MobileMaster_ByLine_An_error_occurred_loading_the_application_Name,exception);
					return ExpressSuite.MobileMaster_ByLine_Unknown;
				}

			}
		}

		/// <summary>
		/// A hosting page that is not an ExpressPage throws here, and the calling property's catch
		/// turns that into its fallback value.
		/// </summary>
		private ExpressPage GetExpressPage
		{
			get { return (ExpressPage)this.Page; }
		}
		/// <summary>
		/// True when the page enables either the view-all or the delegates tab; any error gives
		/// false.
		/// </summary>
		public bool AllowToChangeView
		{
			get
			{
				try
				{
					return GetExpressPage.ViewAllTab || GetExpressPage.ViewDelegatesTab;
				}
				catch (Exception exception)
				{
					logger.LogException(NLog.LogLevel.Error, ExpressSuite.MobileMaster_AllowToChangeView_An_error_occurred_loading_the_AllowToChangeView_property___mobile, exception);
					return false; ;
				}
			}
		}
	}
}
