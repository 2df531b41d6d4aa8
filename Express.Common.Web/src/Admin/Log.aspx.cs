 /*
  * Queries log rows by level and date range, then shows them a page at a time or exports them all
  * as an Excel attachment. The result table, current page, sort expression and filter choices are
  * kept in session or page storage, so they survive postbacks and the separate Excel request.
  * cmdRunReport_Click fills Data, OnSort changes the sort, and Page_Load restores the saved state;
  * each of them passes the page number, Data and the sort to GetPagedData. With Mode=Excel in the
  * query string, Render replaces the normal page with the whole grid.
  */
 using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using NLog;
using BLayerCommon;
using BLayerCommon.LogDSTableAdapters;
using Express.Common.Web.Helper;

namespace Express.Common.Web.Admin
{
	/// <summary>
	/// Shows the system log with filtering, sorting, paging and export to Excel.
	/// </summary>
	public class Log : ExpressAdminPage
	{
		protected System.Web.UI.HtmlControls.HtmlGenericControl emailerrors;
		protected System.Web.UI.WebControls.DropDownList cboLogLevel;
		protected System.Web.UI.WebControls.DropDownList cboRange;
		protected System.Web.UI.WebControls.Button cmdRunReport;
		protected global::Common.Web.Logic.Equal eqSearchRun;
		protected global::Common.Web.Logic.Equal eqHasRecords;
		protected System.Web.UI.WebControls.GridView grdLog;
		protected global::Common.Web.Logic.Equal eqHasRecords2;
		protected System.Web.UI.HtmlControls.HtmlGenericControl pager;

		protected void Page_Load(object sender, System.EventArgs e)
		{
			// For export the grid must hold every row, so paging and sorting are off, and the
			// first column's links get EmailBase.UrlAbsoluteUri as a prefix.
			if (Request.QueryString.Get("Mode")=="Excel")
			{
				grdLog.AllowSorting = false;
				grdLog.AllowPaging = false;

				      HyperLinkField hlColumn = (HyperLinkField)grdLog.Columns[0];
				      
				      hlColumn.DataNavigateUrlFormatString =  EmailBase.UrlAbsoluteUri+"Admin/LogDetails.aspx?Id={0}";                     
			}

			// A false flag means the page was not being viewed, so the cached table and search
			// flag are dropped before the flag is set.
			if (!UserSession.IsViewingLog)
			{
				Data = null;
				SearchBeenRun = false;
			}

			
			UserSession.IsViewingLog = true;

			// Restored only on first load, so a postback keeps what the user picked; the defaults
			// are "Today" and "All".
			if (!IsPostBack)
			{	
				cboRange.SelectedValue = CurrentRangeFilter;
				cboLogLevel.SelectedValue = CurrentLogLevel;
			}

			// With no Page parameter, cached rows are shown from page 1. Otherwise the given
			// number is used, and int.Parse throws on a non-numeric value.
			if (Request.QueryString["Page"] == null && HasRecords)
			{
				CurrentPage = 1;
				GetPagedData(CurrentPage, (LogDS.tblLogDataTable)Data, ref pager, "Admin/Log.aspx", SortExpression, grdLog);
			}
			else if (Request.QueryString["Page"] != null)
			{
				CurrentPage = int.Parse(Request.QueryString["Page"].ToString());
				GetPagedData(CurrentPage, (LogDS.tblLogDataTable)Data, ref pager, "Admin/Log.aspx", SortExpression, grdLog);
			}
		}

       

		protected override void Render(System.Web.UI.HtmlTextWriter writer)
		{
			
			// The grid is bound to all of Data and written before the title line. Response.End
			// stops the request, so the page's normal markup is not rendered.
			if (Request.QueryString.Get("Mode")=="Excel")
			{
				Response.Clear();
				Response.AddHeader("content-disposition","attachment; filename=SystemLogReport.xls");
				Response.ContentType = "application/vnd.xls"; 
				Response.Charset = "";

				System.Web.UI.HtmlTextWriter hWriter = new System.Web.UI.HtmlTextWriter(writer);

				grdLog.DataSource = Data?.DefaultView;
				RenewFields(grdLog);
				grdLog.DataBind();

				grdLog.RenderControl(hWriter);

				Response.Write(ApplicationName + " - System Log Report");

				Response.End();
			}
			base.Render (writer);
		}

		/// <summary>
		/// Left empty so that grdLog.RenderControl can be called during export outside a server
		/// form without throwing.
		/// </summary>
		public override void VerifyRenderingInServerForm(System.Web.UI.Control control)
		{

		}

		private string SortExpression
		{
			get
			{
				// Returns an empty string when nothing is stored, which OnSort reads as "no
				// ascending sort yet".
				if (PageStore[this, "SortExpression"] != null)
				{
					return (string)PageStore[this, "SortExpression"];
				}
				else
					return string.Empty;
			}
			set
			{
				PageStore[this, "SortExpression"] = value;
			}
		}

