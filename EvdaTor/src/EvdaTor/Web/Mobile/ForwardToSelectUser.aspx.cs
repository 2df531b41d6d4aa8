/*
 * Searches cached SAP users by name prefix and pages the matching user names through a repeater.
 * The result table lives in PageStore and is filled with every user on its first read. Each search
 * replaces it, and GetPagedData renders one page at a time, with pager links that carry Page and
 * Id back in the query string.
 */
using System;
using System.Data;

using System.Web.UI;
using System.Web.UI.WebControls;

namespace EvdaTor.Web.Mobile
{
    public class ForwardToSelectUser : Express.Common.Web.Helper.ExpressPage
    {
        protected global::Common.Web.InputControls.TextBox txtFirstName;
        protected global::Common.Web.InputControls.TextBox txtLastName;
        protected System.Web.UI.WebControls.Button cmdSearch;
        protected System.Web.UI.WebControls.Repeater rptUserList;
        protected System.Web.UI.HtmlControls.HtmlGenericControl pager;

        protected void Page_Load(object sender, EventArgs e)
        {
            // This is read on every request, postbacks included, so the key follows each pager
            // link.
            InvoiceNoFiscalYear = Request.QueryString.Get("Id");

            if (Request.QueryString["Page"] != null)
            {
                // Arguments evaluate left to right, so CurrentPage is read before Data. If no
                // table is stored yet, the Data getter first binds page 1 and this call then binds
                // the requested page.
                CurrentPage = Int32.Parse(Request.QueryString["Page"].ToString());

                GetPagedData(CurrentPage, Data, ref pager, "Mobile/ForwardToSelectUser.aspx", string.Empty, rptUserList, "&Id=" + Server.UrlEncode(InvoiceNoFiscalYear));
            }
        }

        public string InvoiceNoFiscalYear
        {
            get { return (string)PageStore[this, "InvoiceNoFiscalYear"]; }
            set { PageStore[this, "InvoiceNoFiscalYear"] = value; }
        }

        public System.Data.DataTable Data
        {
            get
            {
                if (PageStore[this, "UserDataTable"] == null)
                {
                    GetUserList(string.Empty, string.Empty, true);
                }

                return (DataTable)PageStore[this, "UserDataTable"];
            }

            set { PageStore[this, "UserDataTable"] = value; }
        }

        protected void cmdSearch_Click(object sender, EventArgs e)
        {
            GetUserList(txtFirstName.Text, txtLastName.Text, false);
        }

        /// <summary>
        /// Will populate the repeater with a list of SAP users that the EXPRESS user may select.
        /// </summary>
        /// <param name="firstName">The first name.</param>
        /// <param name="lastName">The last name.</param>
        /// <param name="getPreviouslyUsedList">Display the list of previously used people?</param>
        private void GetUserList(string firstName, string lastName, bool getPreviouslyUsedList)
        {
            string sFilter = string.Empty;

            if (!string.IsNullOrEmpty(firstName))
            {
                // Single quotes are doubled for the Select expression, so a'b becomes FirstName
                // Like 'a''b%'.
                sFilter = "FirstName Like '" + firstName.Replace("'", "''") + "%'";
            }

            if (!string.IsNullOrEmpty(lastName))
            {
                // With first "An" and last "Le" the filter is FirstName Like 'An%' AND LastName
                // Like 'Le%'; with both empty it stays empty and Select returns every row.
                sFilter += (sFilter.Length == 0 ? string.Empty : " AND ") + "LastName Like '" + lastName.Replace("'", "''") + "%'";
            }

            DataRow[] rowsAll = BLayerCommon.LookupCache.GetUserList.Select(sFilter);
            DataTable finalTable = new DataTable();
            // Only the SAPUserName column is copied into the table that is paged and bound.
            finalTable.Columns.Add("SAPUserName");

            foreach (DataRow row in rowsAll)
            {
                DataRow newRow = finalTable.NewRow();
                newRow["SAPUserName"] = row["SAPUserName"].ToString();
                finalTable.Rows.Add(newRow);
            }

            // A new result set starts at page 1, and the Id suffix keeps the invoice key in the
            // pager links.
            CurrentPage = 1;
            Data = finalTable;
            GetPagedData(CurrentPage, Data, ref pager, "Mobile/ForwardToSelectUser.aspx", string.Empty, rptUserList, "&Id=" + Server.UrlEncode(InvoiceNoFiscalYear));
        }
    }
}
