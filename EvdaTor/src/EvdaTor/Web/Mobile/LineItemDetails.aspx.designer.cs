namespace EvdaTor.Web.Mobile
{
    public partial class LineItemDetails
    {
        protected global::Common.Web.Logic.Equal notFoundChk;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Div2;
        protected global::Common.Web.Logic.Equal Equal8;
        protected global::Common.Web.Logic.Equal Equal9;
        protected VarianceDisplay ctlVariance;
        protected global::Common.Web.Logic.Equal Equal5;
        protected global::Common.Web.Logic.Equal Equal2;
        protected global::System.Web.UI.WebControls.Repeater rptHistory;
        protected global::Common.Web.Logic.Equal chkVal;
        protected global::Common.Web.Logic.Equal SSOEnabledCheck;
        protected global::System.Web.UI.WebControls.Label lblSelectUser;
        protected global::Express.Common.Web.InputControls.UserPasswordCtl txtPassword;
        protected global::Common.Web.Logic.Equal Equal3;
        protected global::Common.Web.Logic.Equal Equal11;
        protected global::Express.Common.Web.InputControls.UserPasswordCtl txtWinPassword;
        protected global::Common.Web.InputControls.TextBox txtComments;
        protected global::System.Web.UI.WebControls.Button btnApprove;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl messages;
        protected global::Common.Web.Logic.Equal Equal1;
        protected global::System.Web.UI.WebControls.Button btnOKError;
        protected global::Common.Web.Logic.Equal Equal7;
        protected global::System.Web.UI.WebControls.Button btnOK;
        protected global::Common.Web.Logic.Equal Equal4;
        protected global::System.Web.UI.WebControls.Button Button1;
        protected global::Common.Web.Logic.Equal Equal6;
        protected global::System.Web.UI.WebControls.Button Button2;
        protected global::Common.Web.Logic.Equal Equal10;
        protected global::System.Web.UI.WebControls.Button Button3;
    }
}
