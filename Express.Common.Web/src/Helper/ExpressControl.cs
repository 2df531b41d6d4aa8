/*
 * Lets user controls reach lookup, role and document-loading helpers by forwarding each call to
 * the hosting page. Every member casts this.Page directly to ExpressPage. A control placed on any
 * other page type therefore throws InvalidCastException on first use, and a control with no page
 * fails with a null reference.
 */
using System.Web.UI.WebControls;

namespace Express.Common.Web.Helper
{
    public abstract class ExpressControl : global::Common.Web.BaseControl
    {
        public string F4GetLookupDesc(string FieldName, string LookupCode, ExpressPage.F4LayoutFormat f4LayoutFormat)
        {
            return ((ExpressPage)this.Page).F4GetLookupDesc(FieldName, LookupCode, f4LayoutFormat);
        }

        public bool IsAdminOrPowerUser
        {
            get
            {
                return ((ExpressPage)this.Page).IsAdminOrPowerUser;
            }
        }

        public bool IsWindowsAuth
        {
            get
            {
                return ((ExpressPage)this.Page).IsWindowsAuth;
            }
        }

        public void LoadDocument(string docName, string url)
        {
            ((ExpressPage)this.Page).LoadDocument(docName, url);
        }

        public string RealtimeLookupDesc(string value, string query, string tableName, string descriptionField, ExpressPage.F4LayoutFormat f4LayoutFormat)
        {
            return ((ExpressPage)this.Page).RealtimeLookupDesc(value, query, tableName, descriptionField, f4LayoutFormat);
        }
    }
}
