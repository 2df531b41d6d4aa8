namespace Express.PR.Web.Mobile
{
    public partial class LineItem
    {
        protected global::System.Web.UI.WebControls.Repeater rptLineItems;
    }
}
