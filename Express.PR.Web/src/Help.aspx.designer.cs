namespace Express.PR.Web
{
    public partial class Help
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
