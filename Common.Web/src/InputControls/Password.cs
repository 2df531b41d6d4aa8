/*
 * Shows a password entry box until a value is entered, then hides it behind a fixed mask and a
 * change link, keeping the entered value in session between requests. On post back, OnLoad copies
 * any non-empty text from the child box into session and switches to the masked view; clicking the
 * link switches back and can reopen a modal popup. The value and the show-box flag are stored in
 * session under SessionParameter and under SessionParameter plus "ShowTextBox", so two instances
 * with the same SessionParameter share both. Text and the validation members read the value from
 * session, not from the child box.
 */
namespace Common.Web.InputControls
{
    using System;
    using System.ComponentModel;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using AjaxControlToolkit;
    using Common.Security;
    using Common.Web.Helper;

    [
        DefaultProperty("Text")
    ]
    public class Password : CompositeControl
    {
        private TextBox txtPassword = new TextBox();
        private Label lblPassword = new Label();
        private LinkButton link = new LinkButton();

        private string _ControlName = "";
        private int _MinFieldLength = -1;
        private int _MaxFieldLength = -1;
        private string _SessionParameter = "PasswordHidden";

        private string _PopupParentName;
        private bool _IsRequired;
        private bool _IsNumeric;

        /// <summary>
        /// Styling is copied to the inner box only once here, so a CssClass, Style or Width changed
        /// after Init does not reach it.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            this.txtPassword.ID = "PasswordCtl";
            this.txtPassword.CssClass = this.CssClass;
            this.txtPassword.Style.Value = this.Style.Value;
            this.txtPassword.Width = this.Width;

            this.txtPassword.TextMode = TextBoxMode.Password;

            // The mask is a fixed eight stars and does not reflect the length of the stored value.
            this.lblPassword.Text = "********";

            this.link.Text = Resources.Common_Web.Password_OnInit_change;
            this.link.Click += new EventHandler(this.link_Click);
        }

        protected override void CreateChildControls()
        {
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.link);
            
            base.CreateChildControls();
        }

        /// <summary>
        /// Only the chosen children are written and no outer tag, which is why OnInit copies the
        /// outer styling onto the text box.
        /// </summary>
        public override void RenderControl(HtmlTextWriter writer)
        {
            if (this.ShowTextBox)
            {
                this.txtPassword.RenderControl(writer);
            }
            else
            {
                this.lblPassword.RenderControl(writer);
                writer.Write("&nbsp;&nbsp;&nbsp;");
                this.link.RenderControl(writer);
            }
        }

        /// <summary>
        /// This runs after posted data has filled the child box, so a non-empty entry is stored and
        /// the box is hidden; an empty post leaves the stored value and the flag as they were.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            foreach (Control c in this.Controls)
            {
                if (c.ID == "PasswordCtl")
                {
                    TextBox pwTxt = (TextBox)c;
                    if (!string.IsNullOrEmpty(pwTxt.Text))
                    {
                        this.PasswordValue = pwTxt.Text;
                        
                        this.ShowTextBox = false;
                    }
                }
            }

            base.OnLoad(e);
        }

        public string Text
        {
            get { return this.PasswordValue; }
            set
            {
                this.PasswordValue = value;
                // An empty value shows the box for entry; any other value shows the mask.
                this.ShowTextBox = this.PasswordValue == string.Empty;
            }
        }

        /// <summary>
        /// Only the flag is reset; the stored value stays until a new entry replaces it.
        /// </summary>
        protected void link_Click(object sender, EventArgs e)
        {
            this.ShowTextBox = true;

            if (!string.IsNullOrEmpty(this.PopupParentName))
            {
                // WebUtility.FindControlUpwards is given this control, the extender type and
                // PopupParentName; a null result is ignored.
                ModalPopupExtender popup = (ModalPopupExtender)WebUtility.FindControlUpwards(this, typeof(ModalPopupExtender), this.PopupParentName);

                if (popup != null)
                {
                    popup.Show();
                }
            }
        }

        /// <summary>
        /// A missing session entry reads as an empty string; otherwise the stored string goes
        /// through Encryption.Decrypt, and writes go through Encryption.Encrypt.
        /// </summary>
        private string PasswordValue
        {
            get
            {
                if (Page.Session[SessionParameter] == null)
                {
                    return string.Empty;
                }
                return Encryption.Decrypt((string)Page.Session[SessionParameter]);
            }
            set { Page.Session[SessionParameter] = Encryption.Encrypt(value); }
        }

        /// <summary>
        /// Defaults to true when the session holds no flag, so a fresh session starts with the
        /// entry box.
        /// </summary>
        private bool ShowTextBox
        {
            get
            {
                if (Page.Session[SessionParameter + "ShowTextBox"] == null)
                {
                    return true;
                }

                return (bool)Page.Session[SessionParameter + "ShowTextBox"];
            }
            set { Page.Session[SessionParameter + "ShowTextBox"] = value; }
        }

        public string PopupParentName
        {
            get { return this._PopupParentName; }
            set { this._PopupParentName = value; }
        }

        /// <summary>
        /// While the mask is shown, the stored value is accepted without any checks.
        /// </summary>
        public bool IsValidData
        {
            get
            {
                if (!this.ShowTextBox)
                {
                    return true;
                }

                if (!this.IsRequired && this.Text.Length == 0)
                {
                    return true;
                }

                if (this.IsRequired && this.Text.Length == 0)
                {
                    return false;
                }

                if (this.IsNumeric)
                {
                    double val;

                    // Numeric means anything double.TryParse accepts under the current culture,
                    // such as "12.5".
                    if (!double.TryParse(this.Text, out val))
                    {
                        return false;
                    }
                }

                // A limit of -1 turns the length check off; with MinFieldLength 8, "abc" has
                // length 3 and fails.
                if (this.MinFieldLength != -1 && Text.Length < this.MinFieldLength)
                {
                    return false;
                }

                if (this.MaxFieldLength != -1 && Text.Length > this.MaxFieldLength)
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
        /// Gives the message for the first failing check, in the order required, numeric, minimum,
        /// maximum, or an empty string; unlike IsValidData, it does not look at ShowTextBox.
        /// </summary>
        public string ValidDataErrorReason
        {
            get
            {
                if (this.Text.Length == 0 && this.IsRequired)
                {
                    return this.ControlName + " is a required field.";
                }

                if (this.IsNumeric)
                {
                    double val;

                    if (!double.TryParse(this.Text, out val))
                    {
                        return this.ControlName + " requires a numeric value";
                    }
                }

                if (this.MinFieldLength != -1 && this.Text.Length < this.MinFieldLength)
                {
                    return this.ControlName + " must be a minimum of " + this.MinFieldLength.ToString() + " characters.";
                }
                else if (this.MaxFieldLength != -1 && this.Text.Length > this.MaxFieldLength)
                {
                    return this.ControlName + " must be a maximum of " + this.MaxFieldLength.ToString() + " characters.";
                }
                return string.Empty;
            }
        }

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

        /// <summary>
        /// Give each instance that needs its own value a distinct key; changing the key later makes
        /// reads and writes use the new session entries.
        /// </summary>
        public string SessionParameter
        {
            get { return this._SessionParameter; }
            set { this._SessionParameter = value; }
        }
    }
}
