/*
 * Chooses which error message the page shows by setting ErrorType from the id query parameter or,
 * when that is absent, from the type and text of the last cached exception.
 */
using System;
using Common.Web;
using NLog;
using System.Web;
using BLayerCommon;
using System.Web.UI;
using System.Web.UI.WebControls;
using Common.Web.Helper;
using Common.Web.Logic;
using Common.Utility;

namespace Express.Common.Web.Resources
{
    public partial class ErrorPage : PageBase
    {
        #region Class Variables
        private string _ErrorType = string.Empty; 
        #endregion

        #region Public Properties

        public string ErrorType
        {
            // Turns a null value, such as a missing query parameter, into an empty string so
            // comparisons with string.Empty work.
            get { if (_ErrorType == null) return string.Empty;
                    return _ErrorType; }
            set { _ErrorType = value; }
        }

        public string AppPath
        {
            get { return ((global::Common.Web.MasterBase)Master).AppPath; }
        }
        #endregion
        #region Protected Methods
        protected void Page_Load(object sender, System.EventArgs e)
        {

            ErrorType = Request.QueryString.Get("id");

            if (ErrorType == string.Empty)
            {

                // Only SQL Server exceptions are classified: "login failed" in any case gives
                // SQLServerSQLCredentials, the resource text gives SQLServerNotFound and anything
                // else SQLUnknown; a non-SQL or missing exception leaves ErrorType empty.
                Exception exceptionEx = (Exception)HttpContext.Current.Cache["LastException"];

                if (exceptionEx is System.Data.SqlClient.SqlException)
                {
                    if (exceptionEx.Message.IndexOf("login failed", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        ErrorType = "SQLServerSQLCredentials";
                        return;
                    }
                    if (exceptionEx.Message.Contains(ExpressSuite.ErrorPage_Page_Load_Could_not_open_a_connection_to_SQL_Server))
                    {
                        ErrorType = "SQLServerNotFound";
                        return;
                    }
                    ErrorType = "SQLUnknown";
                    return;
                }
            }
         }
        #endregion
    }
}
