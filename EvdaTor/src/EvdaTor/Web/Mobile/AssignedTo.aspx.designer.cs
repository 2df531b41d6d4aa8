namespace EvdaTor.Web.Mobile
{
    public partial class AssignedTo
    {
        protected global::Common.Web.Logic.Equal notFoundChk;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Div2;
        protected global::Common.Web.InputControls.Write Write3;
        protected global::Common.Web.Logic.Equal Equal8;
        protected global::System.Web.UI.WebControls.Repeater rptAssighedTo;
    }
}
