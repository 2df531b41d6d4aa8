namespace Express.Common.Web.Admin
{
    public partial class License
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl licensemsg;
        protected global::Common.Web.Logic.Equal Equal2;
        protected global::System.Web.UI.WebControls.Label lblLicensesAllowed;
        protected global::System.Web.UI.WebControls.Label lblNoUsers;
        protected global::Common.Web.Logic.Equal log1;
        protected global::System.Web.UI.WebControls.Label lblDaysLeft;
        protected global::Common.Web.Logic.Equal Equal1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl msgs;
        protected global::Common.Web.InputControls.TextBox txtLicenseKey;
        protected global::System.Web.UI.WebControls.Button cmdValidateLicense;
    }
}
