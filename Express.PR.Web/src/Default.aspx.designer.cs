namespace Express.PR.Web
{
    public partial class Default
    {
        protected global::Common.Web.Logic.Equal checkCache;
        protected global::Common.Web.Logic.Equal checkCache2;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl infotext;
        protected global::Common.Web.Logic.Equal Equal2;
        protected global::Common.Web.Logic.Equal Equal3;
        protected global::Common.Web.InputControls.Write PRNumberlabel;
        protected global::Common.Web.Logic.Equal Equal13;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor btnNotify;
        protected global::Common.Web.Logic.Equal Equal10;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor MyQueue;
        protected global::Common.Web.Logic.Equal Equal12;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor MyPipeline;
        protected global::Common.Web.Logic.Equal Equal4;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor OtherQueues;
        protected global::Common.Web.Logic.Equal Equal5;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor ViewAll;
        protected global::Common.Web.Logic.Equal Equal7;
        protected global::Common.Web.Logic.Equal Equal6;
        protected global::System.Web.UI.WebControls.DropDownList cboDelegateList;
        protected global::Common.Web.Logic.Equal chkAnyRecords;
        protected global::System.Web.UI.WebControls.Repeater rptLineItems;
        protected global::Common.Web.Logic.Equal Equal1;
        protected global::Common.Web.Logic.Equal Equal11;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pager;
        protected global::Common.Web.Logic.Equal Equal8;
        protected global::Common.Web.Logic.Equal Equal9;
        protected global::AjaxControlToolkit.ModalPopupExtender SummaryPopup;
        protected global::System.Web.UI.WebControls.HiddenField ctlHidden;
        protected global::System.Web.UI.WebControls.Panel pnlSummary;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl messagesummary;
        protected global::System.Web.UI.WebControls.Button btnSummary;
        protected global::Common.Web.Logic.Equal Equal18;
        protected global::AjaxControlToolkit.ModalPopupExtender BulkApprovePopup;
        protected global::System.Web.UI.WebControls.Panel pnlBulkNotify;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl BulkApproveBox;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor BulkApproveTabLink;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl ApproveBoxApprove;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl bulksummarymessage;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl bulkmessages;
        protected global::Common.Web.Logic.Equal approved;
        protected global::Common.Web.Logic.Equal BulkSSOEnabledCheck;
        protected global::Common.Web.InputControls.TextBox txtBulkUserName;
        protected global::Express.Common.Web.InputControls.UserPasswordCtl txtBulkPassword;
        protected global::Common.Web.Logic.Equal Equal15;
        protected global::Common.Web.Logic.Equal Equal16;
        protected global::Express.Common.Web.InputControls.UserPasswordCtl txtBulkWinPassword;
        protected global::System.Web.UI.WebControls.TextBox txtBulkComments;
        protected global::System.Web.UI.WebControls.Button btnBulkApprove;
        protected global::System.Web.UI.WebControls.LinkButton lnkbulkclose;
        protected global::Common.Web.Logic.Equal Equal17;
        protected global::System.Web.UI.WebControls.Button btnBulkClose;
    }
}
