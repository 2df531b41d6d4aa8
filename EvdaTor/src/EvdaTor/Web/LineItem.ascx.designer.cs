namespace EvdaTor.Web
{
    public partial class LineItem
    {
        protected global::System.Web.UI.HtmlControls.HtmlTableRow clickitem;
        protected VarianceDisplay ctlVariance;
        protected global::Common.Web.Logic.Equal Equal5;
        protected global::Common.Web.Logic.Equal Equal2;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow detailsRow;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl box1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl summary;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl history;
        protected global::System.Web.UI.WebControls.Repeater rptHistory;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl cost;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl sources;
    }
}
