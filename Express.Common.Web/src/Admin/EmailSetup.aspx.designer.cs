namespace Express.Common.Web.Admin
{
    public partial class EmailSetup
    {
        protected global::System.Web.UI.WebControls.Label span1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl emailerrors;
        protected global::Common.Web.InputControls.TextBox txtSMTPServer;
        protected global::Common.Web.InputControls.TextBox txtEmailAddress;
        protected global::Common.Web.InputControls.TextBox txtUserName;
        protected global::Common.Web.InputControls.TextBox txtPassword;
        protected global::Common.Web.InputControls.TextBox txtPort;
        protected global::Common.Web.InputControls.CheckBox chkSecureConnection;
        protected global::System.Web.UI.WebControls.Button cmdUpdateEmail;
        protected global::Common.Web.Logic.Equal logicTestEmail;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl testemailmsg;
        protected global::Common.Web.InputControls.TextBox txtSampleEmailAddress;
        protected global::System.Web.UI.WebControls.Button cmdTestEmail;
    }
}
