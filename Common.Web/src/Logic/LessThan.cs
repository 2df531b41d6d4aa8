/*
 * Renders its child content only when Compare from ComparisonBase is negative; otherwise it writes
 * nothing.
 */
namespace Common.Web.Logic
{
    using System.Web.UI;

    [
        ToolboxData(
            "<{0}:LessThan runat=server></{0}:LessThan>")
    ]
    public class LessThan : ComparisonBase
    {
        protected override void Render(HtmlTextWriter output)
        {
            if (this.Compare < 0)
            {
                base.Render(output);
            }
        }
    }
}
