/*
 * Shows one log record on an admin page. Page_Load takes a numeric id from the first query-string
 * value, loads that row, copies its fields into labels, and stores in IsFatal whether the row's
 * level is exactly "Fatal".
 */
using System;
using Express.Common.Web.Helper;
using BLayerCommon;
using BLayerCommon.LogDSTableAdapters;
using Common.Utility;
namespace Express.Common.Web.Admin
{
	/// <summary>
	/// Contains simple Log viewer functions
	/// </summary>
	public class LogDetails : ExpressAdminPage
	{
		protected global::Common.Web.Logic.Equal lgcLogLevel;
		protected System.Web.UI.WebControls.Label lblLogId;
		protected System.Web.UI.WebControls.Label lblLogTime;
		protected System.Web.UI.WebControls.Label lblProcessId;
		protected System.Web.UI.WebControls.Label lblLevel;
		protected System.Web.UI.WebControls.Label lblMachineName;
		protected System.Web.UI.WebControls.Label lblSession;
		protected System.Web.UI.WebControls.Label lblUserName;
		protected System.Web.UI.WebControls.Label lblCallingFunction;
		protected System.Web.UI.WebControls.Label lblCallingPage;
		protected System.Web.UI.WebControls.Label lblMessage;
		protected System.Web.UI.WebControls.Label lblStackTrace;
		protected System.Web.UI.WebControls.Label lblExceptionMsg;

		protected void Page_Load(object sender, System.EventArgs e)
		{
			// Only the number of parameters is checked, not a key name, so any single parameter
			// such as ?x=5 serves as the id.
			if (Request.QueryString.Count == 0)
				throw new Exception(ExpressSuite.LogIdMustBePassedIntoLogDetailsAspx);

			// int.Parse throws FormatException on non-numeric text such as "abc" and
			// OverflowException for values outside the Int32 range.
			int id = int.Parse(Request.QueryString[0].ToString());

			BLayerCommon.Log clsLog = new BLayerCommon.Log();
			LogDS.tblLogRow dr = clsLog.GetByLogId(id);

			lblLogId.Text = dr.LogId.ToString();
			lblLogTime.Text = dr.LogTime.ToString();
			lblProcessId.Text = dr.ProcessId.ToString();
			lblCallingFunction.Text = dr.LogCallSite;
			lblCallingPage.Text = dr.CallerObject;
			lblLevel.Text = dr.LogLevel;
			lblMachineName.Text = dr.MachineName;
			lblSession.Text = dr.SessionId;
			// Read through the column indexer, which returns DBNull for a null value; ToString
			// then turns it into an empty label.
			lblUserName.Text = dr["UserName"].ToString();
			// The three free-text fields are HTML-encoded, so characters such as < in a message or
			// stack trace are shown as text.
			lblMessage.Text = Server.HtmlEncode(dr.Message);
			lblStackTrace.Text = Server.HtmlEncode(dr.StackTrace);
			lblExceptionMsg.Text = Server.HtmlEncode(dr.ExceptionMsg);

			// Case-sensitive comparison, so a level stored as "fatal" gives false.
			IsFatal = dr.LogLevel == "Fatal";
		}

		public bool IsFatal
		{
			get
			{
				// A missing entry, as when the setter has not yet run, reads as false.
				if (PageStore[this, "IsFatal"] == null)
					return false;
				else
					return (bool)PageStore[this, "IsFatal"];
			}
			set
			{
				PageStore[this, "IsFatal"] = value;
			}
		}
	}
}
