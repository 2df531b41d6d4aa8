namespace Express.PO.Web.Mobile
{
    public partial class POApprove
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divPONotFound;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl messageHeader;
        protected global::Common.Web.Logic.Equal approved;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divPOFound;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl POHeader;
        protected global::Common.Web.Logic.Equal lgcNotes;
        protected global::Common.Web.Logic.Equal Equal14;
        protected global::Common.Web.Logic.Equal Equal10;
        protected global::Common.Web.Logic.Equal Equal11;
        protected global::Express.Common.Web.Helper.AttachmentsView ctlAttach;
        protected global::System.Web.UI.WebControls.Repeater rptLineItem;
        protected global::Common.Web.Logic.Equal Equal12;
        protected global::Common.Web.Logic.Equal SSOEnabledCheck;
        protected global::Common.Web.InputControls.TextBox txtUserName;
        protected global::Express.Common.Web.InputControls.UserPasswordCtl txtPassword;
        protected global::Common.Web.Logic.Equal Equal3;
        protected global::Common.Web.Logic.Equal Equal9;
        protected global::Express.Common.Web.InputControls.UserPasswordCtl txtWinPassword;
        protected global::Common.Web.Logic.Equal Equal8;
        protected global::System.Web.UI.WebControls.LinkButton lnkComments;
        protected global::Common.Web.Logic.Equal Equal4;
        protected global::Common.Web.InputControls.TextBox txtComments;
        protected global::Common.Web.Logic.Equal Equal5;
        protected global::System.Web.UI.WebControls.LinkButton lnkReleaseCodes;
        protected global::Common.Web.Logic.Equal lgcReleaseCode;
        protected global::System.Web.UI.WebControls.Repeater rptReleaseCode;
        protected global::System.Web.UI.WebControls.Button btnApprove;
        protected global::Common.Web.Logic.Equal Equal6;
        protected global::System.Web.UI.WebControls.Button btnReject;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl cancelmessage;
        protected global::Common.Web.Logic.Equal Equal13;
        protected global::Common.Web.Logic.Equal lgcReleaseCodesFound;
        protected global::System.Web.UI.WebControls.Repeater rptReleaseItems;
        protected global::Common.Web.Logic.Equal Equal21;
        protected global::Common.Web.Logic.Equal Equal15;
        protected global::System.Web.UI.WebControls.Literal Literal4;
        protected global::System.Web.UI.WebControls.Literal Literal5;
        protected global::Express.Common.Web.InputControls.UserPasswordCtl txtPasswordStd;
        protected global::Common.Web.Logic.Equal Equal16;
        protected global::System.Web.UI.WebControls.Literal Literal6;
        protected global::Common.Web.Logic.Equal Equal17;
        protected global::Express.Common.Web.InputControls.UserPasswordCtl txtWinPasswordStd;
        protected global::Common.Web.Logic.Equal Equal22;
        protected global::System.Web.UI.WebControls.Literal Literal7;
        protected global::Common.Web.InputControls.TextArea txtCancelComments;
        protected global::System.Web.UI.WebControls.Button btnCancelApproval;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl messages;
        protected global::Common.Web.Logic.Equal Equal2;
        protected global::System.Web.UI.WebControls.Button btnOKError;
        protected global::Common.Web.Logic.Equal Equal7;
        protected global::System.Web.UI.WebControls.Button btnOK;
        protected global::Common.Web.Logic.Equal Equal1;
        protected global::System.Web.UI.WebControls.Button Button1;
    }
}
