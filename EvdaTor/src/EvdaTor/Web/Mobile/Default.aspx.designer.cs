namespace EvdaTor.Web.Mobile
{
    public partial class Default
    {
        protected global::Common.Web.Logic.Equal lgcCacheFinished;
        protected global::Common.Web.Logic.Equal Equal3;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl infotext;
        protected global::System.Web.UI.WebControls.Repeater rptInvoice;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pager;
        protected global::System.Web.UI.WebControls.Button btnRefresh;
    }
}
