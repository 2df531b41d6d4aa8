/*
 * A single-line text box with required, numeric and length checks, whose failures
 * ValidDataErrorReason reports using localized resource messages. An empty optional value passes
 * before any other check runs; otherwise the checks run as required, numeric, minimum length,
 * maximum length. A length limit of -1 switches that check off.
 */
namespace Common.Web.InputControls
{
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Common.Web.Helper;

    public class TextBox : System.Web.UI.WebControls.TextBox
    {
        private string _ControlName = "";
        private int _MinFieldLength = -1;
        private int _MaxFieldLength = -1;
        private bool _IsRequired;
        private bool _IsNumeric;

        public bool IsValidData
        {
            get
            {
                if (!this.IsRequired && Text.Length == 0)
                {
                    return true;
                }
                else if (this.IsRequired && Text.Length == 0)
                {
                    return false;
                }

                // Numeric means parseable by double.TryParse under the current culture; for
                // example, "1e3" passes.
                if (this.IsNumeric)
                {
                    double val;

                    if (!double.TryParse(this.Text, out val))
                    {
                        return false;
                    }
                }

                // With MinFieldLength 3 and MaxFieldLength 10, "ab" fails the minimum and a
                // 12-character value fails the maximum.
                if (MinFieldLength != -1 && Text.Length < MinFieldLength)
                {
                    return false;
                }
                else if (MaxFieldLength != -1 && Text.Length > MaxFieldLength)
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

        public bool IsNumeric
        {
            get { return this._IsNumeric; }
            set { this._IsNumeric = value; }
        }

        /// <summary>
        /// Returns the message of the first failing check in the order required, numeric, minimum,
        /// maximum, or an empty string; each resource format gets the quoted name and, for the
        /// length messages, the limit.
        /// </summary>
        public string ValidDataErrorReason
        {
            get
            {
                if (this.Text.Length == 0 && this.IsRequired)
                {
                    // The required-field message reuses the DropDownList resource string.
                    return string.Format(Resources.Common_Web.DropDownList_ValidDataErrorReason__0__is_a_required_field_, this.ControlName);
                }

                if (this.IsNumeric)
                {
                    double val;

                    if (!double.TryParse(this.Text, out val))
                    {
                        return string.Format(Resources.Common_Web.RequiresANumericValue, this.ControlName);
                    }
                }

                if (MinFieldLength != -1 && Text.Length < MinFieldLength)
                {
                    return string.Format(Resources.Common_Web.MustBeAMinimumOf1Characters, ControlName, MinFieldLength);
                }
                else if (MaxFieldLength != -1 && Text.Length > MaxFieldLength)
                {
                    return string.Format(Resources.Common_Web.MustBeAMaximumOf1Characters, ControlName, MaxFieldLength);
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Quotes the name, so "Email" appears as "'Email'" in every message.
        /// </summary>
        public string ControlName
        {
            get { return "'" + this._ControlName + "'"; }
            set { this._ControlName = value; }
        }

        public int MinFieldLength
        {
            get { return this._MinFieldLength; }
            set { this._MinFieldLength = value; }
        }

        public int MaxFieldLength
        {
            get { return this._MaxFieldLength; }
            set { this._MaxFieldLength = value; }
        }
    }
}
