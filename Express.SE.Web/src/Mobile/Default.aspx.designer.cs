namespace Express.SE.Web.Mobile
{
    public partial class Default
    {
        protected global::System.Web.UI.WebControls.Repeater rptServiceEntry;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pager, messages, summarymessage, infotext;
        protected global::Common.Web.InputControls.TextBox txtUserName;
        protected global::Express.Common.Web.InputControls.UserPasswordCtl txtPassword, txtWinPassword;
        protected global::System.Web.UI.WebControls.TextBox txtComments;
    }
}
