namespace Express.SE.Web
{
    public partial class LineItem
    {
        protected global::System.Web.UI.HtmlControls.HtmlTableRow divLineItem;
        protected global::System.Web.UI.HtmlControls.HtmlTableCell LineNoCell;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor ServiceNo;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow DetailsLine;
    }
}
