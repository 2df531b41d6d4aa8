namespace Express.PR.Web.Mobile
{
    public partial class Services
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divPRNotFound;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divPRFound;
        protected global::System.Web.UI.WebControls.Repeater rptSevices;
    }
}
