namespace Express.SE.Web
{
    public partial class Approve
    {
        protected global::Common.Web.Logic.Equal notFoundChk;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Div1;
        protected global::Common.Web.InputControls.Write Write3;
        protected global::Common.Web.Logic.Equal Equal5;
        protected global::Common.Web.Logic.Equal Equal1;
        protected global::System.Web.UI.WebControls.Button btnOK;
        protected global::Common.Web.Logic.Equal Equal3;
        protected global::System.Web.UI.WebControls.Button Button1;
        protected global::Common.Web.Logic.Equal approved;
        protected global::Common.Web.Logic.Equal Equal6;
        protected global::Common.Web.Logic.Equal Equal9;
        protected global::Common.Web.Logic.Equal Equal11;
        protected global::Express.Common.Web.Helper.AttachmentsView ctlAttach;
        protected global::System.Web.UI.WebControls.Repeater rptAssignedTo;
        protected global::Common.Web.Logic.Equal lgHasNotes;
        protected global::Common.Web.InputControls.TextArea lblHeaderText;
        protected global::Common.Web.InputControls.TextArea lblHeaderNotes;
        protected global::System.Web.UI.WebControls.Repeater rptLineItems;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl messages;
        protected global::Common.Web.Logic.Equal SSOEnabledCheck;
        protected global::Common.Web.InputControls.TextBox txtUserName;
        protected global::Express.Common.Web.InputControls.UserPasswordCtl txtPassword;
        protected global::Common.Web.Logic.Equal Equal2;
        protected global::Common.Web.Logic.Equal Equal7;
        protected global::Express.Common.Web.InputControls.UserPasswordCtl txtWinPassword;
        protected global::Common.Web.InputControls.TextArea txtComments;
        protected global::System.Web.UI.WebControls.Button btnApprove;
        protected global::System.Web.UI.WebControls.Repeater rptReleaseCode;
    }
}
