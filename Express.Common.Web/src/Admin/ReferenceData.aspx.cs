/*
 * Lists the contents of a chosen lookup cache type in a paged, sortable grid, and can send the
 * same data as an Excel download. Running the report stores the table in session. Each later
 * request that carries a Page query value, and each sort postback, rebuilds the grid from that
 * session table through the base page's GetPagedData, using the stored sort expression. With
 * Mode=Excel in the query, paging and sorting are turned off and Render writes the whole table as
 * an attachment instead of the page.
 */
using System;
using System.Linq;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using Common.Web;
using BLayerCommon;
using NLog;
using Common.Security;

namespace Express.Common.Web.Admin
{
    public partial class ReferenceData : Helper.ExpressAdminPage
    {
        /// <summary>
        /// Kept in the page store and empty until the first sort, so the first pages use no sort
        /// expression.
        /// </summary>
        private string SortExpression
        {
            get { return PageStore[this, "SortExpression"] != null ? (string)PageStore[this, "SortExpression"] : string.Empty; }
            set { PageStore[this, "SortExpression"] = value; }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Excel mode binds every row at once, so the export is not cut to one page.
            if (Request.QueryString.Get("Mode") == "Excel")
            {
                grdReferenceData.AllowSorting = false;
                grdReferenceData.AllowPaging = false;
            }
            if (!IsPostBack)
            {
                cboReferenceType.DataSource = LookupCache.GetCacheTypes;
                cboReferenceType.DataBind();
               
            }
            // Without a Page value, existing session data is shown from page 1. With one, that
            // page number is shown. If neither holds, the grid is left unbound.
            if(Request.QueryString["Page"] == null && HasRecords)
            {
                CurrentPage = 1;
                GetPagedData(CurrentPage, Data, ref pager, "Admin/ReferenceData.aspx", SortExpression, grdReferenceData);
            }
            else
                if (Request.QueryString["Page"] != null)
                {
                   
                    CurrentPage = int.Parse(Request.QueryString["Page"].ToString());
                    GetPagedData(CurrentPage, Data, ref pager, "Admin/ReferenceData.aspx", SortExpression, grdReferenceData);

                }
          
        }
        protected override void Render(HtmlTextWriter writer) {
            if (Request.QueryString.Get("Mode") == "Excel")
            {
                // Clears buffered output and marks the reply as an .xls attachment whose body is
                // the grid's HTML markup and a title line.
                Response.Clear();
                Response.AddHeader("content-disposition", "attachment; filename=ReferenceReport.xls");
                Response.ContentType = "application/vnd.xls";
                Response.Charset = "";
                HtmlTextWriter hwc = new HtmlTextWriter(writer);
                
                grdReferenceData.DataSource = Data;
                grdReferenceData.DataBind();
                grdReferenceData.RenderControl(hwc);
             
                Response.Write(ApplicationName + " - Reference Data Report");
               
                // Response.End stops the request, so base.Render is not reached in this mode.
                Response.End();

            }
            base.Render(writer);
        }
        public bool HasRecords
        {
            get
            {
                // A session in which no report has run has a null table, which counts as having no
                // records.
                if (Data == null)
                    return false;

                return (Data.Rows.Count > 0);
            }
        }
        /// <summary>
        /// Left empty so Render can output the grid on its own. The base version throws when a
        /// control is rendered outside a server-side form.
        /// </summary>
        public override void VerifyRenderingInServerForm(Control control)
        {

        }

        /// <summary>
        /// Held in session rather than view state, so requests that arrive with only a Page query
        /// value still find the rows.
        /// </summary>
        private DataTable Data
        {
            get { return (DataTable)Session["ReferenceDataTable"]; }
            set { Session["ReferenceDataTable"] = value; }
        }
        /// <summary>
        /// Read without a null check, so it must be set before it is read. Each caller in this page
        /// sets it first.
        /// </summary>
        private int CurrentPage
        {
            get { return int.Parse(Page.Session["CurrentPage"].ToString()); }
            set { Page.Session["CurrentPage"] = value; }
        }

        public bool SearchBeenRun
        {
            get { return Page.Session["SearchBeenRun"] != null ? bool.Parse(Page.Session["SearchBeenRun"].ToString()) : false; }
            set { Page.Session["SearchBeenRun"] = value; }
        }
        public string CurrentRangeFilter
        {
            get { return Page.Session["CurrentRangeFilter"] != null ?  Page.Session["CurrentRangeFilter"].ToString() : "Today"; }
            set { Page.Session["CurrentRangeFilter"] = value; }
        }
        public string CurrentLogLevel
        {
            get { return Page.Session["CurrentLogLevel"] != null ? Page.Session["CurrentLogLevel"].ToString() : "All"; }
            set { Page.Session["CurrentLogLevel"] = value; }
        }
        protected void cmdRunReport_Click(object sender, EventArgs e)
        {
            SearchBeenRun = true;

            // Replaces the session table with the chosen type's data and restarts at page 1,
            // keeping the current sort expression.
            Data = LookupCache.GetReferenceData(cboReferenceType.SelectedValue);
            CurrentPage = 1;
            GetPagedData(CurrentPage, Data, ref pager, "Admin/ReferenceData.aspx", SortExpression, grdReferenceData);

        }
        protected void OnSort(object sender, GridViewSortEventArgs e)
        {
            // Direction flips based on the whole stored expression: if it contains "asc" the new
            // one ends in "desc", otherwise "asc". For example, after "Name asc", clicking Code
            // gives "Code desc", because the check ignores which column was sorted before.
            SortExpression = e.SortExpression + " " + (SortExpression.Contains("asc") ? "desc" : "asc");
            CurrentPage = 1;
            GetPagedData(CurrentPage, Data, ref pager, "Admin/ReferenceData.aspx", SortExpression, grdReferenceData);
        }
    }
}
