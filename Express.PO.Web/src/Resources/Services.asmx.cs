using System;
using System.Web.Services;
using BLayer;

namespace Express.PO.Web
{
    /// <summary>
    /// The site's own service, which ServiceHelper (BLayerCommon) calls: the name of the application and
    /// the PO cache engine's refreshes, as in the other applications' Services.asmx.
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    public class Services : WebService
    {
        [WebMethod]
        public bool PeriodicRefresh(ref bool cacheAlreadyRunning)
        {
            return CacheEngine.PeriodicRefresh(ref cacheAlreadyRunning);
        }

        [WebMethod]
        public bool RefreshUserFilters(Int32 userId)
        {
            return CacheEngine.RefreshUserFilters(userId);
        }

        [WebMethod]
        public string ApplicationName()
        {
            return "ExpressPO";
        }
    }
}
