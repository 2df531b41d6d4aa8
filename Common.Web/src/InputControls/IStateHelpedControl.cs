/*
 * Postback-handling control whose value can be saved, restored, and exposed through its
 * WebControl.
 */
using System.Web.UI.WebControls;

namespace Common.Web.InputControls
{
    public interface IStateHelpedControl : System.Web.UI.IPostBackDataHandler
    {
        object SaveValue();
        void LoadValue(object value);
        WebControl WebControl { get; }
    }
}
