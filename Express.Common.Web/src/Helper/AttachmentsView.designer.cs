namespace Express.Common.Web.Helper
{
    public partial class AttachmentsView
    {
        protected System.Web.UI.HtmlControls.HtmlGenericControl messages;

        protected global::Common.Web.Logic.Equal Equal191;

        protected System.Web.UI.WebControls.Repeater rptAttachments;

        protected global::Common.Web.Logic.Equal Equalw291;

        protected global::Common.Web.Logic.Equal Equal44491;

        protected global::Common.Web.Logic.Equal chkAttach;

        protected System.Web.UI.HtmlControls.HtmlGenericControl Div1;

        protected System.Web.UI.HtmlControls.HtmlGenericControl div2;

        protected System.Web.UI.WebControls.Repeater rptMobile;
    }
}
