namespace Express.PO.Web.Mobile
{
    public partial class LineItemDetails
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl HeaderCaption;
        protected global::Common.Web.Logic.Equal notFoundChk;
        protected global::Common.Web.Logic.Equal Equal14;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor lnkback;
        protected global::System.Web.UI.WebControls.Literal Literal1;
    }
}
