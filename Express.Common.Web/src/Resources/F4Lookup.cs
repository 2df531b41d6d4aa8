/*
 * HTTP handler for autocomplete lookups: the path after the handler chooses the list, q holds the
 * typed text and limit caps the rows, and the reply is plain text with one value|description line
 * per match. The typed text is escaped before it goes into a DataTable.Select filter over lists
 * from LookupCache. Any error is logged and leaves the reply empty.
 */
using System;
using System.Text;
using NLog;
using System.Web;

using System.Web;
using System.Web.Services;
using System.Data;
using System.Data.SqlClient;
using BLayerCommon;
using System.Text;
using Common.Utility;
using System.Web.Security;
using System.Security.Principal;
using Express.Common.Web.Helper;
using Common.Security;

namespace Express.Common.Web.Resources
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class F4Lookup : IHttpHandler
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        public void ProcessRequest(HttpContext context)
        {
            try
            {
                string sLookupText = EscapeFilterValue(context.Request.QueryString["q"]);
                // A missing or non-numeric limit throws, which the catch turns into an empty
                // reply.
                int limit = int.Parse(context.Request.QueryString["limit"]);
                int recCount = 0;

                StringBuilder sbResult = new StringBuilder();

                // A PathInfo such as "/SapUser" becomes "SAPUSER"; a name containing neither
                // SAPUSER nor SYSTEMUSER is passed to LookupCache.F4UserList as the list name.
                string refType = context.Request.PathInfo.ToUpper().Replace("/", string.Empty);

                if (refType.ToUpper().Contains("SAPUSER"))
                {
                    // The user lists match a prefix of the user name or first or last name, while
                    // the general lists below match the text anywhere in the value or description.
                    foreach (DataRow dr in LookupCache.GetUserList.Select("SAPUserName like '" + sLookupText + "%' OR FirstName Like '" + sLookupText + "%' OR LastName Like '" + sLookupText + "%'"))
                    {
                        sbResult.Append(dr["SAPUserName"]?.ToString() + "|" + dr["FullName"]?.ToString() + System.Environment.NewLine);
                        recCount += 1;
                        // The count is checked after appending, so with limit 10 the loop stops
                        // after the eleventh row.
                        if (recCount > limit) break;
                    }
                }
                else if (refType.ToUpper().Contains("SYSTEMUSER"))
                {
                    foreach (DataRow dr in LookupCache.GetRegisterUserSystemList.Select("FirstName Like '" + sLookupText + "%' OR LastName Like '" + sLookupText + "%'"))
                    {
                        sbResult.Append((dr["UserName"]?.ToString() ?? string.Empty) + "|" + (dr["FirstName"]?.ToString() ?? string.Empty) + " " + (dr["LastName"]?.ToString() ?? string.Empty) + System.Environment.NewLine);
                        recCount += 1;
                        if (recCount > limit) break;
                    }
                }
                else
                {
                    foreach (DataRow dr in LookupCache.F4UserList(refType).Select("VALUE Like '%" + sLookupText + "%' OR Description Like '%" + sLookupText + "%'"))
                    {
                        sbResult.Append(dr["VALUE"]?.ToString() + "|" + dr["DESCRIPTION"]?.ToString() + System.Environment.NewLine);
                        recCount += 1;
                        if (recCount > limit) break;
                    }
                }
                context.Response.Write(sbResult.ToString());
            }
            catch (Exception ex)
            {
                logger.LogException(NLog.LogLevel.Error, ex.Message, ex);
            }
        }

        /// <summary>
        /// Doubles single quotes so they stay inside the quoted literal and brackets LIKE wildcards
        /// and brackets so they match literally; "50%'s" becomes "50[%]''s". A null or empty value
        /// gives an empty text, so the filter matches any non-null value.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            if (string.IsNullOrEmpty(value)) return string.Empty;

            StringBuilder sbEscaped = new StringBuilder(value.Length);
            foreach (char ch in value)
            {
                switch (ch)
                {
                    case '\'':
                        sbEscaped.Append("''");
                        break;
                    case '[':
                    case ']':
                    case '*':
                    case '%':
                        sbEscaped.Append('[').Append(ch).Append(']');
                        break;
                    default:
                        sbEscaped.Append(ch);
                        break;
                }
            }
            return sbEscaped.ToString();
        }

        /// <summary>
        /// No per-request state is held in fields, so ASP.NET may reuse one instance for several
        /// requests.
        /// </summary>
        public bool IsReusable
        {
            get
            {
                return true;
            }
        }

    }
}
