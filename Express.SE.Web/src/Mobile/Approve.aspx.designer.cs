namespace Express.SE.Web.Mobile
{
    public partial class Approve
    {
        protected global::Common.Web.InputControls.TextBox txtUserName;
        protected global::Express.Common.Web.InputControls.UserPasswordCtl txtPassword, txtWinPassword;
        protected global::Common.Web.InputControls.TextArea txtComments;
        protected global::System.Web.UI.WebControls.Repeater rptLineItem, rptReleaseCode;
        protected global::Express.Common.Web.Helper.AttachmentsView ctlAttach;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl messages;
    }
}
