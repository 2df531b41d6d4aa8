namespace Express.PR.Web.Mobile
{
    public partial class BulkApprove
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divPRNotFound;
        protected global::Common.Web.Logic.Equal approved;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divPRFound;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl PRHeader;
        protected global::System.Web.UI.WebControls.Repeater rptLineItems;
        protected global::Common.Web.Logic.Equal SSOEnabledCheck;
        protected global::Common.Web.InputControls.TextBox txtUserName;
        protected global::Express.Common.Web.InputControls.UserPasswordCtl txtPassword;
        protected global::Common.Web.Logic.Equal Equal3;
        protected global::Common.Web.Logic.Equal Equal11;
        protected global::Express.Common.Web.InputControls.UserPasswordCtl txtWinPassword;
        protected global::Common.Web.Logic.Equal Equal8;
        protected global::System.Web.UI.WebControls.LinkButton lnkComments;
        protected global::Common.Web.Logic.Equal Equal5;
        protected global::Common.Web.InputControls.TextBox txtComments;
        protected global::Common.Web.Logic.Equal Equal4;
        protected global::System.Web.UI.WebControls.LinkButton lnkReleaseCodes;
        protected global::Common.Web.Logic.Equal lgcReleaseCode;
        protected global::System.Web.UI.WebControls.Repeater rptReleaseCode;
        protected global::Common.Web.Logic.Equal Equal9;
        protected global::System.Web.UI.WebControls.Button btnOverallApproval;
        protected global::Common.Web.Logic.Equal Equal665;
        protected global::System.Web.UI.WebControls.Button Button2;
        protected global::Common.Web.Logic.Equal lgcOverall;
        protected global::System.Web.UI.WebControls.Button btnApprove;
        protected global::System.Web.UI.WebControls.Button btnApprovalAll;
        protected global::Common.Web.Logic.Equal Equal6;
        protected global::System.Web.UI.WebControls.Button btnReject;
        protected global::System.Web.UI.WebControls.Button btnRejectAll;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl messages;
        protected global::Common.Web.Logic.Equal Equal2;
        protected global::System.Web.UI.WebControls.Button btnOKError;
        protected global::Common.Web.Logic.Equal Equal7;
        protected global::System.Web.UI.WebControls.Button btnOK;
        protected global::Common.Web.Logic.Equal Equal1;
        protected global::System.Web.UI.WebControls.Button Button1;
    }
}
