namespace Express.Common.Web.Admin
{
    public partial class ReferenceData
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl emailerrors;
        protected global::System.Web.UI.WebControls.DropDownList cboReferenceType;
        protected global::System.Web.UI.WebControls.Button cmdRunReport;
        protected global::Common.Web.Logic.Equal eqSearchRun;
        protected global::Common.Web.Logic.Equal eqHasRecords;
        protected global::System.Web.UI.WebControls.GridView grdReferenceData;
        protected global::Common.Web.Logic.Equal eqHasRecords2;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pager;
    }
}
