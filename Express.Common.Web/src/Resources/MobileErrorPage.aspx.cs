/*
 * Mobile error page that shows the message chosen by the id query parameter, which is held in
 * ErrorType.
 */
using System;
using Common.Web;
using NLog;
using System.Web;
using BLayerCommon;
using System.Web.UI;
using System.Web.UI.WebControls;
using Common.Web.Helper;
using Common.Web.Logic;
using Common.Utility;

namespace Express.Common.Web.Resources
{
    /// <summary>
    /// MobileErrorPage class.
    /// </summary>
    public partial class MobileErrorPage : PageBase
    {
        /// <summary>
        ///Page_Load method.
        /// </summary>
        protected void Page_Load(object sender, System.EventArgs e)
        {
            // A missing id makes Get return null, and the ErrorType getter turns that into an
            // empty string, so markup can compare against string.Empty without a null check.
            ErrorType = Request.QueryString.Get("id");
        }

        #region Class Variables
        private string _ErrorType = string.Empty;
        #endregion

        #region Public Properties

        /// <summary>
        /// Set ErrorType variable.
        /// </summary>
        public string ErrorType
        {
            get
            {
                if (_ErrorType == null) return string.Empty;
                return _ErrorType;
            }
            set { _ErrorType = value; }
        }
        #endregion
    }
}
