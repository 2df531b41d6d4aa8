namespace Web.Resources
{
    using System.Web;
    using System.Web.Services;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using BLayer;

    /// <summary>
    /// Web service class
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class Services : System.Web.Services.WebService
    {
        /// <summary>
        /// Performs the periodic refresh.
        /// </summary>
        /// <returns>bool value</returns>
        [WebMethod]
        public bool PeriodicRefresh(ref bool cacheAlreadyRunning)
        {
            // cacheAlreadyRunning is a ref parameter, so the caller learns whether a refresh was
            // already in progress.
            return CacheEngine.PeriodicRefresh(ref cacheAlreadyRunning);
        }

        /// <summary>
        /// return the name of the application
        /// </summary>
        /// <returns>string value</returns>
        [WebMethod]
        public string ApplicationName()
        {
            // A fixed name that identifies this application to callers of the service.
            return "ExpressRelease";
        }
    }
}
