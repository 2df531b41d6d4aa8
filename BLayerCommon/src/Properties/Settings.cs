// Mono's settings provider does not take a connection-string setting from <connectionStrings> as
// .NET's does; this applies "BLayerCommon.Properties.Settings.ExpressConnectionString" from there.
using System.Configuration;

namespace BLayerCommon.Properties
{
    internal sealed partial class Settings
    {
        public Settings()
        {
            SettingsLoaded += (sender, e) =>
            {
                ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["BLayerCommon.Properties.Settings.ExpressConnectionString"];
                if (setting != null) this["ExpressConnectionString"] = setting.ConnectionString;
            };
        }
    }
}
