using System;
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
    /// Keeps the same state and validation members as PageBase but is not a PageBase, so
    /// BaseControl cannot be hosted on it.
    /// </summary>
    public class BaseWebFrameworkPage : System.Web.UI.Page {

        protected PageStore pageStore;
        private List<ValidationMsg> _ValidationMessageList;

        /// <summary>
        /// On a fresh GET the flag is reset; this runs before base.OnLoad so Page_Load handlers
        /// already see false.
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
            // Loaded lazily and reloaded on every access while null, so a request without session
            // state gets null and the indexers below throw NullReferenceException.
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
            // Pages with session state disabled have no Session, so the store stays null rather
            // than failing here.
            if (this.Context.Session != null)
                pageStore = StorageFactory.GetPageStore(this);
        }

        /// <summary>
        /// Covenience method so you can access the AppPath from the Web Page
        /// </summary>
        public string AppPath {
            // The cast throws InvalidCastException when the master is not a MasterBase, and the
            // member access fails with NullReferenceException when the page has no master.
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
        /// This is a state variable used in determing if you should 
        /// validate the form.  If this field is not true when Validation
        /// should occur, then don't.  This will make the text boxes on the screen
        /// look blank for new item entry
        /// </summary>        
        public bool HasBeenSubmitted {
            // A missing entry reads as false, so a new page store starts in the not-submitted
            // state.
            get {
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
            // Scoped by the page's ClientID inside the page store, so it is dropped when the user
            // moves to another page.
            get {
                if (this.PageStore[this, "Confirmation"] == null) return false;
                return (bool)this.PageStore[this, "Confirmation"];
            }
            set {
                this.PageStore[this, "Confirmation"] = value;
            }
        }

        #region ValidationMessages
        /// <summary>
        /// Allows retrieval and setting of the current 
        /// ValidationMessages collection.  Use this instead of 
        /// creating a local instance of the ValidationMessages
        /// object so that all Validation messages are managed 
        /// by the same object on the page.
        /// </summary>
        public List<ValidationMsg> ValidationMessages {
            // Null until something is added or assigned; callers must not assume an empty list.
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
            // False for both a missing list and an empty one.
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
        /// Adds an error to the Validation messages
        /// </summary>
        /// <param name="ErrorDescription">Error message to add</param>
        public void AddError(string ErrorDescription) {
            // The list is created on first use so pages with no messages never allocate one.
            if (_ValidationMessageList == null) {
                _ValidationMessageList = new List<ValidationMsg>();
            }
            // The empty first argument is passed as-is; the text goes in the third argument.
            ValidationMsg msg = new ValidationMsg("", EventLogEntryType.Error, ErrorDescription);
            _ValidationMessageList.Add(msg);
        }

        /// <summary>
        /// Unlike PageBase.Validate this also flags hidden controls and does not handle Password.
        /// </summary>
        public void Validate(Control parent) {
            foreach (Control ctl in parent.Controls) {

                // Matched by exact full type name, so subclasses of these input controls are
                // skipped and only their children are searched.
                switch (ctl.GetType().ToString()) {
                    case "Common.Web.InputControls.TextBox":
                        Common.Web.InputControls.TextBox txt
                            = (Common.Web.InputControls.TextBox)ctl;
                        if (!txt.IsValidData) {
                            // Attributes.Add replaces any existing class, so a control's own CSS
                            // class is lost while it shows an error.
                            txt.Attributes.Add("class", "ControlError");
                            AddError(txt.ValidDataErrorReason);
                        }
                        else {
                            // A valid control loses its class attribute entirely, not only the
                            // error class.
                            txt.Attributes.Remove("class");
                        }
                        break;
                    case "Common.Web.InputControls.TextArea":
                        Common.Web.InputControls.TextArea textarea
                            = (Common.Web.InputControls.TextArea)ctl;
                        if (!textarea.IsValidData) {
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
                        if (!dd.IsValidData) {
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
                        if (!chkBox.IsValidData) {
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
                    // Depth-first recursion, so errors are added in control-tree order.
                    Validate(ctl);
                }
            }
        }

       
        #endregion
    }
}
