namespace Express.PO.Web.Mobile
{
    public partial class Notes
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl POHeader;
        protected global::Common.Web.InputControls.TextArea lblHeaderText;
        protected global::Common.Web.InputControls.TextArea lblHeaderNote;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor lnkback;
        protected global::System.Web.UI.WebControls.Literal Literal1;
    }
}
