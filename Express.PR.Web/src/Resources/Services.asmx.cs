/*
 * Exposes two CacheEngine operations as ASMX web methods that forward the caller's arguments and
 * return the engine's boolean result, plus a method that reports a fixed application name.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.Services;
using BLayer;

namespace Express.PR.Web.Resources
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class Services : System.Web.Services.WebService
    {
        [WebMethodAttribute]
        public bool PeriodicRefresh(ref bool cacheAlreadyRunning)
        {
            // Because the flag is passed by reference, the value CacheEngine leaves in it is sent
            // back to the caller.
            return CacheEngine.PeriodicRefresh(ref cacheAlreadyRunning);
        }

        [WebMethodAttribute]
        public bool RefreshUserFilters(Int32 userId)
        {
            return CacheEngine.RefreshUserFilters(userId);
        }

        [WebMethodAttribute]
        public string ApplicationName()
        {
            // The name is a constant literal, not read from configuration.
            return "ExpressPR";
        }
    }
}
