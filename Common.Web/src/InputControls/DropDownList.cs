namespace Common.Web.InputControls
{
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    /// <summary>
    /// When IsRequired is set, the selection is invalid if its value is an empty string. An item
    /// with an empty value therefore acts as the "nothing chosen" entry.
    /// </summary>
    public class DropDownList : System.Web.UI.WebControls.DropDownList
    {
        private string _ControlName = "";
        private bool _IsRequired;

        public bool IsValidData
        {
            get
            {
                if (this.SelectedValue == "" && this.IsRequired)
                {
                    return false;
                }
                return true;
            }
        }

        public bool IsRequired
        {
            get { return this._IsRequired; }
            set { this._IsRequired = value; }
        }

        public string ValidDataErrorReason
        {
            // The message is read from a resource, so its wording can differ from the hard-coded
            // texts of the other controls.
            get { return string.Format(Resources.Common_Web.DropDownList_ValidDataErrorReason__0__is_a_required_field_, this.ControlName); }
        }

        public string ControlName
        {
            get { return "'" + this._ControlName + "'"; }
            set { this._ControlName = value; }
        }

        // Mono's DropDownList does not keep a disabled list disabled: under the 4.0 rendering it
        // writes no disabled attribute, and it takes the posted value. As in .NET, a disabled list
        // renders disabled and keeps its value.
        public override bool SupportsDisabledAttribute
        {
            get { return true; }
        }

        protected override bool LoadPostData(string postDataKey, System.Collections.Specialized.NameValueCollection postCollection)
        {
            return this.IsEnabled && base.LoadPostData(postDataKey, postCollection);
        }
    }
}
