using System;
using System.Text;
using System.Web;
using System.Web.Mail;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Common.Utility;
using Common.Web.Storage;
using Common.Web.InputControls;
using System.Diagnostics;
using System.Collections.Generic;

namespace Common.Web {
    /// <summary>
    /// Base web page for all web forms.
    /// </summary>
    public class PageBase : System.Web.UI.Page {

        protected PageStore pageStore;
        private List<ValidationMsg> _ValidationMessageList;

        #region State Storage methods
        /// <summary>
        /// On the first GET of a page the flag is cleared before derived Page_Load code runs;
        /// postbacks keep the stored value.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            if (!IsPostBack) {
                this.HasBeenSubmitted = false;
            }
            base.OnLoad(e);

        }


        /// <summary>
        /// Getter method for the PageStore state managment class.
        /// </summary>
        public PageStore PageStore {
            // Loaded lazily; without session state it stays null and every state property below
            // throws.
            get {

                // If no store yet, try and load it
                if (pageStore == null) LoadPageStore();

                return pageStore;
            }
        }

        /// <summary>
        /// Overriden by subclass to load the PageStore if with the store type they want
        /// </summary>
        protected virtual void LoadPageStore() {
            // Derived pages override this to use another store type; the default needs Session and
            // leaves the store null without it.
            if (this.Context.Session != null)
                pageStore = StorageFactory.GetPageStore(this);
        }

        #endregion

        #region Helper methods

        #region Final Validation Methods


        /// <summary>
        /// Covenience method so you can access the AppPath from the Web Page
        /// </summary>
        public string AppPath {
            // Throws when the master is missing or does not derive from MasterBase.
            get {

                // Cast the current master because we know all 
                // master files will inherit from MasterBase
                MasterBase mst = (MasterBase)this.Master;

                // Return the master path
                // This will allow the BaseContent class to delegate 
                // the call up to the master
                return mst.AppPath;
            }
        }

        /// <summary>
        /// Returns true if the page is a mobile page,
        /// that is if the requested url contains "mobile"
        /// </summary>
        public bool IsMobilePage {
            // Substring test in upper case, so "/Mobile/", "/MOBILE" and "?view=mobile" all count.
            get {

                return System.Web.HttpContext.Current.Request.Url.PathAndQuery.ToUpper().Contains("MOBILE");

            }
        }

        /// <summary>
        /// This is just a convenience method so that all web forms 
        /// don't have to access the Master.  Since PageBase is the base
        /// web page for all web forms, delegate the call to the master page
        /// </summary>
        public bool IsLoggedIn {
            get {
                // All login checks delegate to MasterBase and need a MasterBase master page.
                return ((MasterBase)Master).IsLoggedIn;
            }
        }
        /// <summary>
        /// Convenience method to see if we are using Forms Auth.
        /// </summary>
        public bool IsFormsAuth {
            get {
                return ((MasterBase)Master).IsFormsAuth;
            }
        }
        /// <summary>
        /// Convenience method to see if we are using Forms Auth AND a user is logged in
        /// </summary>
        public bool IsFormsAuthAndLoggedIn {
            get {
                return ((MasterBase)Master).IsFormsAuthAndLoggedIn;
            }
        }
        /// <summary>
        /// Convenience method to see if we are using Forms Auth AND a user is logged OUT
        /// </summary>
        public bool IsFormsAuthAndLoggedOut {
            get {
                return ((MasterBase)Master).IsFormsAuthAndLoggedOut;
            }
        }

        public bool IsWindowsAuth {
            get {
                return ((MasterBase)Master).IsWindowsAuth;
            }
        }

        /// <summary>
        /// This is a state variable used in determing if you should 
        /// validate the form.  If this field is not true when Validation
        /// should occur, then don't.  This will make the text boxes on the screen
        /// look blank for new item entry
        /// </summary>        
        public bool HasBeenSubmitted {
            get {
                // Null means never set on this page visit and reads as false; a non-bool value
                // would throw InvalidCastException.
                if (this.PageStore[this, "HasBeenSubmitted"] == null) return false;
                return (bool)this.PageStore[this, "HasBeenSubmitted"];
            }
            set {
                this.PageStore[this, "HasBeenSubmitted"] = value;
            }
        }

        /// <summary>
        /// Confirmation is a state variable that gets used in most cruds. Use this to determine if seeing confirmation page or original page
        /// </summary>
        public bool Confirmation {
            get {
                // Reset to absent whenever the user moves to another page, because the whole page
                // store is replaced.
                if (this.PageStore[this, "Confirmation"] == null) return false;
                return (bool)this.PageStore[this, "Confirmation"];
            }
            set {
                this.PageStore[this, "Confirmation"] = value;
            }
        }

        #endregion
        #endregion

        #region ValidationMessages
        /// <summary>
        /// Allows retrieval and setting of the current 
        /// ValidationMessages collection.  Use this instead of 
        /// creating a local instance of the ValidationMessages
        /// object so that all Validation messages are managed 
        /// by the same object on the page.
        /// </summary>
        public List<ValidationMsg> ValidationMessages {
            // Null until the first message or assignment; one list is shared by the page and all
            // its BaseControls.
            get {
                if (_ValidationMessageList == null) {
                    return null;
                }
                else {
                    return _ValidationMessageList;
                }
            }
            set {
                _ValidationMessageList = value;
            }
        }


        /// <summary>
        /// Checks for any validation errors
        /// </summary>
        public bool HasValidationMessages {
            // Counts warnings too; use HasErrorMessages to ignore warnings.
            get {
                if (_ValidationMessageList == null) {
                    return false;
                }
                else {
                    return _ValidationMessageList.Count > 0;
                }
            }
        }

        /// <summary>
        /// Checks if there are any ERROR Messages
        /// but not warnings
        /// </summary>
        public bool HasErrorMessages {
            // Only Error entries count; Warning and Information entries are ignored.
            get {
                if (_ValidationMessageList == null) {
                    return false;
                }
                foreach (ValidationMsg v in _ValidationMessageList) {
                    if (v.LogType == EventLogEntryType.Error) {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Adds an error to the Validation messages
        /// </summary>
        /// <param name="ErrorDescription">Error message to add</param>
        public void AddError(string ErrorDescription) {
            // Created on first use so that ValidationMessages stays null for pages with no
            // messages.
            if (_ValidationMessageList == null) {
                _ValidationMessageList = new List<ValidationMsg>();
            }
            // The text goes in the third argument; WriteValidationMsg renders only Message.
            ValidationMsg msg = new ValidationMsg("", EventLogEntryType.Error, ErrorDescription);
            _ValidationMessageList.Add(msg);
        }

        /// <summary>
        /// Adds an warning to the Validation messages
        /// </summary>
        /// <param name="WarningDescription">Warning message to add</param>
        public void AddWarning(string WarningDescription) {
            // Warnings alone make the box use the warning style instead of the error style.
            if (_ValidationMessageList == null) {
                _ValidationMessageList = new List<ValidationMsg>();
            }
            ValidationMsg msg = new ValidationMsg("", EventLogEntryType.Warning, WarningDescription);
            _ValidationMessageList.Add(msg);
        }

        /// <summary>
        /// Walks the whole tree below parent, adding one error per invalid visible input and
        /// marking it with the ControlError class.
        /// </summary>
        public void Validate(Control parent) {
            foreach (Control ctl in parent.Controls) {

                // Exact type-name match, so subclasses of these controls are not validated
                // themselves.
                switch (ctl.GetType().ToString()) {
                    case "Common.Web.InputControls.TextBox":
                        Common.Web.InputControls.TextBox txt
                            = (Common.Web.InputControls.TextBox)ctl;
                        // A hidden invalid control is not reported and falls into the else branch,
                        // losing its class.
                        if (!txt.IsValidData && txt.Visible) {
                            txt.Attributes.Add("class", "ControlError");
                            AddError(txt.ValidDataErrorReason);
                        }
                        else {
                            // Removes the whole class attribute, including any styling set in
                            // markup.
                            txt.Attributes.Remove("class");
                        }
                        break;
                    case "Common.Web.InputControls.Password":
                        Password pw = (Password)ctl;
                        if (!pw.IsValidData && pw.Visible) {
                            pw.Attributes.Add("class", "ControlError");
                            AddError(pw.ValidDataErrorReason);
                        }
                        else {
                            pw.Attributes.Remove("class");
                        }
                        break;
                    case "Common.Web.InputControls.TextArea":
                        Common.Web.InputControls.TextArea textarea
                            = (Common.Web.InputControls.TextArea)ctl;
                        if (!textarea.IsValidData && textarea.Visible) {
                            textarea.Attributes.Add("class", "ControlError");
                            AddError(textarea.ValidDataErrorReason);
                        }
                        else {
                            textarea.Attributes.Remove("class");
                        }
                        break;
                    case "Common.Web.InputControls.DropDownList":
                        Common.Web.InputControls.DropDownList dd
                            = (Common.Web.InputControls.DropDownList)ctl;
                        if (!dd.IsValidData && dd.Visible) {
                            dd.Attributes.Add("class", "ControlError");
                            AddError(dd.ValidDataErrorReason);
                        }
                        else {
                            dd.Attributes.Remove("class");
                        }
                        break;
                    case "Common.Web.InputControls.CheckBox":
                        Common.Web.InputControls.CheckBox chkBox
                            = (Common.Web.InputControls.CheckBox)ctl;
                        if (!chkBox.IsValidData && chkBox.Visible) {
                            chkBox.Attributes.Add("class", "ControlError");
                            AddError(chkBox.ValidDataErrorReason);
                        }
                        else {
                            chkBox.Attributes.Remove("class");
                        }
                        break;
                    
                    default:
                        break;
                }

                // If control has children, validate those as well
                if (ctl.Controls.Count > 0) {
                    // Recursion also covers hidden containers; only the control's own Visible flag
                    // is checked above.
                    Validate(ctl);
                }
            }
        }

        /// <summary>
        /// infoMessage is inserted as raw HTML, so markup in it is rendered.
        /// </summary>
        public void WriteInformationMsg(HtmlGenericControl ctl, string infoMessage) {
            ctl.Attributes.Add("class", "msg msg-info");
            ctl.InnerHtml = "<p>" + infoMessage + "</p>";
            ctl.Visible = true;
        }
        /// <summary>
        /// Writes Validation messages in the following order:
        /// Error Messages -> Warning Messages -> success message
        /// Triggered is an error message exists.
        /// </summary>
        /// <param name="ctl">control to write the message to
        /// The control can either be a span, label or div.</param>
        /// <param name="successMessage">Message to be displayed if there are 
        /// no messages in the ValidationMessages collection.</param>
        public void WriteValidationMsg(HtmlGenericControl ctl, string successMessage) {
            // A null list gives the success box, or nothing when successMessage is empty.
            this.WriteValidationMsg(ctl, this.ValidationMessages, successMessage);
        }
        /// <summary>
        /// Writes Validation messages in the following order:
        /// Error Messages -> Warning Messages -> success message
        /// Triggered is an error message exists.
        /// </summary>
        /// <param name="ctl">control to write the message to
        /// The control can either be a span, label or div.</param>
        /// <param name="successMessage">Message to be displayed if there are 
        /// no messages in the ValidationMessages collection.</param>
        public void WriteValidationMsg(
            HtmlGenericControl ctl, List<ValidationMsg> msg,
            string successMessage) {
            // A null or empty list shows the success path; otherwise every message is listed
            // regardless of type.
            if (msg != null && msg.Count > 0) {
                StringBuilder sb = new StringBuilder();
                bool foundError = false;
                foreach (ValidationMsg v in msg) {
                    // Anything other than Warning, including Information, makes the whole box use
                    // the error style.
                    if (v.LogType != EventLogEntryType.Warning) {
                        foundError = true;
                    }
                    // Messages are HTML-inserted as-is, in list order, each as its own paragraph.
                    sb.Append("<p> - " + v.Message + "</p>");
                }
                if (foundError) {
                    ctl.Attributes.Add("class", "msg msg-error");
                }
                else {
                    ctl.Attributes.Add("class", "msg msg-warn");
                }
                ctl.Visible = true;
                // InnerHtml replaces any earlier content of the control.
                ctl.InnerHtml = sb.ToString();
            }
            else {
                // With no messages and no success text the control is left untouched, including
                // its visibility.
                if (!String.IsNullOrEmpty(successMessage)) {
                    ctl.Attributes.Add("class", "msg msg-ok");
                    ctl.InnerHtml = "<p>" + successMessage + "</p>";
                    ctl.Visible = true;
                }

            }
        }

        /// <summary>
        /// This writes the message with all messages in one html div.
        /// This allows the status to be just one statement, but different css elements.
        /// </summary>
        /// <param name="ctl"></param>
        /// <param name="msg"></param>
        public void WriteVariedValidationMsg(
            HtmlGenericControl ctl, List<ValidationMsg> msg) {
            // Appends one styled div per message; unlike WriteValidationMsg it adds to existing
            // content and never shows a success text.
            if (msg != null && msg.Count > 0) {
                foreach (ValidationMsg v in msg) {
                    HtmlGenericControl l = new HtmlGenericControl("div");
                    l.InnerHtml = "<p> - " + v.Message + "</p>";
                    // Unlisted log types such as Error and the audit types fall to the error
                    // style.
                    switch (v.LogType) {
                        case EventLogEntryType.Warning:
                            l.Attributes.Add("class", "msg msg-warn");
                            break;
                        case EventLogEntryType.Information:
                            l.Attributes.Add("class", "msg msg-ok");
                            break;
                        default:
                            l.Attributes.Add("class", "msg msg-error");
                            break;
                    }
                    ctl.Controls.Add(l);
                }
                ctl.Visible = true;
            }
        }

        #endregion




    }
}
