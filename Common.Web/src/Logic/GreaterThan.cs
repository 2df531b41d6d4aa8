using System.Web;
using System.Web.UI;

namespace Common.Web.Logic
{
    /// <summary>
    /// Renders its content only when the parameter is greater than the value.
    /// </summary>
    [ ToolboxData( "<{0}:GreaterThan runat=server></{0}:GreaterThan>" ) ]
    public class GreaterThan : ComparisonBase
	{
		#region - Overridden Methods -

		protected override void Render(HtmlTextWriter output)
		{
			// Compare throws for null or unsupported input, so rendering fails rather than
			// silently hiding the content.
			if ( Compare > 0 )
			{
				base.Render(output);
			}
		}

		#endregion
	}
}
