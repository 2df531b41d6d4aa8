/*
 * Runs housekeeping whenever the page is requested: a request with any query string records the
 * time in application state, and once the next notification time has passed it schedules the
 * following one and sends a status email with licence, user, approval, version and machine
 * details.
 */
using System;
using System.Web;
using System.Reflection;
using System.Web.UI;
using BLayerCommon;
using NLog;
using System.Security.Principal;
using System.Data.SqlClient;
using Express.Common.Web;
using Express.Common.Web.Helper;
using Common.Security;
using Common.Utility;


namespace Express.Common.Web.Resources
{
    public partial class DummyPage : System.Web.UI.Page
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
        #region Private Methods
        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (Request.QueryString.Count > 0)
            {     
                 //save last run date
                 HttpContext.Current.Application.Set("PollingLastRunDate", DateTime.Now);
            }
            try
            {
                // The due time lives in application state, shared by all sessions, and is read
                // back by formatting the stored DateTime and parsing it; a missing value counts as
                // due, so the first request after start-up sends the email.
                if (HttpContext.Current.Application["PeriodicNotification"] == null ||
                    DateTime.Parse(HttpContext.Current.Application["PeriodicNotification"].ToString()) < DateTime.Now)
                {
                    // default to 1 week
                    if (LicenseMgr.IsEvaluation)
                        HttpContext.Current.Application["PeriodicNotification"] = DateTime.Now.AddDays(1);
                    else
                        HttpContext.Current.Application["PeriodicNotification"] = DateTime.Now.AddDays(7);

                    // The due time moves forward before sending, so a failed send waits for the
                    // next period, and the empty catch below hides any error.
                    new EmailBase().SendPeriodicNotificationEmail(ServiceHelper.ApplicationName(),
                                                                  LicenseMgr.IsEvaluation,
                                                                  LicenseMgr.DaysLeft,
                                                                  BLayerCommon.User.TotalNoUsers(),
                                                                  Log.TotalApprovalRejectionRecords(),
                                                                  Assembly.GetExecutingAssembly().GetName().Version.ToString(),
                                                                  System.Environment.MachineName);
                }
            }
            catch (Exception) { }
        }
        #endregion
    }
}
