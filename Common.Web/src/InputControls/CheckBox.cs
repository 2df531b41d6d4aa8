/*
 * Adds required-field validation to the standard check box: a required box is valid only when it
 * is checked, and the error message names the control in quotes.
 */
namespace Common.Web.InputControls
{
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public class CheckBox : System.Web.UI.WebControls.CheckBox
    {
        private string _ControlName = "";
        private bool _IsRequired;

        /// <summary>
        /// When IsRequired is false, an unchecked box passes, so an optional box is always valid.
        /// </summary>
        public bool IsValidData
        {
            get
            {
                if (this.IsRequired && !this.Checked)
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
            get { return this.ControlName + " is a required field."; }
        }

        public string ControlName
        {
            // The name is wrapped in single quotes, so "Terms" gives "'Terms' is a required
            // field."
            get { return "'" + this._ControlName + "'"; }
            set { this._ControlName = value; }
        }


    }
}
