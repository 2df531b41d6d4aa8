namespace Express.PR.Web
{
    public partial class LineItem
    {
        protected global::Common.Web.Logic.Equal Equal6;

        protected global::System.Web.UI.HtmlControls.HtmlAnchor lnkAttach;

        protected global::System.Web.UI.HtmlControls.HtmlAnchor lnkItems;

        protected global::Common.Web.Logic.Equal Equal8;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl attachinfo;

        protected global::Express.Common.Web.Helper.AttachmentsView ctlAttach;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl itemsDisplay;

        protected global::System.Web.UI.WebControls.Repeater rptLineItems;
    }
}
