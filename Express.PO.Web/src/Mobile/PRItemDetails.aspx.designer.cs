namespace Express.PO.Web.Mobile
{
    public partial class PRItemDetails
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl PRHeader;
    }
}
