/*
 * Exposes the hosting page's authentication settings to a user control by forwarding each property
 * to the ExpressApprovalPage that contains it, so the control only works on a page of that type or
 * a subclass.
 */
using System;
using System.Web;
using BLayerCommon;
using NLog;
using System.Security.Principal;

namespace Express.Common.Web.Helper
{
    /// <summary>
    /// Summary description for ExpressApprovalControl.
    /// </summary>
    public class ExpressApprovalControl : ExpressControl
    {   
       
        #region Public Properties
        public Boolean IsSSOEnabledWeb
        {
            get
            {
                // The cast throws InvalidCastException when Page is not an ExpressApprovalPage,
                // and the same holds for every property below; each read goes back to the page and
                // caches nothing.
                return ((ExpressApprovalPage) this.Page).IsSSOEnabledWeb;
            }
        }

        public SAPSettings.AuthMethod MobileAuthenticationMethod
        {
            get
            {
                return ((ExpressApprovalPage)this.Page).MobileAuthenticationMethod;
            }
        }

        public Boolean IsMobileSAPLoginTicketWinPwdMethod
        {
            get
            {
                return ((ExpressApprovalPage)this.Page).IsMobileSAPLoginTicketWinPwdMethod;
            }
        }

        public Boolean IsWebSAPLoginTicketWinPwdMethod
        {
            get
            {
                return ((ExpressApprovalPage)this.Page).IsWebSAPLoginTicketWinPwdMethod;
            }
        }

        public SAPSettings.AuthMethod WebAuthenticationMethod
        {
            get
            {
                return ((ExpressApprovalPage)this.Page).WebAuthenticationMethod;
            }
        }
        #endregion
	}
}
