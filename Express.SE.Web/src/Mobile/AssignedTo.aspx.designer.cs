namespace Express.SE.Web.Mobile
{
    public partial class AssignedTo
    {
        protected global::System.Web.UI.WebControls.Repeater rptAssighedTo;
    }
}
