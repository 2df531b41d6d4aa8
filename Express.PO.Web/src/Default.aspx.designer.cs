namespace Express.PO.Web
{
    public partial class Default
    {
        protected global::Common.Web.Logic.Equal lgcCacheFinished;
        protected global::Common.Web.Logic.Equal Equal3;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl infotext;
        protected global::Common.Web.Logic.Equal Equal2;
        protected global::System.Web.UI.WebControls.Literal Literal2;
        protected global::System.Web.UI.WebControls.HyperLink exampleLink;
        protected global::System.Web.UI.WebControls.Literal Literal3;
        protected global::System.Web.UI.WebControls.Literal Literal4;
        protected global::Common.Web.Logic.Equal chkRecords;
        protected global::System.Web.UI.WebControls.Literal Literal1;
        protected global::Common.Web.Logic.Equal Equal1;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor btnNotify;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor MyQueue;
        protected global::Common.Web.Logic.Equal Equal4;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor OtherQueues;
        protected global::Common.Web.Logic.Equal Equal5;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor ViewAll;
        protected global::Common.Web.Logic.Equal Equal7;
        protected global::Common.Web.Logic.Equal Equal6;
        protected global::System.Web.UI.WebControls.DropDownList cboDelegateList;
        protected global::Common.Web.Logic.Equal Equal8;
        protected global::System.Web.UI.WebControls.Repeater rptPO;
        protected global::Common.Web.Logic.Equal Equal13;
        protected global::Common.Web.Logic.Equal eqHasRecords2;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pager;
        protected global::System.Web.UI.WebControls.Button btnRefresh;
        protected global::Common.Web.Logic.Equal logicData;
        protected global::System.Web.UI.WebControls.Button btnPrint;
        protected global::Common.Web.Logic.Equal Equal9;
        protected global::AjaxControlToolkit.ModalPopupExtender ApprovePopup;
        protected global::System.Web.UI.WebControls.Panel pnlNotify;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl ApproveBox;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor ApproveTabLink;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl ApproveBoxApprove;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl summarymessage;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl messages;
        protected global::Common.Web.Logic.Equal approved;
        protected global::Common.Web.Logic.Equal SSOEnabledCheck;
        protected global::Common.Web.InputControls.TextBox txtUserName;
        protected global::Express.Common.Web.InputControls.UserPasswordCtl txtPassword;
        protected global::Common.Web.Logic.Equal Equal10;
        protected global::Common.Web.Logic.Equal Equal11;
        protected global::Express.Common.Web.InputControls.UserPasswordCtl txtWinPassword;
        protected global::System.Web.UI.WebControls.TextBox txtComments;
        protected global::System.Web.UI.WebControls.Button btnApprove;
        protected global::System.Web.UI.WebControls.LinkButton lnkclose;
        protected global::Common.Web.Logic.Equal Equal12;
        protected global::System.Web.UI.WebControls.Button btnClose;
    }
}
