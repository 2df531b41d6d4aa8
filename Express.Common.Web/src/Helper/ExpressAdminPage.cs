using System;
using BLayerCommon;
using Common.Utility;
using NLog;

namespace Express.Common.Web.Helper
{
    /// <summary>
    /// Summary description for ExpressAdminPage.
    /// </summary>
    public class ExpressAdminPage : ExpressPage
    {
        #region Class Variables
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        #endregion

        #region Protected Methods
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            //user is attempting to access the Admin area
            //but is not the current admin - exit
            if (UserSession.UserDetails.RoleId != UserRolePermissionEnum.Admin)//admin
            {
                logger.Error(ExpressSuite.ExpressAdminPage_OnLoad_You_do_not_have_access_to_the_administration_area);
                Response.Redirect(AppPath + "Resources/ErrorPage.aspx?id=admin");
                return;
            }
        }
        #endregion
    }
}
