namespace Express.PO.Web
{
    public partial class ReqDetails
    {
        protected global::Common.Web.Logic.Equal notFoundChk;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor lnkReq;
        protected global::AjaxControlToolkit.ModalPopupExtender ApprovePopup;
        protected global::System.Web.UI.WebControls.Panel pnlRequisition;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl ApproveBox;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor ApproveTabLink;
        protected global::Common.Web.InputControls.TextArea lblNotes;
        protected global::System.Web.UI.WebControls.Repeater rptItems;
        protected global::System.Web.UI.WebControls.LinkButton lnkclose;
    }
}
