/*
 * Binds one requisition's rows, sorted by item number, into a repeater and reports which rows the
 * user ticked for bulk action. Populate stores the number and table in PageStore and then binds
 * them. The checked-items property reads each row's checkbox and hidden field, so it returns items
 * only after Populate has bound the rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Express.Common.Web.Helper;

using System.Data;
using static BLayer.UserDS;
using BLayerCommon;
using Common.Web.InputControls;
using Common.Web.Logic;
using Express.Common.Web.InputControls;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Express.PR.Web.Mobile
{
    public partial class LineItem : ExpressControl
    {
        String ClassName;

        public String ReqNo
        {
            get { return (String)this.PageStore[this, "ReqNo"]; }
            set { this.PageStore[this, "ReqNo"] = value; }
        }

        public LineItemDataTable LineItems
        {
            set { this.PageStore[this, "LineItems"] = value; }
            get { return (LineItemDataTable)this.PageStore[this, "LineItems"]; }
        }

        /// <summary>
        /// Quotes in PRNumber are doubled before filtering, and the matching rows are sorted by
        /// Item ascending.
        /// </summary>
        public void Populate(String PRNumber, LineItemDataTable lineitems, string classname)
        {
            ClassName = classname;

            this.ReqNo = PRNumber;

            LineItems = lineitems;
            rptLineItems.DataSource = LineItems.Select("PRNumber='" + EscapeFilterValue(PRNumber) + "'", "Item asc");
            rptLineItems.DataBind();
        }

        private static String EscapeFilterValue(String value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        public Boolean IsPRBulkApproveDalvavik
        {
            // Read from system settings on each access.
            get { return SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.PR_BULK_APPROVE_AND_REJECT_DALVAVIK); }
        }

        /// <summary>
        /// Returns the hidden-field values of ticked rows in repeater order; a ticked row without
        /// the hidden field is skipped, and an empty list means nothing is ticked.
        /// </summary>
        public List<String> GetPRBulkApproveDalvavikCheckedItems
        {
            get
            {
                List<String> returnList = new List<String>();

                foreach (RepeaterItem item in rptLineItems.Items)
                {
                    System.Web.UI.HtmlControls.HtmlInputCheckBox _chkBulkApprove = (System.Web.UI.HtmlControls.HtmlInputCheckBox)item.FindControl("chkBulkApprove");

                    if (_chkBulkApprove.Checked)
                    {
                        HiddenField _hiddenLineItem = (HiddenField)item.FindControl("hiddenLineItem");
                        if (_hiddenLineItem != null)
                        {
                            String _line = _hiddenLineItem.Value;
                            returnList.Add(_line);
                        }
                    }
                }
                return returnList;
            }
        }

    }
}
