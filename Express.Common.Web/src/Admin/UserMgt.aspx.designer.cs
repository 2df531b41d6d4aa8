namespace Express.Common.Web.Admin
{
    public partial class UserMgt
    {
        protected global::System.Web.UI.WebControls.TextBox txtSearch;
        protected global::System.Web.UI.WebControls.Button cmdSearch;
        protected global::System.Web.UI.WebControls.LinkButton lnkClear;
        protected global::System.Web.UI.WebControls.Button btnAddUser;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor GeneralTab;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor ReportsTab;
        protected global::System.Web.UI.WebControls.GridView grdUser;
        protected global::Common.Web.Logic.Equal eqHasRecords2;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pager;
        protected global::System.Web.UI.WebControls.Literal Literal3;
        protected global::Common.Web.Logic.Equal Equal1;
        protected global::System.Web.UI.WebControls.Literal Literal1;
        protected global::Common.Web.Logic.Equal Equal2;
        protected global::System.Web.UI.WebControls.Literal Literal2;
    }
}
