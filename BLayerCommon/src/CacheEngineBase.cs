using System;
using System.Collections.Generic;
using System.Diagnostics;
using Common.Utility;
using NLog;

namespace BLayerCommon
{
    /// <summary>
    /// Base of the product cache engines (BLayer.CacheEngine): the load state shared by the periodic
    /// refresh, and the helpers every engine uses.
    /// </summary>
    public class CacheEngineBase : HelperBase
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Where an approval action came from; logged by name. Web is 0.
        /// </summary>
        public enum Channel { Web, WEB, Website, Mobile, MOBILE, WebService, Any }

        /// <summary>
        /// True once the first full refresh has finished.
        /// </summary>
        public static bool Loaded { get; set; }

        // Flipped at the start of each refresh; cached rows not stamped with the new value were not found.
        protected static bool FoundToggle;
        // All PO details are reloaded once a day, on the first refresh after this hour.
        protected static int ReloadAllCycleHours = 24;
        protected static int ReloadAllCycleTimeOfDay = 6;
        protected static DateTime ReloadAllLastLoad;
        // Newest user/filter change time taken into the cache, and the one found by the running refresh.
        protected static DateTime lastLoad, thisLoad;

        /// <summary>
        /// The next time a summary is due after lastRun.
        /// </summary>
        public static DateTime AddSummaryPeriod(DateTime lastRun, SummaryFrequency frequency)
        {
            switch (frequency)
            {
                case SummaryFrequency.Weekly:
                    return lastRun.AddDays(7);
                case SummaryFrequency.Monthly:
                    return lastRun.AddMonths(1);
                default:
                    return lastRun.AddDays(1);
            }
        }

        /// <summary>
        /// The label shown for an SAP unit. The appSetting UnitLabelOverrides lists "UNIT=Label" pairs
        /// separated by ';' (e.g. "ST=EA;PAK=Pack"); an unlisted unit is returned as it is.
        /// </summary>
        public static string UnitLabelOverride(string unit)
        {
            string overrides = UtilityHelper.GetAppSetting("UnitLabelOverrides");
            if (string.IsNullOrEmpty(overrides))
                return unit;
            try
            {
                foreach (string pair in overrides.Split(';'))
                {
                    string[] parts = pair.Split('=');
                    if (parts[0].Trim() == unit)
                        return parts[1].Trim();
                }
            }
            catch (Exception ex)
            {
                logger.LogException(LogLevel.Error, Resources.BLayerCommon.CacheEngineBase_UnitLabelOverride_Configuration_Error_on_UnitLabelOverrides__ + overrides, ex);
            }
            return unit;
        }

        /// <summary>
        /// Logs on to SAP with the system account of the SAP settings. An empty list means success.
        /// </summary>
        public static List<ValidationMsg> ValidateSAPConnection()
        {
            List<ValidationMsg> msgs = new List<ValidationMsg>();
            SAP.Connector.Connection connection = null;
            try
            {
                connection = SAPSettings.MasterConnection;
                connection.Open();
                connection.Close();
            }
            catch (Exception ex)
            {
                msgs.Add(new ValidationMsg("ValidateSAPConnection", EventLogEntryType.Error, Resources.BLayerCommon.CacheEngineBase_ValidateSAPConnection_An_exception_occurred___ + ex.Message));
                logger.LogException(LogLevel.Error, ex.Message, ex);
            }
            finally
            {
                SAP.Connector.Connection.ReturnConnection(connection);
            }
            return msgs;
        }
    }
}
