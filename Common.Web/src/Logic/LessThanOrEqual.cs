/*
 * Renders its child content only when Compare from ComparisonBase is zero or negative, and writes
 * nothing otherwise.
 */
namespace Common.Web.Logic
{
    using System.Web.UI;

    [
        ToolboxData(
            "<{0}:LessThanOrEqual runat=server></{0}:LessThanOrEqual>")
    ]
    public class LessThanOrEqual : ComparisonBase
    {
        protected override void Render(HtmlTextWriter output)
        {
            if (this.Compare <= 0)
            {
                base.Render(output);
            }
        }
    }
}
