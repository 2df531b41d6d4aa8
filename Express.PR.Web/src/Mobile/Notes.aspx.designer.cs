namespace Express.PR.Web.Mobile
{
    public partial class Notes
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divPRNotFound;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divPRFound;
        protected global::Common.Web.InputControls.TextBox txtHeaderText;
        protected global::Common.Web.InputControls.TextBox txtItemText;
        protected global::Common.Web.InputControls.TextBox txtItemNote;
    }
}
