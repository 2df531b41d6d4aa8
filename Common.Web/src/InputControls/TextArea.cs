/*
 * A multi-line text box with required, minimum-length and maximum-length checks and matching error
 * messages. Multi-line mode is forced both by the TextMode getter and by a PreRender handler
 * attached in OnInit. A length limit of -1 switches that check off.
 */
namespace Common.Web.InputControls
{
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public class TextArea : System.Web.UI.WebControls.TextBox
    {
        private string _ControlName = "";
        private int _MinFieldLength = -1;
        private int _MaxFieldLength = -1;
        private int _FormatTypeId = -1;
        private bool _IsRequired;


        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            this.PreRender += new EventHandler(this.InputTextBox_PreRender);
        }

        private void InputTextBox_PreRender(object sender, EventArgs e)
        {
            this.TextMode = TextBoxMode.MultiLine;
        }

        /// <summary>
        /// Checks run in the order required, minimum, maximum; an empty optional value is still
        /// held to the minimum, so MinFieldLength 5 with empty text is invalid.
        /// </summary>
        public bool IsValidData
        {
            get
            {
                if (this.IsRequired && Text.Length == 0)
                {
                    return false;
                }
                else if (MinFieldLength != -1 && Text.Length < MinFieldLength)
                {
                    return false;
                }
                else if (MaxFieldLength != -1 && Text.Length > MaxFieldLength)
                {
                    return false;
                }
                else if (MinFieldLength == -1 && FormatTypeId == -1)
                {
                    return true;
                }

                return true;
            }
        }

        public bool IsRequired
        {
            get { return this._IsRequired; }
            set { this._IsRequired = value; }
        }

        /// <summary>
        /// Gives the first failing check's message in the same order; when no check fails, the
        /// result is the quoted name followed by a space, for example "'Notes' ", rather than an
        /// empty string.
        /// </summary>
        public string ValidDataErrorReason
        {
            get
            {
                if (this.Text.Length == 0 && this.IsRequired)
                {
                    return string.Format("{0} is a required field.", this.ControlName);
                }
                else if (MinFieldLength != -1 && Text.Length < MinFieldLength)
                {
                    return string.Format("{0} must be a minimum of {1} characters.", this.ControlName, MinFieldLength.ToString());
                }
                else if (MaxFieldLength != -1 && Text.Length > MaxFieldLength)
                {
                    return string.Format("{0} must be a maximum of {1} characters.", this.ControlName, MaxFieldLength.ToString());
                }

                return ControlName + " ";
            }
        }

        /// <summary>
        /// The name is always wrapped in single quotes, so an unset name gives "''".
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
        public int FormatTypeId
        {
            get { return this._FormatTypeId; }
            set { this._FormatTypeId = value; }
        }

        /// <summary>
        /// Only the getter is overridden, so reads always report MultiLine whatever value was set.
        /// </summary>
        public override TextBoxMode TextMode
        {
            get
            {
                return TextBoxMode.MultiLine;
            }
        }
    }
}
