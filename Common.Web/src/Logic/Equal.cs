using System.Web;
using System.Web.UI;

namespace Common.Web.Logic
{
    /// <summary>
    /// Renders its content only when the parameter equals the value.
    /// </summary>
    [ToolboxData( "<{0}:Equal runat=server></{0}:Equal>" ) ]
    public class Equal : EqualBase
	{
		#region - Overridden Properties -

		protected override void Render(HtmlTextWriter output)
		{
			// When not equal nothing is written, child controls included.
			if ( IsEqual )
			{
				base.Render(output);
			}
		}

		#endregion
	}
}
