/*
 * An admin page that lists users in a grid with search, sort and paging, and streams three
 * tab-separated spreadsheet exports chosen by the "Mode" query string. The user table, sort
 * expression and current page live in session state. Each event handler reloads or reuses that
 * table and passes it, with the stored sort and page, the pager and the grid, to GetPagedData.
 * Render catches the export modes before normal page output, and each Build method clears the
 * response, writes a header line and one line per row, then ends the response. Row binding masks
 * names when a system setting is on and turns status and role codes into labels.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Common.Web.Logic;
using System.Collections.Generic;
using Express.Common.Web.Helper;
using BLayerCommon;
using static BLayerCommon.UserProfile;

namespace Express.Common.Web.Admin
{
    public partial class UserMgt : ExpressAdminPage
    {

        protected void Page_Load(object sender, EventArgs e)
        {
            // The check is a prefix test, so any mode starting with "Excel" drops sorting and
            // paging and makes the eighth column's links absolute. Any grid rendered in such a
            // mode then shows every row, with links that still resolve when opened outside the
            // site.
            if (Request.QueryString["Mode"] != null && Request.QueryString.Get("Mode").StartsWith("Excel"))
            {
                grdUser.AllowSorting = false;
                grdUser.AllowPaging = false;

                HyperLinkField f = ((HyperLinkField) grdUser.Columns[7]);
                f.DataNavigateUrlFormatString = EmailBase.UrlAbsoluteUri + "MySettings.aspx?Id={0}";  
            }
            // This block runs before the first-load block, so on a first visit it pages whatever
            // table the session already holds. The value must be an integer, because int.Parse
            // throws on anything else.
            if (Request.QueryString["Page"] != null)
            {
                // The parsed page is stored in session, so later postbacks and sorts without a
                // Page value keep using it.
                this.CurrentPage = int.Parse(Request.QueryString["Page"].ToString());
                this.GetPagedData(this.CurrentPage, this.Data, ref pager, "Admin/UserMgt.aspx",
                                  this.SortExpression, grdUser);
            }

            // Only the first request fetches the full list; postbacks reuse the table kept in
            // session by the Data property.
            if (!IsPostBack)
            {
                User user = new User();
                this.Data = user.GetUserList();

                this.GetPagedData(this.CurrentPage, this.Data, ref pager, "Admin/UserMgt.aspx",
                                  this.SortExpression, grdUser);
            }
        }

        /// <summary>
        /// Replaces the session table with the search result but keeps the stored page and sort. A
        /// search made while on page 3 therefore asks GetPagedData for page 3 of the new result.
        /// </summary>
        protected void cmdSearch_Click(object sender, EventArgs e)
        {
            User user = new User();
            this.Data = user.GetUserList(txtSearch.Text);

            this.GetPagedData(this.CurrentPage, this.Data, ref pager, "Admin/UserMgt.aspx",
                              this.SortExpression, grdUser);
        }

        /// <summary>
        /// Puts the unfiltered list back into session, so later sorts and the user export no longer
        /// reflect the last search.
        /// </summary>
        protected void cmdClear_Click(object sender, EventArgs e)
        {
            User user = new User();
            this.Data = user.GetUserList();
            this.GetPagedData(this.CurrentPage, this.Data, ref pager, "Admin/UserMgt.aspx",
                              this.SortExpression, grdUser);
        }

        /// <summary>
        /// Sends the browser to the settings page in add mode, using the application path from the
        /// base page.
        /// </summary>
        protected void btnAddUser_Click(object sender, EventArgs e)
        {
            Response.Redirect(AppPath + "MySettings.aspx?Add=true");
        }

        /// <summary>
        /// The direction flips according to the previously stored expression, not the column
        /// clicked. From the default "UserName asc", clicking LastName stores "LastName desc", and
        /// clicking it again stores "LastName asc".
        /// </summary>
        protected void OnSort(object sender, GridViewSortEventArgs e)
        {
            this.SortExpression = e.SortExpression + " " +
                                  (SortExpression.Contains("asc") ? "desc" : "asc");
            // Sorting resets to the first page so the reordered list is shown from its top.
            this.CurrentPage = 1;
            this.GetPagedData(this.CurrentPage, this.Data, ref pager, "Admin/UserMgt.aspx",
                              this.SortExpression, grdUser);
        }

        /// <summary>
        /// Only the three exact export modes produce a file. Any other mode, including other values
        /// starting with "Excel", falls through to normal rendering.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            if (Request.QueryString["Mode"] != null)
            {
                if (Request.QueryString.Get("Mode") == "ExcelUser")
                {
                    BuildUserReport();
                }
                else if (Request.QueryString.Get("Mode") == "ExcelUserFilters")
                {
                    BuildUserFilterReport();
                }
                else if (Request.QueryString.Get("Mode") == "ExcelUserQueueDelegation")
                {
                    BuildUserQueueDelegationReport();
                }
            }
            // When an export ran, it ended the response, so the page markup from this call is not
            // added after the file content.
            base.Render(writer);
        }

        /// <summary>
        /// Builds a flat table of every queue delegation. It looks up the primary and delegate
        /// users by id so names appear beside the ids, then writes the table as tab-separated text.
        /// </summary>
        private void BuildUserQueueDelegationReport()
        {
            Response.Clear();
            Response.AddHeader("content-disposition", "attachment; filename=UserQueueDelegationReport.xls");
            Response.ContentType = "application/vnd.xls";
            // An empty charset keeps a charset suffix off the content type header.
            Response.Charset = "";

            tblUserDelegationDataTable dt = new UserDelegation().GetList();
            DataTable dt2 = new DataTable();
            dt2.Columns.Add("PrimaryUserId", typeof(int));
            dt2.Columns.Add("PrimaryUserName");
            dt2.Columns.Add("PrimaryFirstName");
            dt2.Columns.Add("PrimaryLastName");
            dt2.Columns.Add("DelegateUserId", typeof(int));
            dt2.Columns.Add("DelegateUserName");
            dt2.Columns.Add("DelegateFirstName");
            dt2.Columns.Add("DelegateLastName");            
            dt2.Columns.Add("RequiresNotifications");
            dt2.Columns.Add("RequiresSummary");
            dt2.Columns.Add("DateCreated");
            dt2.Columns.Add("DateModified");

            // A fresh full user list is loaded rather than the session table, so a grid search
            // does not hide delegations whose users were filtered out.
            tblUserDataTable users = new User().GetUserList();

            foreach (tblUserDelegationRow row in dt.Rows)
            {
                DataRow newRow = dt2.NewRow();
                // Both lookups go to the same user table; the primary and delegate ids of one
                // delegation may point to the same row.
                tblUserRow user = users.FindByUserId(row.PrimaryUserId);
                tblUserRow delegateUser = users.FindByUserId(row.DelegateUserId);
                newRow["PrimaryUserId"] = user.UserId;
                newRow["PrimaryUserName"] = user.UserName;
                newRow["PrimaryFirstName"] = user.FirstName;
                newRow["PrimaryLastName"] = user.LastName;
                newRow["DelegateUserId"] = delegateUser.UserId; 
                newRow["DelegateUserName"] = delegateUser.UserName;
                newRow["DelegateFirstName"] = delegateUser.FirstName;
                newRow["DelegateLastName"] = delegateUser.LastName;                
                newRow["RequiresNotifications"] = row.RequiresNotifications;
                newRow["RequiresSummary"] = row.RequiresSummary;
                newRow["DateCreated"] = row.DateCreated;
                newRow["DateModified"] = row.DateModified;
                dt2.Rows.Add(newRow);
            }

            //Build headers of columns
            string separator = "";
            // The separator is empty for the first column and a tab afterwards, so the header line
            // starts with "PrimaryUserId" and has no leading or trailing tab.
            foreach (DataColumn dc in dt2.Columns)
            {
                Response.Write(separator + dc.ColumnName);
                separator = "\t";
            }

            //Build results.
            Response.Write("\n");
            
            // Values are written through ToString with no quoting, so each row is one line of
            // tab-separated text in the same column order as the header.
            foreach (DataRow row in dt2.Rows)
            {
                separator = "";
                for (int index = 0; index < dt2.Columns.Count; index++)
                {
                    Response.Write(separator + row[index].ToString());
                    separator = "\t";
                }
                Response.Write("\n");
            }

            // Ending the response sends only the text written above to the client.
            Response.End();
        }

        /// <summary>
        /// True only for three application names; UsesQueueDelegation below tests the same three
        /// names.
        /// </summary>
        public bool UsesFilters
        {
            get { return ApplicationName == "ExpressPO" || ApplicationName == "ExpressPR" || ApplicationName == "ExpressServiceEntry"; }
        }

        public bool UsesQueueDelegation
        {
            get { return ApplicationName == "ExpressPO" || ApplicationName == "ExpressPR" || ApplicationName == "ExpressServiceEntry"; }
        }

        /// <summary>
        /// Exports the session table, so the file reflects the last search or clear rather than
        /// always the full list. The two password columns are skipped with the same test in both
        /// the header and the body so the columns stay aligned.
        /// </summary>
        private void BuildUserReport()
        {
            Response.Clear();
            Response.AddHeader("content-disposition", "attachment; filename=UserListReport.xls");
            Response.ContentType = "application/vnd.xls";
            Response.Charset = "";

            //Build headers of columns
            string separator = "";
            foreach (DataColumn dc in this.Data.Columns)
            {
                // A skipped column writes nothing and leaves the separator unchanged, so no empty
                // tab-separated cell is left in its place.
                if (dc.ColumnName != "ExtSessionPwd" && dc.ColumnName != "UserPwd")
                {
                    Response.Write(separator + dc.ColumnName);
                    separator = "\t";
                }
            }

            //Build results.
            Response.Write("\n");

            foreach (DataRow row in this.Data.Rows)
            {
                separator = "";
                for (int index = 0; index < this.Data.Columns.Count; index++)
                {
                    if (this.Data.Columns[index].ColumnName != "ExtSessionPwd" && this.Data.Columns[index].ColumnName != "UserPwd")
                    {
                        // For these three columns, a value that parses as a DateTime is written as
                        // its time of day only, in the current culture's long time format. Values
                        // that do not parse, including empty ones, are written unchanged.
                        if (this.Data.Columns[index].ColumnName == "NotificationsFrom" ||
                            this.Data.Columns[index].ColumnName == "NotificationsTo" ||
                            this.Data.Columns[index].ColumnName == "LastSummaryRun")
                        {
                            DateTime dt;
                            if (DateTime.TryParse(row[index].ToString(), out dt))
                            {
                                Response.Write(separator + dt.ToLongTimeString());    
                            }
                            else
                            {
                                Response.Write(separator + row[index].ToString());   
                            }
                            separator = "\t";
                        }
                        else if (this.Data.Columns[index].ColumnName == "SummaryFrequencyId")
                        {
                            int i;
                            if (Int32.TryParse(row[index].ToString(), out i))
                            {
                                // Casting to the enum writes the member name when the number is
                                // defined, and the plain number when it is not.
                                Response.Write(separator + ((User.SummaryFrequency)i));    
                            }
                            else
                            {
                                Response.Write(separator + row[index].ToString());    
                            }
                            
                            separator = "\t";
                        }
                        else if (this.Data.Columns[index].ColumnName == "RoleId")
                        {
                            int i;
                            if (Int32.TryParse(row[index].ToString(), out i))
                            {
                                // Same conversion for the role code; the grid's row binding uses
                                // its own three labels for this column instead.
                                Response.Write(separator + ((User.Role)i));
                            }
                            else
                            {
                                Response.Write(separator + row[index].ToString());
                            }
                            separator = "\t";
                        }
                        else if (this.Data.Columns[index].ColumnName == "AccountStatus")
                        {
                            int i;
                            if (Int32.TryParse(row[index].ToString(), out i))
                            {
                                // Writes the enum name for the account status, while the grid
                                // shows only "Active" or "Locked".
                                Response.Write(separator + ((User.AccountStatus)i));
                            }
                            else
                            {
                                Response.Write(separator + row[index].ToString());
                            }
                            separator = "\t";
                        }
                        else
                        {
                            Response.Write(separator + row[index].ToString());
                            separator = "\t";
                        }
                    }
                }
                Response.Write("\n");
            }

            Response.End();
        }
        
        /// <summary>
        /// Exports one line per user filter row, joined to the full user list for name columns. It
        /// adds a single readable description that combines every range set on that filter.
        /// </summary>
        private void BuildUserFilterReport()
        {
            Response.Clear();
            Response.AddHeader("content-disposition", "attachment; filename=UserFilterListReport.xls");
            Response.ContentType = "application/vnd.xls";
            Response.Charset = "";

            UserFilter userFilter = new UserFilter();
            tblUserFilterDataTable data = userFilter.GetUserList();

            //Process Data
            DataTable dt = new DataTable();
            dt.Columns.Add("UserId", typeof(int));
            dt.Columns.Add("UserName");
            dt.Columns.Add("FirstName");
            dt.Columns.Add("LastName");
            dt.Columns.Add("ReleaseGroup");
            dt.Columns.Add("ReleaseCode");
            dt.Columns.Add("FilterDescription");

            tblUserDataTable users = new User().GetUserList();

            foreach (tblUserFilterRow row in data.Rows)
            {
                DataRow newRow = dt.NewRow();

                tblUserRow user = users.FindByUserId(row.UserId);

                newRow["UserId"] = row.UserId;
                newRow["UserName"] = user.UserName;
                newRow["FirstName"] = user.FirstName;
                newRow["LastName"] = user.LastName;
                // The leading apostrophe makes Excel read these cells as text instead of numbers,
                // which keeps leading zeros in the codes.
                newRow["ReleaseGroup"] = "'" + row.ReleaseGroup;
                newRow["ReleaseCode"] = "'" + row.ReleaseCode;
                newRow["FilterDescription"] = GetFilterDescription(row);
                dt.Rows.Add(newRow);
            }

            //Build headers of columns
            string separator = "";
            foreach (DataColumn dc in dt.Columns)
            {
                Response.Write(separator + dc.ColumnName);
                separator = "\t";
            }

            //Build results.
            Response.Write("\n");

            foreach (DataRow row in dt.Rows)
            {
                separator = "";
                for (int index = 0; index < dt.Columns.Count; index++)
                {
                    Response.Write(separator + row[index].ToString());
                    separator = "\t";
                }
                Response.Write("\n");
            }

            Response.End();
        }

        /// <summary>
        /// DBNull turns into an empty string through ToString, so missing columns count as unset.
        /// If both ends are empty, the result is empty. With only a start, or equal ends, it
        /// returns "Vendor: 5". With both ends, it returns "Cost Centre: 100 to 200". With only an
        /// end, it returns "Order No:  to 9", with two spaces.
        /// </summary>
        private string GetFilterDescription(string filterName, object fromVal, object toVal)
        {
            string f = fromVal == null || fromVal == (object)string.Empty ? string.Empty : fromVal.ToString();
            string t = toVal == null || toVal == (object)string.Empty ? string.Empty : toVal.ToString();

            if (f == string.Empty && t == string.Empty) { return string.Empty; }

            if ((f != string.Empty && t == string.Empty) || (t == f)) 
            { 
                return filterName + ": " + f;
            }
            else
            {
                return filterName + ": " + f + " to " + t;
            }

        }

        /// <summary>
        /// Builds each range's text in a fixed order and drops empty ones. It then joins the rest
        /// with ", ", so a filter with no ranges yields an empty string.
        /// </summary>
        private string GetFilterDescription(tblUserFilterRow row)
        {
            List<string> filters = new List<string>();

            filters.Add(GetFilterDescription("Acct Assignment Category", row["AcctAssignmentCatFrom"], row["AcctAssignmentCatTo"]));
            filters.Add(GetFilterDescription("Business Area", row["BusinessAreaFrom"], row["BusinessAreaTo"]));
            filters.Add(GetFilterDescription("Cost Centre", row["CostCentreFrom"], row["CostCentreTo"]));
            filters.Add(GetFilterDescription("Document Type", row["DocTypeFrom"], row["DocTypeTo"]));
            filters.Add(GetFilterDescription("GL Acc", row["GLAccFrom"], row["GLAccTo"]));
            filters.Add(GetFilterDescription("Order No", row["OrderNoFrom"], row["OrderNoTo"]));
            filters.Add(GetFilterDescription("Profit Centre", row["ProfitCentreFrom"], row["ProfitCentreTo"]));
            filters.Add(GetFilterDescription("Purchasing Group", row["PurchGrpFrom"], row["PurchGrpTo"]));
            filters.Add(GetFilterDescription("Purchasing Org", row["PurchOrgFrom"], row["PurchOrgTo"]));
            filters.Add(GetFilterDescription("Supplying Plant", row["SupplyingPlantFrom"], row["SupplyingPlantTo"]));
            filters.Add(GetFilterDescription("WBS Element", row["WBSElementFrom"], row["WBSElementTo"]));
            
            filters.Add(GetFilterDescription("Vendor", row["VendorFrom"], row["VendorTo"]));
            // Single-value criteria pass an empty end, so they only ever produce the "Name: value"
            // form.
            filters.Add(GetFilterDescription("Created By", row["CreatedBy"], string.Empty));
            
            filters.Add(GetFilterDescription("Tracking No", row["TrackingNoFrom"], row["TrackingNoTo"]));
            filters.Add(GetFilterDescription("Material Grp", row["MaterialGrpFrom"], row["MaterialGrpTo"]));
            filters.Add(GetFilterDescription("Unloading Point", row["UnloadingPoint"], string.Empty));

            filters.Add(GetFilterDescription("Requested By", row["PreqName"], string.Empty));
               
            // The amount range is added only when at least one end is set. Each set end is
            // formatted in the current culture's currency with two decimals, and an empty end is
            // passed as an empty string so the shared formatter picks the right form.
            if (!String.IsNullOrEmpty(row["AmountTo"].ToString()) || !String.IsNullOrEmpty(row["AmountFrom"].ToString()))
            {                               
                if (String.IsNullOrEmpty(row["AmountTo"].ToString()) && !String.IsNullOrEmpty(row["AmountFrom"].ToString()))
                {
                    filters.Add(GetFilterDescription("Amount", string.Format("{0:C2}", row["AmountFrom"]), string.Empty));
                }
                else if (!String.IsNullOrEmpty(row["AmountTo"].ToString()) && String.IsNullOrEmpty(row["AmountFrom"].ToString()))
                {
                    filters.Add(GetFilterDescription("Amount", string.Empty, string.Format("{0:C2}", row["AmountTo"])));
                }
                else
                {
                    filters.Add(GetFilterDescription("Amount", string.Format("{0:C2}", row["AmountFrom"]), string.Format("{0:C2}", row["AmountTo"])));
                }
               
            }

            // A non-zero range id is looked up in the shared filter range list, and the first
            // matching row's description is added after all the other criteria.
            if (row["FilterRangeId"] != null && int.Parse(row["FilterRangeId"].ToString()) != 0)
            {
                // Get FilterRangeDescription from FilterRangeId
                tblFilterRangeRow frow = (tblFilterRangeRow)UserFilter.FilterRangeList.Select("FilterRangeId=" + row["FilterRangeId"])[0];
                filters.Add(frow.Description);
            }
            
            // Each kept entry is followed by ", ". For "Cost Centre: 100" and "Vendor: 5", the
            // builder holds "Cost Centre: 100, Vendor: 5, ", and the last two characters are cut
            // to give "Cost Centre: 100, Vendor: 5".
            StringBuilder sb = new StringBuilder();
            foreach (string s in filters)
            {
                if (s != string.Empty) { sb.Append(s + ", "); }
            }

            if (sb.Length > 0)
            {
                return sb.ToString(0, sb.Length - 2);
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// The empty body overrides the base check that throws when a server control renders
        /// outside a server-side form.
        /// </summary>
        public override void VerifyRenderingInServerForm(Control control)
        {

        }

        /// <summary>
        /// False when the session holds no table yet as well as when the table has no rows.
        /// </summary>
        public bool HasRecords
        {
            get
            {
                if (this.Data == null)
                {
                    return false;
                }
                else
                {
                    return (this.Data.Rows.Count > 0);
                }
            }
        }
        

        /// <summary>
        /// Backed by a session key, so the table lives across postbacks and stays null until the
        /// first load or a search stores one.
        /// </summary>
        private tblUserDataTable Data
        {
            get { return (tblUserDataTable)this.Session["tblUserDataTable"]; }
            set { this.Session["tblUserDataTable"] = value; }
        }

        /// <summary>
        /// Falls back to "UserName asc" until a sort is stored; OnSort relies on this value
        /// containing "asc" to pick the next direction.
        /// </summary>
        private string SortExpression
        {
            get
            {
                if (this.Session["UserMgtSortExpression"] != null)
                {
                    return (string)this.Session["UserMgtSortExpression"];
                }
                else
                {
                    return "UserName asc";
                }
            }
            set { this.Session["UserMgtSortExpression"] = value; }
        }

        /// <summary>
        /// Defaults to page 1. The stored value is read back through ToString and int.Parse, so it
        /// must hold an integer.
        /// </summary>
        private int CurrentPage
        {
            get
            {
                if (this.Page.Session["UserMgtCurrentPage"] != null)
                {
                    return int.Parse(this.Page.Session["UserMgtCurrentPage"].ToString());
                }
                else
                {
                    return 1;
                }
            }
            set { this.Page.Session["UserMgtCurrentPage"] = value; }
        }

        /// <summary>
        /// Only data rows are changed; header, footer and pager rows keep their text.
        /// </summary>
        protected void grdUser_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                tblUserRow row = (tblUserRow)((DataRowView)e.Row.DataItem).Row;

                // When the system setting is on, columns three and four are masked on every row
                // except the signed-in user's own row.
                if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.ObfuscateNamesEmailAddresses) && row.UserId != UserSession.UserDetails.UserId)
                {
                    e.Row.Cells[2].Text = "******";
                    e.Row.Cells[3].Text = "******";
                }

                // A null or zero status shows "Active" and any other value shows "Locked". Roles
                // other than the admin and power user values show as "User".
                e.Row.Cells[6].Text = (row.IsAccountStatusNull() || row.AccountStatus == 0 ? "Active" : "Locked");
                e.Row.Cells[4].Text = (row.RoleId == UserRolePermissionEnum.Admin ? "Administrator" : (row.RoleId == UserRolePermissionEnum.PowerUser ? "Power User" : "User"));
            }
        }
    }
}
