/*
 * Renders its child content only when IsEqual from EqualBase is false, and writes nothing
 * otherwise.
 */
namespace Common.Web.Logic
{
    using System.Web.UI;

    [
        ToolboxData(
            "<{0}:NotEqual runat=server></{0}:NotEqual>")
    ]
    public class NotEqual : EqualBase
    {
        protected override void Render(HtmlTextWriter output)
        {
            if (!this.IsEqual)
            {
                base.Render(output);
            }
        }
    }
}
