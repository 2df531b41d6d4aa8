/*
 * Lets a user enter a password once and then shows it masked, with a Change button, in place of
 * the text box. The password is kept encrypted either in the user session or, when
 * UseExtSessionPwd is on, in the user's extended session password, which is also saved to the
 * database. Whether the box or the masked label shows is held in session state under a fixed key,
 * so it survives postbacks and is shared by every instance of this control in a session.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Common.Web;
using Common.Web.Helper;

using AjaxControlToolkit;
using BLayerCommon;
using NLog;
using Common.Security;
using Express.Common.Web.Helper;

namespace Express.Common.Web.InputControls
{
    [DefaultProperty("Text")]
    public class UserPasswordCtl : CompositeControl
    {
        #region Class Variables

        private string _PopupParentName;
        private bool _IsRequired;
        private bool _IsNumeric;
        #endregion
        #region Private READ ONLY Control Variables
        private TextBox txtPassword = new TextBox();

        private Label lblPassword = new Label();
        private Button link = new Button();
        #endregion
        #region Control Events

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // OnLoad finds the box among the child controls by this ID, so the two must match.
            txtPassword.ID = "PasswordCtl";
            // The composite's own style is copied onto the box, because RenderControl writes only
            // the children and never the outer tag.
            txtPassword.CssClass = CssClass;
            txtPassword.Style.Value = Style.Value;
            txtPassword.Width = Width;
            link.CssClass = "btnHyperLink";
            // In password mode the entered text is not written back into the rendered box, so
            // OnLoad must store a value as soon as it is posted.
            txtPassword.TextMode = TextBoxMode.Password;
            lblPassword.Text = "********";
            link.Text = "Change";
            link.Click += new EventHandler(link_Click);
        }

        protected override void CreateChildControls()
        {
            Controls.Add(txtPassword);
            Controls.Add(lblPassword);
            Controls.Add(link);
            base.CreateChildControls();
        }

        #endregion

        /// <summary>
        /// CreateChildControls adds all three children, but only the branch chosen by ShowTextBox
        /// is written.
        /// </summary>
        public override void RenderControl(HtmlTextWriter writer)
        {
            if (ShowTextBox)
            {
                txtPassword.RenderControl(writer);
            }
            else
            {
                lblPassword.RenderControl(writer);
                writer.Write("&nbsp;&nbsp;&nbsp;");
                link.RenderControl(writer);
            }

        }
        protected override void OnLoad(EventArgs e)
        {

            // Reading Controls on a CompositeControl calls EnsureChildControls, so the children
            // exist when this loop runs.
            foreach (Control c in Controls)
            {
                if (c.ID == "PasswordCtl")
                {
                    TextBox t = (TextBox)c;
                    // A typed password is stored and the box hidden; otherwise an already stored
                    // password also hides the box, and with neither, ShowTextBox keeps its value.
                    if (!string.IsNullOrEmpty(t.Text))
                    {
                        PasswordValue = t.Text;
                        ShowTextBox = false;
                    }
                    else if (!string.IsNullOrEmpty(PasswordValue))
                    {
                        ShowTextBox = false;
                    }
                    
                }
            }
            base.OnLoad(e);

        }
        #region Class Properties

        /// <summary>
        /// Returns the stored, decrypted password, not the text in the box, so validation checks
        /// what OnLoad saved.
        /// </summary>
        public string Text
        {
            get
            {
                return PasswordValue;
            }
        }

        /// <summary>
        /// On a postback this runs after OnLoad, so it undoes the hiding done there, shows the box
        /// and overwrites the stored password with an empty value.
        /// </summary>
        protected void link_Click(object sender, EventArgs e)
        {
            ShowTextBox = true;
            PasswordValue = string.Empty;
            if (!String.IsNullOrEmpty(PopupParentName))
            {
                // Searches this control's ancestors for a ModalPopupExtender with that ID and
                // shows it; nothing happens when none is found.
                ModalPopupExtender modalPopup = (AjaxControlToolkit.ModalPopupExtender)global::Common.Web.Helper.WebUtility.FindControlUpwards(this, typeof(ModalPopupExtender), PopupParentName);
                if (modalPopup != null)
                {
                    modalPopup.Show();
                }
            }
        }

        /// <summary>
        /// Both branches read and write through Encryption and differ only in storage; an empty or
        /// missing stored value reads back as an empty string without calling Decrypt.
        /// </summary>
        private string PasswordValue
        {
            get
            {
                if (!SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.UseExtSessionPwd))
                {
                    if (string.IsNullOrEmpty(UserSession.UserPwd)) return String.Empty;
                    return Encryption.Decrypt(UserSession.UserPwd);
                }
                else
                {
                    if (string.IsNullOrEmpty(UserSession.UserDetails.ExtSessionPwd)) return String.Empty;
                    return Encryption.Decrypt(UserSession.UserDetails.ExtSessionPwd);
                }
            }
            set
            {
                if (!SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.UseExtSessionPwd))
                {
                    UserSession.UserPwd = Encryption.Encrypt(value);
                }
                else
                {
                    string encryptedValue = Encryption.Encrypt(value);
                    new User().UpdateExtendedSessionPwd(UserSession.UserDetails.UserId, encryptedValue);
                    UserSession.UserDetails.ExtSessionPwd = encryptedValue;
                }
            }
        }

        private Boolean ShowTextBox
        {
            get
            {
                // A missing session entry counts as true, so a new session starts with the box
                // visible.
                if (Page.Session["ShowTextBox"] == null)
                    return true;
                return (Boolean)Page.Session["ShowTextBox"];
            }
            set
            {
                Page.Session["ShowTextBox"] = value;
            }
        }

        public string PopupParentName
        {

            get
            {
                return _PopupParentName;
            }
            set
            {
                _PopupParentName = value;
            }

        }

        /// <summary>
        /// Rules run in order and the first failure wins, and a hidden box always passes; with
        /// IsRequired false, MinFieldLength 6 and text "abc", length 3 is below 6, so the result is
        /// false, while empty text returns true before any length rule. A limit of -1, the default,
        /// turns that length check off.
        /// </summary>
        public bool IsValidData
        {
            get
            {
                if (ShowTextBox == false) return true;

                if (!IsRequired && Text.Length == 0) return true;

                if (IsRequired && Text.Length == 0) return false;

                Double result;
                if (IsNumeric && !Double.TryParse(Text, out result)) return false;
                
                if (MinFieldLength != -1 && Text.Length < MinFieldLength) return false;

                if (MaxFieldLength != -1 && Text.Length > MaxFieldLength) return false;

                return true;
            }
        }

        public bool IsRequired
        {
            get
            {
                return _IsRequired;
            }
            set
            {
                _IsRequired = value;
            }
        }

        public bool IsNumeric
        {
            get
            {
                return _IsNumeric;
            }
            set
            {
                _IsNumeric = value;
            }
        }

        /// <summary>
        /// Reports the first failing rule in the same order as IsValidData but without its
        /// hidden-box and optional-empty shortcuts, and returns an empty string when every rule
        /// passes.
        /// </summary>
        public string ValidDataErrorReason
        {
            get
            {
                if (Text.Length == 0 && IsRequired) return ControlName + " is a required field.";

                Double result;
                if (IsNumeric && !Double.TryParse(Text, out result)) return ControlName + " requires a numeric value";

                if (MinFieldLength != -1 && Text.Length < MinFieldLength) return ControlName + " must be a minimum of " + MinFieldLength + " characters.";

                if (MaxFieldLength != -1 && Text.Length > MaxFieldLength) return ControlName + " must be a maximum of " + MaxFieldLength + " characters.";

                return string.Empty;
            }
        }

        private string _ControlName = "";

        public string ControlName
        {
            get
            {

                // Wraps the name in single quotes, so "Password" reads as 'Password' in messages
                // and an unset name as two quotes.
                return "'" + _ControlName + "'";
            }
            set
            {
                _ControlName = value;
            }
        }

        private int _MinFieldLength = -1;
        public int MinFieldLength
        {
            get
            {

                return _MinFieldLength;
            }
            set
            {
                _MinFieldLength = value;
            }
        }

        private int _MaxFieldLength = -1;
        public int MaxFieldLength
        {
            get
            {

                return _MaxFieldLength;
            }
            set
            {
                _MaxFieldLength = value;
            }
        }
        #endregion

    }
}
