/*
 * Renders a read-only label and value pair as an HTML dt and dd element, appending an optional
 * second value to the displayed value, and renders nothing when the value is empty. The page sets
 * LabelValue, FieldValue and F4Value, and the texts are copied into the child elements only at
 * render time, so later changes still show.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Common.Web;
using Common.Web.InputControls;
using Common.Web.Helper;

using AjaxControlToolkit;
using BLayerCommon;
using NLog;
using Common.Security;
using Express.Common.Web.Helper;
using System.Security.Principal;
using System.Net.NetworkInformation;

namespace Express.Common.Web.InputControls
{
    public class DisplayCtl : CompositeControl
    {
        #region Class Variables
        private string _LabelValue;
        #endregion
        #region Private READ ONLY Control Variables
        private HtmlGenericControl lblValue = new HtmlGenericControl("dd");
        private HtmlGenericControl lblLabel = new HtmlGenericControl("dt");
        #endregion
        #region Control Events
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
        }

        protected override void CreateChildControls()
        {
            Controls.Add(lblLabel);
            Controls.Add(lblValue);
            base.CreateChildControls();
        }
        #endregion

        /// <summary>
        /// Overrides the whole render so no outer tag from CompositeControl is written, only the
        /// dt, the dd and a trailing non-breaking space; with FieldValue "1000" and F4Value "ABC"
        /// the dd text becomes "1000 ABC".
        /// </summary>
        public override void RenderControl(HtmlTextWriter writer)
        {
            // An empty FieldValue clears both child elements and writes nothing, so the label
            // disappears along with its value.
            if (FieldValue != String.Empty)
            {
                lblLabel.InnerText = LabelValue;
                
                lblValue.InnerText = FieldValue;
                // add F4 Value
                if (F4Value != string.Empty)
                    lblValue.InnerText = lblValue.InnerText + " " + F4Value;
  
                lblLabel.RenderControl(writer);
                lblValue.RenderControl(writer);
                writer.Write("&nbsp;");
            }
            else
            { Controls.Clear(); }
        }

        #region Class Properties
        public string LabelValue
        {
            get
            {
                return _LabelValue;
            }
            set
            {
                _LabelValue = value;
            }
        }

        private string _FieldValue = string.Empty;
        public string FieldValue
        {
            get
            {
                return _FieldValue;
            }
            set
            {
                _FieldValue = value;
            }
        }

        private string _F4Value = string.Empty;
        public string F4Value
        {
            get
            {
                return _F4Value;
            }
            set
            {
                _F4Value = value;
            }
        }
        #endregion

    }
}
