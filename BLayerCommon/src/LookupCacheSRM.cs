/*
 * Caches SAP SRM value-help lists (purchasing groups, purchasing organisations, currencies and
 * three process-type lists) as nested sorted lists, keyed first by cache name and then by code.
 * LoadAllF4Caches starts a background thread that rebuilds every list when the cache is absent,
 * more than 12 hours old, or a lookup has missed. GetLookupDesc reads whatever has loaded so far.
 * Each loader adds its list only after its RFC call and row copy succeed, so a failed loader
 * leaves its name absent, and lookups on that name return empty.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using SAP.Middleware.Connector;
using SAPConnectorCommon;
using Common.Utility;
using NLog;

namespace BLayerCommon
{
    public static class LookupCacheSRM
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        private static DateTime _lastLoad;
        private static Boolean _notFound;

        /// <summary>
        /// The outer key is a cache name such as "PURCHGROUP" or "CURRENCY"; the inner list maps a
        /// code to its text.
        /// </summary>
        private static SortedList<String, SortedList<String, String>> F4SRMListCache;

        public static void LoadAllF4Caches()
        {
            // reloads on a background thread when the cache is missing, older than 12 hours or a lookup was not found
            if (F4SRMListCache == null || _lastLoad.AddHours(12) < DateTime.Now || _notFound)
            {
                // The method returns at once without waiting, so callers may read an empty or
                // partly filled cache while the thread runs.
                System.Threading.Thread t = new System.Threading.Thread(RunLookupCache);
                t.Start();
            }
        }

        public static void ExpireCache()
        {
            _lastLoad = DateTime.MinValue;
        }

        private static void RunLookupCache()
        {
            // The timestamp and miss flag are reset when loading starts, so further
            // LoadAllF4Caches calls do not start another thread until 12 hours pass or a new miss
            // is recorded.
            _lastLoad = DateTime.Now;
            _notFound = false;

            // A new empty instance is published before any RFC call, and the loaders below add to
            // it while readers may already be using it.
            F4SRMListCache = new SortedList<string, SortedList<string, string>>();

            logger.Info("Loading SRM Lookup values - started");

            LoadPurchLookupCache("PURCHGROUP", "BBP_HELP_VALUE_PURCH_GROUP");
            LoadPurchLookupCache("PURCHORG", "BBP_HELP_VALUE_PURCH_ORG");
            LoadCurrencyLookup();
            // The object type is passed unchanged as OBJECT_TYPE; each call stores its result
            // under the given cache name.
            LoadProcessType("PO-PROCESSTYPE", "BUS2201");
            LoadProcessType("SC-PROCESSTYPE", "BUS2121");
            LoadProcessType("CONTRACT-PROCESSTYPE", "BUS2000113");

            logger.Info("Loading SRM Lookup values - ended");
        }

        private static void LoadProcessType(string inputname, string objecttype)
        {
            try
            {
                SortedList<String, String> sl = new SortedList<String, String>();

                // call function to get process type help values
                IRfcFunction func1 = SAPSettings.GetRfcDestination.Repository.CreateFunction("BBP_CM_F4_PROC_TYPE");
                func1.SetValue("OBJECT_TYPE", objecttype);
                func1.Invoke(SAPSettings.GetRfcDestination);

                IRfcTable codeList = func1.GetTable("HELP_VALUES");

                foreach (IRfcStructure iRow in codeList)
                {
                    // SortedList.Add throws on a duplicate code, which sends the whole list to the
                    // catch, so that name is never cached.
                    sl.Add(iRow.GetString("PROCESS_TYPE"), iRow.GetString("PROC_TYPE_TEXT"));
                }

                F4SRMListCache.Add(inputname, sl);
                return;

            }
            catch (Exception ex)
            {
                logger.LogException(LogLevel.Error, "Error getting process type values", ex);
            }

        }

        private static void LoadPurchLookupCache(string inputname, string functionname)
        {
            try
            {
                SortedList<String, String> sl = new SortedList<String, String>();

                // call function to get help values
                IRfcFunction func1 = SAPSettings.GetRfcDestination.Repository.CreateFunction(functionname);
                // DIALOG is sent as an empty string to both purchasing help functions.
                func1.SetValue("DIALOG", String.Empty);
                func1.Invoke(SAPSettings.GetRfcDestination);

                IRfcTable codeList = func1.GetTable("HELP_VALUES");
                foreach (IRfcStructure iRow in codeList)
                {
                    sl.Add(iRow.GetString("OBJID"), iRow.GetString("STEXT"));
                }

                F4SRMListCache.Add(inputname, sl);
                return;

            }
            catch (Exception ex)
            {
                logger.LogException(LogLevel.Error, "Error getting Purch  SRM values", ex);
            }

        }

        private static void LoadCurrencyLookup()
        {
            try
            {
                SortedList<String, String> sl = new SortedList<String, String>();

                // call function to get currencies
                IRfcFunction func1 = SAPSettings.GetRfcDestination.Repository.CreateFunction("BBP_CM_F4_CURRENCIES");
                func1.Invoke(SAPSettings.GetRfcDestination);

                IRfcTable codeList = func1.GetTable("ET_CURRENCIES");
                foreach (IRfcStructure iRow in codeList)
                {
                    sl.Add(iRow.GetString("CURRENCY"), iRow.GetString("CURRENCY_TEXT"));
                }

                F4SRMListCache.Add("CURRENCY", sl);
                return;

            }
            catch (Exception ex)
            {
                logger.LogException(LogLevel.Error, "Error getting Purch  SRM values", ex);
            }

        }

        /// <summary>
        /// Tries the code with SAPHelper.RemoveConversionExit applied first, then the raw code. An
        /// unknown FieldName throws KeyNotFoundException, which is logged and gives empty without
        /// setting _notFound. Only a miss inside a known list sets _notFound, which makes the next
        /// LoadAllF4Caches call reload everything.
        /// </summary>
        public static String GetLookupDesc(String FieldName, String LookupCode)
        {
            // WARNING: this code MAY NOT just pass any value to the method. It must know the Cache name and pass the correct cache name and lookup code.
            // it finds the value in the cache and returns a lookup description for a column. When there is no cache or the cache does not contain a desc for the lookupcode, it returns empty.

            try
            {
                if (String.IsNullOrEmpty(LookupCode))
                    return String.Empty;

                if (F4SRMListCache == null)
                {
                    return String.Empty;
                }

                if (F4SRMListCache[FieldName].ContainsKey(SAPHelper.RemoveConversionExit(LookupCode)))
                    return F4SRMListCache[FieldName][SAPHelper.RemoveConversionExit(LookupCode)];

                if (F4SRMListCache[FieldName].ContainsKey(LookupCode))
                    return F4SRMListCache[FieldName][LookupCode];

                _notFound = true;
                return String.Empty;

            }
            catch (Exception e)
            {
                logger.WarnException("Unable to retrieve lookup desc. Field: " + FieldName + ", LookupCode:" + LookupCode, e);
                return String.Empty;
            }
        }

    }


}
