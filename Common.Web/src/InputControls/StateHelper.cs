/*
 * Keeps an input control's value in the page's PageStore so that it survives requests where posted
 * data should not be applied. The helper hooks the control's Init to restore any saved value. It
 * relies on the control calling ControlIsPreRendering and then ControlIsRendering, and on the
 * control routing its view state through WrapViewState and UnwrapViewState. WrapViewState saves
 * the current value and marks the state as input-based; UnwrapViewState reads that mark back, and
 * IgnorePostData combines both to say when the saved value should win over posted data.
 */
namespace Common.Web.InputControls
{
    using Common.Web.Storage;
    using System.Collections;
    using System.Web.UI;

    public class StateHelper
    {
        private IStateHelpedControl control;
        private PageStore pageStore;
        private bool thisControlPostingBack;

        public StateHelper(IStateHelpedControl control)
        {
            this.control = control;
            this.control.WebControl.Init += new System.EventHandler(this.WebControl_Init);

        }

        void WebControl_Init(object sender, System.EventArgs e)
        {
            // The page must be a BaseWebFrameworkPage, and pageStore stays null until this runs,
            // so the saved-value members work only after Init.
            BaseWebFrameworkPage page = (BaseWebFrameworkPage)control.WebControl.Page;
            pageStore = page.PageStore;
            if (SavedValueSet)
            {
                control.LoadValue(SavedValue);
            }
        }

        private bool ThisControlWasRendered
        {
            // A missing entry counts as not rendered.
            get { return pageStore[this.control.WebControl, "_ThisControlWasRendered"] != null && (bool)pageStore[this.control.WebControl, "_ThisControlWasRendered"]; }
            set { pageStore[this.control.WebControl, "_ThisControlWasRendered"] = value; }
        }

        /// <summary>
        /// True only when a saved value exists and either the request is not a post back, the
        /// control did not render last time, or its loaded view state lacked the input mark.
        /// </summary>
        public bool IgnorePostData
        {
            get
            {
                return ((!control.WebControl.Page.IsPostBack
                    || !ThisControlWasRendered
                    || !thisControlPostingBack)
                    && SavedValueSet);
            }
        }

        internal bool SavedValueSet
        {
            get {
                // A control whose SaveValue returns null is treated as having nothing saved.
                return this.SavedValue != null; 
            }
        }

        internal object SavedValue
        {
            get { return pageStore[PageStore.GetBaseKeyForControl(control.WebControl)]; }
            set { pageStore[PageStore.GetBaseKeyForControl(control.WebControl)] = value; }
        }

        public void ControlIsPreRendering()
        {
            // indicate that we haven't rendered yet
            ThisControlWasRendered = false;
        }

        public void ControlIsRendering()
        {
            // record whether we rendered every time we do - we only care about the last one
            ThisControlWasRendered = true;
        }

        public object UnwrapViewState(object savedState)
        {
            // if this is called for controls/pages which are NOT posting back, savedState is null. We must flag this explicitly as non-input based state loading.
            IDictionary realState = (IDictionary)savedState;

            if (realState == null || realState["input"] == null || !(bool)realState["input"])
            {
                thisControlPostingBack = false;
            }
            else
            {
                thisControlPostingBack = true;
            }

            // Returns the inner state the control stored, or null when no state was loaded.
            return realState == null ? null : realState["real"];
        }

        public object WrapViewState(object savedState)
        {
            // The value is captured while view state is being saved, so it reflects the control
            // late in the request.
            SavedValue = control.SaveValue();
            Hashtable result = new Hashtable();
            result["real"] = savedState;
            result["input"] = true;

            return result;
        }
    }
}
