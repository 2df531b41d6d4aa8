using System.Web;
using System.Web.Mail;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Common.Utility;
using System.Collections.Generic;
using Common.Web.Storage;

namespace Common.Web {
    /// <summary>
    /// Every member of this control casts Page to PageBase, so the control only works when hosted
    /// on a PageBase page; any other host throws InvalidCastException on first use.
    /// </summary>
    public abstract class BaseControl : System.Web.UI.UserControl {

        /// <summary>
        /// Returns the page's store, so a control and its page share one state table keyed by each
        /// control's ClientID.
        /// </summary>
        public PageStore PageStore {
            get {
                // This will delegate to the current web page
                return ((PageBase)Page).PageStore;
            }
        }

        #region ValidationMessages
        /// <summary>
        /// Validates all child controls on a given parent
        /// </summary>
        /// <param name="control">Parent control of the controls to be validated</param>
        public void Validate(Control control) {
            // This will delegate to the current web page
            ((PageBase)Page).Validate(control);
        }

        /// <summary>
        /// Checks for any validation errors
        /// </summary>
        public bool HasValidationMessages {
            // False both when no list exists yet and when the list is empty.
            get {
                // This will delegate to the current web page
                return ((PageBase)Page).HasValidationMessages;
            }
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
            HtmlGenericControl ctl,
            List<ValidationMsg> msg,
            string successMessage) {
            // This will delegate to the current web page
            ((PageBase)Page).WriteValidationMsg(ctl, msg, successMessage);
        }

        /// <summary>
        /// Writes Validation messages in the following order:
        /// Error Messages -> Warning Messages -> success message
        /// Triggered is an error message exists.  Uses result 
        /// of validation processing to determine what prints.
        /// This does not remove data from messages
        /// </summary>
        /// <param name="ctl">control to write the message to
        /// The control can either be a span, label or div.</param>
        /// <param name="successMessage">Message to be displayed if there are 
        /// no messages in the ValidationMessages collection.</param>
        public void WriteValidationMsg(HtmlGenericControl ctl, string successMessage) {
            // Passes the page's list, which can be null; the overload treats null like an empty
            // list and shows only the success message.
            WriteValidationMsg(ctl, ((PageBase)Page).ValidationMessages, successMessage);
        }

        /// <summary>
        /// This is here so that mobile browsing of the website works
        /// Adds an error to be viewed later
        /// </summary>
        /// <param name="ErrorDescription"></param>
        public void AddError(string ErrorDescription) {
            ((PageBase)Page).AddError(ErrorDescription);
        }

        /// <summary>
        /// Allows retrieval and setting of the current 
        /// ValidationMessages collection.  Use this instead of 
        /// creating a local instance of the ValidationMessages
        /// object so that all Validation messages are managed 
        /// by the same object on the page.
        /// </summary>
        public List<ValidationMsg> ValidationMessages {
            // Returns null until the page's first AddError, AddWarning or assignment, so callers
            // must null-check before iterating.
            get {
                // This will delegate to the current web page
                return ((PageBase)Page).ValidationMessages;
            }
            // Assigning replaces the page's list for every control on the page, and null clears
            // it.
            set {
                // This will delegate to the current web page
                ((PageBase)Page).ValidationMessages = value;
            }
        }
        #endregion
        /// <summary>
        /// Resolves through PageBase to the master page, so it throws unless the page's master
        /// derives from MasterBase.
        /// </summary>
        public string AppPath {

            get {
                return ((PageBase)Page).AppPath;
            }
        }

        /// <summary>
        /// True whenever "mobile" appears in the path or query in any letter case, including in a
        /// query value.
        /// </summary>
        public bool IsMobilePage {
            get {
                return ((PageBase)Page).IsMobilePage;
            }
        }
    }

}
