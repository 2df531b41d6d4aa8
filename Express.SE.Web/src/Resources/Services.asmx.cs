/*
 * Exposes three ASMX web methods: two forward directly to BLayer.CacheEngine and return its
 * boolean result, and one returns a fixed application name.
 */
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.Services;

namespace Express.SE.Web.Resources
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class Services : System.Web.Services.WebService
    {
        [WebMethod]
        public bool PeriodicRefresh(ref bool cacheAlreadyRunning)
        {
            // Because cacheAlreadyRunning is passed by ref, any value CacheEngine assigns to it is
            // sent back to the caller with the result.
            return BLayer.CacheEngine.PeriodicRefresh(ref cacheAlreadyRunning);
            
        }

        [WebMethod]
        public bool RefreshUserFilters(int userId)
        {
            return BLayer.CacheEngine.RefreshUserFilters(userId); 
        }

        [WebMethod]
        public string ApplicationName()
        {
            return "ExpressServiceEntry";
        }


    }
}
