using System;
using System.Collections.Generic;
using System.Linq;
using NLog;

namespace BLayerCommon
{
    /// <summary>
    /// A time zone as stored in tblUser.TimeZone: StdName is the system's id of the zone.
    /// </summary>
    public class TimeZoneInfo
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        private TimeZoneInfo(System.TimeZoneInfo zone)
        {
            StdName = zone.Id;
            DisplayName = zone.DisplayName;
        }

        public string StdName { get; private set; }
        public string DisplayName { get; private set; }

        public static TimeZoneInfo LocalTimeZone
        {
            get { return new TimeZoneInfo(System.TimeZoneInfo.Local); }
        }

        /// <summary>
        /// All zones of the system, the local one included.
        /// </summary>
        public static List<TimeZoneInfo> ZoneList()
        {
            List<TimeZoneInfo> zones = System.TimeZoneInfo.GetSystemTimeZones().Select(z => new TimeZoneInfo(z)).ToList();
            if (!zones.Exists(z => z.StdName == System.TimeZoneInfo.Local.Id))
                zones.Insert(0, LocalTimeZone);
            return zones;
        }

        /// <summary>
        /// The current time in the given zone. An unknown zone is logged and gives the local time.
        /// </summary>
        public static DateTime GetTzFromLocalTime(string stdName)
        {
            try
            {
                return System.TimeZoneInfo.ConvertTime(DateTime.Now, System.TimeZoneInfo.FindSystemTimeZoneById(stdName));
            }
            catch (Exception ex)
            {
                logger.LogException(LogLevel.Error, Resources.BLayerCommon.TimeZoneInfo_GetTzFromLocalTime_Error_getting_time_from_timezone___ + stdName, ex);
                return DateTime.Now;
            }
        }
    }
}
