namespace Express.Common.Web
{
    public partial class MasterPage
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        protected global::Common.Web.Logic.Equal chkFormsLogout1;
        protected global::Common.Web.Logic.Equal chkLogout1;
        protected global::System.Web.UI.WebControls.Literal Literal1;
        protected global::System.Web.UI.WebControls.Literal Literal2;
        protected global::Common.Web.Logic.Equal chkLogout;
        protected global::System.Web.UI.WebControls.LinkButton lnkLogout;
        protected global::Common.Web.Logic.Equal chkIsFormsAuthAndLoggedOut;
        protected global::Common.Web.Logic.Equal chkReleasePO;
        protected global::System.Web.UI.WebControls.Literal Literal3;
        protected global::Common.Web.Logic.Equal chkIsAdmin;
        protected global::System.Web.UI.WebControls.Literal Literal4;
        protected global::System.Web.UI.WebControls.Literal Literal5;
        protected global::System.Web.UI.WebControls.Literal Literal6;
        protected global::System.Web.UI.WebControls.Literal Literal7;
        protected global::System.Web.UI.WebControls.Literal Literal8;
        protected global::Common.Web.Logic.Equal chkExpressApproval;
        protected global::System.Web.UI.WebControls.Literal Literal17;
        protected global::Common.Web.Logic.Equal chkExpressSRM;
        protected global::System.Web.UI.WebControls.Literal Literal18;
        protected global::System.Web.UI.WebControls.Literal Literal9;
        protected global::Common.Web.Logic.Equal chkIsAdmin1;
        protected global::System.Web.UI.WebControls.Literal Literal10;
        protected global::System.Web.UI.WebControls.Literal Literal11;
        protected global::Common.Web.Logic.Equal chkIsAdmin2;
        protected global::System.Web.UI.WebControls.Literal Literal12;
        protected global::Common.Web.Logic.Equal chkClarifReport;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl globalerrors;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder ContentPlaceHolder1;
        protected global::System.Web.UI.WebControls.Literal Literal15;
        protected global::System.Web.UI.WebControls.Literal Literal13;
        protected global::System.Web.UI.WebControls.Literal Literal14;
        protected global::System.Web.UI.WebControls.Label lblVersion;
        protected global::System.Web.UI.WebControls.Literal Literal16;
    }
}