		public bool HasRecords
		{
			get
			{
				if (Data == null)
					return false;
				else
					return (Data.Rows.Count > 0);
			}
		}

		/// <summary>
		/// Kept in session so that paging, sorting and export reuse one query result.
		/// </summary>
		private LogDS.tblLogDataTable Data
		{
			set
			{
				Session["tblLogDataTable"] = value;
			}
			get
			{
				return (LogDS.tblLogDataTable)Session["tblLogDataTable"];
			}
		}

		private int CurrentPage
		{
			set
			{
				Page.Session["CurrentPage"] = value;
			}
			get
			{
				// Must be set before it is read, and every read in this class follows an
				// assignment.
				return (int.Parse(Page.Session["CurrentPage"].ToString()));
			}
		}

		public bool SearchBeenRun
		{
			get
			{
				if (Page.Session["SearchBeenRun"] != null)
					return bool.Parse(Page.Session["SearchBeenRun"].ToString());
				else
					return false;
			}
			set{Page.Session["SearchBeenRun"] = value;}
		}

		public string CurrentRangeFilter
		{
			get
			{
				if (Page.Session["CurrentRangeFilter"] != null)
					return Page.Session["CurrentRangeFilter"].ToString();
				else
					return "Today";
			}
			set{Page.Session["CurrentRangeFilter"] = value;}
		}

		public string CurrentLogLevel
		{
			get
			{
				if (Page.Session["CurrentLogLevel"] != null)
					return Page.Session["CurrentLogLevel"].ToString();
				else
					return "All";
			}
			set{Page.Session["CurrentLogLevel"] = value;}
		}

		protected void cmdRunReport_Click(object sender, System.EventArgs e)
		{
			SearchBeenRun = true;

			CurrentRangeFilter = cboRange.SelectedValue;
			CurrentLogLevel = cboLogLevel.SelectedValue;

			// "1=1 " lets the date clause be appended with AND when no level is chosen. With a
			// level chosen, criteria becomes "LogLevel=@LogLevel AND LogTime>@LogTime".
			string criteria = "1=1 ";
			List<SqlParameter> parameters = new List<SqlParameter>();

			if (cboLogLevel.SelectedValue != ExpressSuite.All)
			{
				criteria = "LogLevel=@LogLevel";
				parameters.Add(new SqlParameter("@LogLevel", cboLogLevel.SelectedValue));
			}

			if (cboRange.SelectedValue != ExpressSuite.All)
			{
				DateTime today = DateTime.Today;
				DateTime now = DateTime.Now;

				string dateFilter = string.Empty;

				// Day-based ranges start at midnight. If today is the 15th, LastWeek gives the 8th
				// at 00:00:00, while LastHour keeps the current time.
				if (cboRange.SelectedValue == ExpressSuite.Today)
				{
					dateFilter = today.ToString("yyyy-MM-dd 00:00:00");
				}
				else if (cboRange.SelectedValue == ExpressSuite.LastWeek)
				{
					dateFilter = today.AddDays( - 7).ToString("yyyy-MM-dd 00:00:00");
				}
				else if (cboRange.SelectedValue == ExpressSuite.LastFortnight)
				{
					dateFilter = today.AddDays( - 14).ToString("yyyy-MM-dd 00:00:00");
				}
				else if (cboRange.SelectedValue == ExpressSuite.LastMonth)
				{
					dateFilter = today.AddMonths( - 1).ToString("yyyy-MM-dd 00:00:00");
				}
				else if (cboRange.SelectedValue == ExpressSuite.LastHour)
				{
					dateFilter = now.AddHours( - 1).ToString("yyyy-MM-dd HH:mm:ss");
				}

				criteria += " AND LogTime>@LogTime";
				parameters.Add(new SqlParameter("@LogTime", dateFilter));
			}

			BLayerCommon.Log clsLog = new BLayerCommon.Log();
			Data = clsLog.GetByFilterCriteria(criteria, parameters.ToArray());

			// A new result always starts at page 1.
			CurrentPage = 1;
			GetPagedData(CurrentPage, (LogDS.tblLogDataTable)Data, ref pager, "Admin/Log.aspx", SortExpression, grdLog);
		}

		protected void OnSort( Object sender, GridViewSortEventArgs e )
		{
			// The direction flips whatever column is clicked. After "LogTime asc", clicking
			// LogLevel gives "LogLevel desc", and the first click gives "asc".
			string reverse = SortExpression.Contains("asc") ? "desc" : "asc";

			SortExpression = e.SortExpression + " " + reverse;
			CurrentPage = 1;

			GetPagedData(CurrentPage, (LogDS.tblLogDataTable)Data, ref pager, "Admin/Log.aspx", SortExpression, grdLog);
		}
	}
}
