// Stand-in for AjaxControlToolkit (not the real product; the package is not served here):
// ModalPopupExtender, CollapsiblePanelExtender and ResolveControlEventArgs as the code calls
// them. Each extender shows or hides its panel when the page renders and binds the named
// buttons to show, hide or toggle it in the browser with a few lines of script.
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    public class ResolveControlEventArgs : EventArgs
    {
        public ResolveControlEventArgs(string controlID) { ControlID = controlID; }
        public string ControlID { get; private set; }
        public Control Control { get; set; }
    }

    public delegate void ResolveControlEventHandler(object sender, ResolveControlEventArgs e);

    /// <summary>Finds the controls named by ID; one its naming container lacks is asked of ResolveControlID.</summary>
    public abstract class ExtenderControlBase : Control
    {
        public string TargetControlID { get; set; }
        public event ResolveControlEventHandler ResolveControlID;

        protected Control Find(string id)
        {
            if (string.IsNullOrEmpty(id)) return null;
            Control c = NamingContainer.FindControl(id);
            if (c == null && ResolveControlID != null)
            {
                ResolveControlEventArgs e = new ResolveControlEventArgs(id);
                ResolveControlID(this, e);
                c = e.Control;
            }
            return c;
        }

        /// <summary>Renders the panel shown or hidden and registers the script for the buttons.</summary>
        protected void Prepare(Control panel, bool shown, string script)
        {
            if (panel is WebControl) ((WebControl)panel).Style["display"] = shown ? "block" : "none";
            else if (panel is HtmlControl) ((HtmlControl)panel).Style["display"] = shown ? "block" : "none";
            if (panel != null)
                ScriptManager.RegisterStartupScript(this, GetType(), ClientID,
                    "(function(){var p=document.getElementById('" + panel.ClientID + "');" + script + "})();", true);
        }

        protected string Bind(string id, string display)
        {
            Control c = Find(id);
            if (c == null) return string.Empty;
            string set = display == null ? "p.style.display=p.style.display=='none'?'block':'none';" : "p.style.display='" + display + "';";
            return "var b" + c.ClientID + "=document.getElementById('" + c.ClientID + "');if(b" + c.ClientID
                + ")b" + c.ClientID + ".onclick=function(){" + set + "return false;};";
        }
    }

    /// <summary>
    /// Shows the popup panel (PopupControlID) when the target is clicked and hides it when the
    /// cancel control is clicked. After a postback the panel is hidden unless Show() was called.
    /// </summary>
    public class ModalPopupExtender : ExtenderControlBase
    {
        private bool _shown;

        public string PopupControlID { get; set; }
        public string CancelControlID { get; set; }

        public void Show() { _shown = true; }
        public void Hide() { _shown = false; }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            Prepare(Find(PopupControlID), _shown, Bind(TargetControlID, "block") + Bind(CancelControlID, "none"));
        }
    }

    /// <summary>
    /// Collapses the target panel when Collapsed and expands or collapses it on clicks of the
    /// expand and collapse controls (one control for both toggles it).
    /// </summary>
    public class CollapsiblePanelExtender : ExtenderControlBase
    {
        public string ExpandControlID { get; set; }
        public string CollapseControlID { get; set; }
        public bool Collapsed { get; set; }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            string script = ExpandControlID == CollapseControlID
                ? Bind(ExpandControlID, null)
                : Bind(ExpandControlID, "block") + Bind(CollapseControlID, "none");
            Prepare(Find(TargetControlID), !Collapsed, script);
        }
    }
}
