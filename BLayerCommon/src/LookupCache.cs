/*
 * Keeps, in static memory for the whole process, code-to-description lists for SAP fields, plus a
 * user table and a short-lived list of registered users. LoadAllLookupCaches starts one background
 * thread that runs RunLookupCache, which empties the caches and hands each Lookup to a loader. The
 * USER, PMTTRMS and CONDTYPE names get dedicated loaders; any other field goes through the
 * search-help RFC, either by the F4Request connector or by the NCo function API, chosen by the
 * F4CacheLookupV2 setting. The search-help and user loaders store per-field results under
 * _cacheLock, and GetLookupDesc, GetReferenceData, GetCacheTypes and F4UserList read them. A
 * reload is started when the cache is missing, older than twelve hours, or after a lookup miss.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;
using NLog;
using BLayerCommon.Resources;
using SAPConnectorCommon;
using System.Data;
using System.Threading;
using System.Web;
using System.Web.Security;
using Common.Utility;
using SAP.Middleware.Connector;
using SAP.Connector;

namespace BLayerCommon
{
    public static class LookupCache
    {
        /// <summary>
        /// Set when a load starts, not when it ends, so a failed or slow load does not cause
        /// another start within twelve hours.
        /// </summary>
        private static DateTime _lastLoad;
        /// <summary>
        /// Set by GetLookupDesc on a miss. The next LoadAllLookupCaches call then reloads
        /// everything, whatever the cache's age.
        /// </summary>
        private static bool _notFound;
        private static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Maps a field name (a Lookup's InputCodeFieldName) to a sorted list of code to
        /// description. It is replaced as a whole at each load, so readers see it fill field by
        /// field while a load runs.
        /// </summary>
        private static SortedList<string, SortedList<string, string>> _lookupCache;
        /// <summary>
        /// Columns SAPUserName, FirstName, LastName and FullName; null until first built.
        /// </summary>
        private static DataTable UsersListCache;
        /// <summary>
        /// Refreshed at most every five minutes by GetRegisterUserSystemList. The expiry time is
        /// held in HTTP application state, not here.
        /// </summary>
        private static UserProfile.tblUserDataTable RegisteredUserSystemList;
        /// <summary>
        /// Maps a field name to a table of InputCodeFieldName, Value and Description rows. It is
        /// filled only by the two search-help loaders, so USER, PMTTRMS and CONDTYPE have no entry
        /// here.
        /// </summary>
        private static SortedList<string, DataTable> F4ListCache;
        /// <summary>
        /// The Lookup list of the most recently started load, read by the background thread.
        /// </summary>
        private static BLayerCommon.Lookup[] lookupFieldsRequired;
        /// <summary>
        /// Taken whenever the caches are replaced, filled or read, so readers never enumerate a
        /// list while a loader changes it.
        /// </summary>
        private static readonly object _cacheLock = new object();
        /// <summary>
        /// 0 when idle, 1 while a load thread runs. It is switched with Interlocked so two callers
        /// cannot both start a load.
        /// </summary>
        private static int _loading;
        

        /// <summary>
        /// Returns at once; the work runs on a new thread. The age and miss checks run first, and
        /// only then does CompareExchange claim _loading, so a caller arriving during a load starts
        /// nothing. The thread's finally block puts _loading back to 0 even when RunLookupCache
        /// throws.
        /// </summary>
        public static void LoadAllLookupCaches(Lookup[] lookupFields)
        {
            //Load again if null or last load is greater than 12 hours
            if ((_lookupCache == null || _lastLoad.AddHours(12) < DateTime.Now || _notFound) && Interlocked.CompareExchange(ref _loading, 1, 0) == 0)
            {

                // Stored before the thread starts so RunLookupCache sees this call's list. A later
                // call can replace it only after _loading is back to 0.
                lookupFieldsRequired = lookupFields;

                Thread lookupCacheThread = new Thread(() => { try { RunLookupCache(); } finally { Interlocked.Exchange(ref _loading, 0); } });
                lookupCacheThread.Start();
            }
        }

        public static void ExpireCache()
        {
            // DateTime.MinValue plus twelve hours is always in the past, so the next
            // LoadAllLookupCaches call reloads. Nothing is cleared until then.
            _lastLoad = DateTime.MinValue;
        }

        /// <summary>
        /// Names of the fields loaded so far, in the cache's key order, or empty before the first
        /// load. The list is a copy, so it does not change as loading goes on.
        /// </summary>
        public static List<string> GetCacheTypes
        {
            get
            {
                List<string> ret = new List<string>();
                if (_lookupCache == null)
                {
                    return ret;
                }
                lock (_cacheLock)
                {
                    foreach (KeyValuePair<string, SortedList<string, string>> pair in _lookupCache)
                    {
                        ret.Add(pair.Key);
                    }
                }
                return ret;
            }
        }

        /// <summary>
        /// Rows follow the SortedList order of the codes. An unknown reference type gives an empty
        /// table with the two columns.
        /// </summary>
        public static DataTable GetReferenceData(string referenceType)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Value");
            dt.Columns.Add("Description");
            lock (_cacheLock)
            {
                if (_lookupCache.ContainsKey(referenceType))
                {
                    foreach (KeyValuePair<string, string> pair in _lookupCache[referenceType])
                    {
                        DataRow dr = dt.NewRow();
                        dr["Value"] = pair.Key;
                        dr["Description"] = pair.Value;
                        dt.Rows.Add(dr);
                    }
                }
            }
            return dt;
        }

        /// <summary>
        /// The timestamp and miss flag are reset before loading, and both caches are swapped for
        /// empty ones under the lock before any loader runs. The search-help loaders call Add,
        /// which would throw on a key left over from an earlier load.
        /// </summary>
        private static void RunLookupCache()
        {
            _lastLoad = DateTime.Now;
            _notFound = false;
            lock (_cacheLock)
            {
                _lookupCache = new SortedList<string, SortedList<string, string>>();
                F4ListCache = new SortedList<string, DataTable>();
            }
            // Gives every log line this thread writes during the load one shared new id, through
            // NLog's mapped diagnostics context.
            NLog.MDC.Set("LogGuid", Guid.NewGuid().ToString());
            logger.Info(Resources.BLayerCommon.LookupCache_RunLookupCache_Lookup_Cache_Start);
            //Build a full lookup table for all fields which require it
            //refreshing user lookup as well
            foreach (Lookup lookup in lookupFieldsRequired)
            {
                // The input field name selects the loader. Each loader catches and logs its own
                // errors, so a failing field does not stop the ones after it.
                if (lookup.InputCodeFieldName == "USER")
                {
                    //Specifically called to refresh users list as well
                    LoadUserCache(lookup);
                }
                else if(lookup.InputCodeFieldName == "PMTTRMS")
                {
                    LoadPaymentTermsLookups(lookup);
                }
                else if (lookup.InputCodeFieldName == "CONDTYPE")
                {
                    LoadCondTypeLookups(lookup);
                }
                else
                {
                    // The setting is read for each lookup, so it picks between the F4Request
                    // connector and the NCo function API per field.
                    if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.F4CacheLookupV2))
                    {
                        LoadLookupCacheNew(lookup);
                    }
                    else
                    {
                        LoadLookupCacheOld(lookup);
                    }
                }
            }
            logger.Info(Resources.BLayerCommon.LookupCache_RunLookupCache_Lookup_Cache_Finished__);
        }

        /// <summary>
        /// Recreates UsersListCache empty, then builds a filled copy, stored at the end, together with the USER list keyed by
        /// BNAME. When BNAME repeats, only the first row is kept. Missing name columns give empty
        /// names. The joined name is trimmed, so an empty first name and "Smith" give "Smith", not
        /// " Smith".
        /// </summary>
        private static void LoadUserCache(Lookup lookup)
        {
            try
            {
                // Resets the shared table to empty columns. The clone keeps that schema and is
                // filled outside the lock, then swapped in under the lock, so readers see either
                // the empty table or the full one.
                BuildUserTable();
                DataTable users = UsersListCache.Clone();
               
                DataTable dt = new DataTable();
                // The arguments are field BNAME, table USR02 and search help USER_ADDR, in the
                // order of GetF4Data's parameters.
                if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.F4CacheLookupV2))
                {
                    dt = GetF4DataNew("BNAME", "USR02", "USER_ADDR");
                }
                else
                {
                    dt = GetF4DataOld("BNAME", "USR02", "USER_ADDR");
                }

                SortedList<string, string> lkup = new SortedList<string, string>();

                foreach (DataRow row in dt.Rows)
                {
                    if (!lkup.ContainsKey(row["BNAME"].ToString()))
                    {
                        string first = string.Empty;
                        if (row.Table.Columns.Contains("MC_NAMEFIR"))
                        {
                            first = UtilityHelper.ProperCase(row["MC_NAMEFIR"].ToString());
                        }
                        string last = string.Empty;
                        if (row.Table.Columns.Contains("MC_NAMELAS"))
                        {
                            last = UtilityHelper.ProperCase(row["MC_NAMELAS"].ToString());
                        }
                        string name = (first + " " + last).Trim();

                        lkup.Add(row["BNAME"].ToString(), name);

                        //Add to user list as well
                        DataRow newRow = users.NewRow();
                        newRow["SAPUserName"] = row["BNAME"].ToString();
                        newRow["FirstName"] = first;
                        newRow["LastName"] = last;
                        newRow["FullName"] = name;
                        users.Rows.Add(newRow);

                    }
                }

                lock (_cacheLock)
                {
                    // Removes any earlier USER entry first, so this works even against a cache
                    // that already holds the key.
                    if (_lookupCache.ContainsKey(lookup.InputCodeFieldName))
                    {
                        _lookupCache.Remove(lookup.InputCodeFieldName);
                    }
                    _lookupCache.Add(lookup.InputCodeFieldName, lkup);
                    UsersListCache = users;
                }
            }
            catch (Exception ex)
            {
                // On failure the shared user table stays as the empty one built above, and no new
                // USER entry is stored.
                logger.LogException(LogLevel.Warn, Resources.BLayerCommon.LookupCache_LoadUserCache_An_error_occurred_loading_user_details_into_Cache____ + ex.Message, ex);
            }
        }

        /// <summary>
        /// Never returns null: the first access builds the empty table. It gains rows only after
        /// LoadUserCache runs.
        /// </summary>
        public static DataTable GetUserList
        {
            get
            {
                if (UsersListCache == null)
                {
                    BuildUserTable();
                    return UsersListCache;
                }
                else
                {
                    return UsersListCache;
                }
            }
        }

        public static UserProfile.tblUserDataTable GetRegisterUserSystemList
        {
            get
            {
                // Reloads when the list is null or when the expiry time stored in application
                // state under GetRegisterUserSystemList has passed. The null check comes first, so
                // the stored time is parsed only once a list exists. It reads HttpContext.Current.
                if (RegisteredUserSystemList == null || DateTime.Parse(HttpContext.Current.Application["GetRegisterUserSystemList"].ToString()) < DateTime.Now)
                {
                    // Remove followed by Add replaces the stored expiry with a time five minutes
                    // ahead.
                    HttpContext.Current.Application.Remove("GetRegisterUserSystemList");
                    HttpContext.Current.Application.Add("GetRegisterUserSystemList", DateTime.Now.AddMinutes(5));
                   User user = new User();
                   RegisteredUserSystemList = user.GetRegisteredUsersList();
                }
                return RegisteredUserSystemList;
            }
        }

        public static void ResetUserSystemListCache()
        {
            // The next GetRegisterUserSystemList access reloads, whatever the stored expiry.
            RegisteredUserSystemList = null;
        }

        /// <summary>
        /// Any exception from the lookup gives false, not only the user-not-found one.
        /// </summary>
        public static bool IsRegisteredUserStillInSystem(int userId)
        {
            try
            {
                GetRegisteredUser(userId);
                return true;
            }
            catch (Exception)
            {
                return false;
            }   
        }

        public static UserProfile.tblUserRow GetRegisteredUser(int userId)
        {
            // Filters with a DataTable.Select expression such as "UserId=42". The first match is
            // returned, and no match throws with the id in the message.
            DataRow[] userRow = GetRegisterUserSystemList.Select("UserId=" + userId.ToString());

            if (userRow == null || userRow.GetLongLength(0) == 0)
            {
                throw new Exception(Resources.BLayerCommon.LookupCache_GetRegisteredUser_User_Not_found___ + userId.ToString());
            }

            return (UserProfile.tblUserRow)userRow[0];
        }


        /// <summary>
        /// Before the user table exists this returns an empty three-column table. Afterwards it
        /// indexes F4ListCache directly, so a code with no entry throws KeyNotFoundException.
        /// </summary>
        public static DataTable F4UserList(string inputCode)
        {
            if (UsersListCache == null)
            {
                return BuildF4Table();
            }

            lock (_cacheLock)
            {
                return F4ListCache[inputCode];
            }
        }

        /// <summary>
        /// Schema shared by the F4ListCache tables and the empty result of F4UserList.
        /// </summary>
        private static DataTable BuildF4Table()
        {
            DataTable F4UserList = new DataTable();
            F4UserList.Columns.Add("InputCodeFieldName");
            F4UserList.Columns.Add("Value");
            F4UserList.Columns.Add("Description");
            return F4UserList;
        }

        /// <summary>
        /// Replaces UsersListCache with an empty table of four columns, dropping any rows it held.
        /// </summary>
        private static void BuildUserTable()
        {
            UsersListCache = new DataTable();
            UsersListCache.Columns.Add("SAPUserName");
            UsersListCache.Columns.Add("FirstName");
            UsersListCache.Columns.Add("LastName");
            UsersListCache.Columns.Add("FullName");
        }

        /// <summary>
        /// Asks the search-help RFC through the F4Request connector for every value (pattern "*")
        /// of the field. The connection is handed back with Connection.ReturnConnection straight
        /// after the call.
        /// </summary>
        private static void LoadLookupCacheOld(Lookup lookup)
        {
            try
            {
                logger.Debug("Call to load LoadLookupCacheOld begins for " + lookup.InputCodeFieldName);

                F4Request f4Request = new F4Request();
                f4Request.Connection = SAPSettings.MasterConnection;
                DDSHIFACETable ifaceTable = new DDSHIFACETable();
SAPConnectorCommon.DDSHRETVALTable retValTable = new SAPConnectorCommon.DDSHRETVALTable();
                DataTable F4UserList = BuildF4Table();
                
                f4Request.RHF4_RFC_FIELD_VALUE_REQUEST(null, null, null, null, null, null, null, null, null, lookup.InputCodeFieldName, ref ifaceTable, null, "*", ref retValTable, lookup.SearchHelpName, null, 0, "X", lookup.TableName, null);
                Connection.ReturnConnection(f4Request.Connection);

                if (retValTable != null && retValTable.Count > 0)
                {                   
                    SortedList<string, string> lkup = new SortedList<string, string>();

                    // The result is flat: one row per field of each record, with consecutive rows
                    // sharing a RECORDPOS. The outer loop starts a record, and the inner for
                    // advances i past every row of that position.
                    int i = 0;
                    while (i < retValTable.Count)
                    {
                        string first = string.Empty;
                        string last = string.Empty;
                        string label = string.Empty;
                        string prefix = string.Empty;
                        // With no filter field every record passes. Otherwise the flag turns true
                        // only when the filter field's value equals FilterValue.
                        bool filter = string.IsNullOrEmpty(lookup.FilterField);
                        string position = retValTable[i].RECORDPOS;
                        for (; i < retValTable.Count && retValTable[i].RECORDPOS == position; i++)
                        {
                            if (retValTable[i].FIELDNAME == lookup.DescriptionField)
                            {
                                first = retValTable[i].FIELDVAL;
                            }

                            if (retValTable[i].FIELDNAME == lookup.OutputCodeFieldName)
                            {
                                label = retValTable[i].FIELDVAL;
                            }

                            if (retValTable[i].FIELDNAME == lookup.PrefixField)
                            {
                                prefix = retValTable[i].FIELDVAL;
                            }

                            if (!filter)
                            {
                                if (retValTable[i].FIELDNAME == lookup.FilterField)
                                {
                                    if (retValTable[i].FIELDVAL == lookup.FilterValue)
                                    {
                                        filter = true;
                                    }
                                }
                            }

                            
                        }
                        
                        // The key joins prefix and code, while the F4 row keeps the bare code:
                        // prefix "10" and code "ABC" give key "10ABC" and Value "ABC". Records
                        // with an empty description or an already seen key are skipped, but an
                        // empty code is allowed here.
                        if (filter && !lkup.ContainsKey(prefix + label) && !string.IsNullOrEmpty(first))
                        {
                            lkup.Add(prefix + label, first);

                            DataRow dr = F4UserList.NewRow();
                            dr["InputCodeFieldName"] = lookup.InputCodeFieldName;
                            dr["Value"] = label;
                            dr["Description"] = first;
                            F4UserList.Rows.Add(dr);
                        }
                    }

                    // Nothing is stored for this field when the RFC returns no rows, so
                    // GetLookupDesc for it misses and sets the reload flag.
                    lock (_cacheLock)
                    {
                        _lookupCache.Add(lookup.InputCodeFieldName, lkup );
                        F4ListCache.Add(lookup.InputCodeFieldName, F4UserList);
                    }
                    logger.Debug("Call to load LoadLookupCacheOld finishes for " + lookup.InputCodeFieldName + ". Total found = " + lkup.Count.ToString());
                }
                else
                {
                    logger.Debug("Call to load LoadLookupCacheOld finishes for " + lookup.InputCodeFieldName + ". No records found");
                }
            }
            catch (Exception ex)
            {
                // Errors are logged, not rethrown, so RunLookupCache goes on with the next lookup.
                logger.LogException(LogLevel.Error, Resources.BLayerCommon.LookupCache_LoadLookupCache_LoadLookupCache_failure___ + lookup.InputCodeFieldName, ex);
            }
        }

        /// <summary>
        /// Builds the same result as LoadLookupCacheOld, but calls the RFC through the NCo
        /// repository. It groups the RETURN_TAB rows by watching RECORDPOS change rather than with
        /// an inner loop.
        /// </summary>
        private static void LoadLookupCacheNew(Lookup lookup)
        {
            try
            {
                logger.Debug("Call to load LoadLookupCacheNew begins for " + lookup.InputCodeFieldName);
                
                DataTable F4List = BuildF4Table();

                IRfcFunction function = SAPSettings.GetRfcDestination.Repository.CreateFunction("RHF4_RFC_FIELD_VALUE_REQUEST");
                function.SetValue("FIELDNAME", lookup.InputCodeFieldName);
                function.SetValue("SEARCHHELP", lookup.SearchHelpName);
                function.SetValue("STEPL", 0); 
                function.SetValue("SUPPRESS_RECORDLIST", "X");
                function.SetValue("TABNAME", lookup.TableName);
                function.Invoke(SAPSettings.GetRfcDestination);

                // Starts at 1, so a first row at RECORDPOS 1 does not close a record.
                int position = 1;
                SortedList<string, string> lkup = new SortedList<string, string>();
                string first = string.Empty;
                string prefix = string.Empty;
                string label = string.Empty;
                bool filter = string.IsNullOrEmpty(lookup.FilterField);
                IRfcTable tbl = function.GetTable("RETURN_TAB");
                


                foreach (IRfcStructure s in tbl.Concat(new IRfcStructure[] { null })) // null: the end, which closes the last record
                {
                    // A record closes when a row with another RECORDPOS or the sentinel arrives.
                    // For positions 1, 1, 2, then null, record 1 closes at the third row and
                    // record 2 at the null.
                    if (s == null || s.GetInt("RECORDPOS") != position)
                    {
                        //Check for filter and add to table
                        if (filter && !lkup.ContainsKey(prefix + label) && !String.IsNullOrEmpty(label) && !string.IsNullOrEmpty(first))
                        {
                            // Unlike the older loader, both the code and the description must be
                            // non-empty. The three values are cleared once an entry is added.
                            lkup.Add(prefix + label, first);

                            DataRow dr = F4List.NewRow();
                            dr["InputCodeFieldName"] = lookup.InputCodeFieldName;
                            dr["Value"] = label;
                            dr["Description"] = first;
                            F4List.Rows.Add(dr);
                            first = string.Empty;
                            label = string.Empty;
                            prefix = string.Empty;
                        }
                        filter = string.IsNullOrEmpty(lookup.FilterField); // the filter holds per record
                    }
                    // The sentinel only closes the last record and is never read as a field row.
                    if (s == null) break;
                    if (s.GetString("FIELDNAME") == lookup.DescriptionField)
                    {
                        first = s.GetString("FIELDVAL");
                    }

                    if (s.GetString("FIELDNAME") == lookup.OutputCodeFieldName)
                    {
                        label = s.GetString("FIELDVAL");
                    }

                    if (s.GetString("FIELDNAME") == lookup.PrefixField)
                    {
                        prefix = s.GetString("FIELDVAL");
                    }


                    if (!filter)
                    {
                        if (s.GetString("FIELDNAME") == lookup.FilterField)
                        {
                            if (s.GetString("FIELDVAL") == lookup.FilterValue)
                            {
                                filter = true;
                            }
                        }
                    }
                    
                    // Recorded after the row is read, so the next row is compared against this
                    // record's position.
                    position = s.GetInt("RECORDPOS");
                }

                lock (_cacheLock)
                {
                    // An empty result still stores an empty list for the field, unlike the older
                    // loader.
                    _lookupCache.Add(lookup.InputCodeFieldName, lkup);
                    F4ListCache.Add(lookup.InputCodeFieldName, F4List);
                }
                logger.Debug("Call to load LoadLookupCacheNew finishes for " + lookup.InputCodeFieldName + ". Total found = " + lkup.Count.ToString());
            }
            catch (Exception ex)
            {
                logger.LogException(LogLevel.Error, Resources.BLayerCommon.LookupCache_LoadLookupCache_LoadLookupCache_failure___ + lookup.InputCodeFieldName, ex);
            }
        }

        /// <summary>
        /// Tries the code as given, then the form SAPHelper.RemoveConversionExit returns for it. An
        /// empty code or a cache not yet created returns empty without flagging anything. Any other
        /// miss, of the field or of the code, sets _notFound so the next LoadAllLookupCaches
        /// reloads.
        /// </summary>
        public static string GetLookupDesc(string FieldName, string LookupCode)
        {
            if (String.IsNullOrEmpty(LookupCode))
            {
                return string.Empty;
            }

            if (_lookupCache == null)
            {
                return string.Empty;
            }

            lock (_cacheLock)
            {
                if (_lookupCache.ContainsKey(FieldName))
                {                
                    if (_lookupCache[FieldName].ContainsKey(LookupCode))
                    {
                        return _lookupCache[FieldName][LookupCode];
                    }
                    if (_lookupCache[FieldName].ContainsKey(SAPHelper.RemoveConversionExit(LookupCode)))
                    {
                        return _lookupCache[FieldName][SAPHelper.RemoveConversionExit(LookupCode)];   
                    }
                }
            }
            _notFound = true;
            return string.Empty;
        }

        /// <summary>
        /// Returns the search-help result as a table with one column per field name of the first
        /// record and one row per record. Fields of later records that are not among those columns
        /// are dropped, and errors are logged and rethrown.
        /// </summary>
        public static DataTable GetF4DataOld(string inputCodeFieldName, string tableName, string searchHelpName)
        {
            try
            {
                F4Request f4Request = new F4Request();
                f4Request.Connection = SAPSettings.MasterConnection;
                DDSHIFACETable ifaceTable = new DDSHIFACETable();
                SAPConnectorCommon.DDSHRETVALTable retValTable = new SAPConnectorCommon.DDSHRETVALTable();

                DataTable dt = new DataTable();


                logger.Debug("Start - GetF4Data for table - " + tableName);

                logger.Debug("Start call to RHF4_RFC_FIELD_VALUE_REQUEST - " + tableName);

                f4Request.RHF4_RFC_FIELD_VALUE_REQUEST(null, null, null, null, null, null, null, null, null, inputCodeFieldName, ref ifaceTable, null, "*", ref retValTable, searchHelpName, null, 0, "X", tableName, null);
                Connection.ReturnConnection(f4Request.Connection);
                logger.Debug("End call to RHF4_RFC_FIELD_VALUE_REQUEST - " + tableName);

                logger.Debug("RHF4_RFC_FIELD_VALUE_REQUEST - " + tableName + " returns rows count  - " + (retValTable == null ? 0 : retValTable.Count));

                if (retValTable != null && retValTable.Count > 0)
                {
                    //Create columns in the table
                    string position = retValTable[0].RECORDPOS;
                    int i = 0;
                    // Columns come only from the rows sharing the first RECORDPOS.
                    while (i < retValTable.Count && retValTable[i].RECORDPOS == position)
                    {
                        dt.Columns.Add(retValTable[i].FIELDNAME);
                        logger.Debug("Added column " + retValTable[i].FIELDNAME + " for F4 data table " + tableName);
                        i++;
                    }
                    
                    DataColumnCollection columns = dt.Columns;
                    //Insert all the rows            
                    i = 0;
                    // Same grouping as LoadLookupCacheOld: the inner for consumes one record's
                    // rows and fills one DataRow.
                    while(i < retValTable.Count)
                    {
                        DataRow dr = dt.NewRow();
                        position = retValTable[i].RECORDPOS;
                        int x = 0;
                        for (; i < retValTable.Count && retValTable[i].RECORDPOS == position; i++)
                        {
                            if (columns.Contains(retValTable[i].FIELDNAME))
                            {
                                dr[retValTable[i].FIELDNAME] = retValTable[i].FIELDVAL;
                            }
                            x++;
                        }
                        dt.Rows.Add(dr);
                    }
                }
                logger.Debug("GetF4Data for table - " + tableName + " returned " + dt.Rows.Count.ToString());
                logger.Debug("End - GetF4Data for table - " + tableName);
                return dt;
            }
            catch (Exception ex)
            {
                logger.LogException(LogLevel.Error, ex.Message, ex);
                throw ex;
            }
        }

        /// <summary>
        /// NCo counterpart of GetF4DataOld with the same table shape. Rows are buffered in list
        /// until RECORDPOS changes, then turned into one DataRow.
        /// </summary>
        public static DataTable GetF4DataNew(string inputCodeFieldName, string tableName, string searchHelpName)
        {
            try
            {
                DataTable dt = new DataTable();

                IRfcFunction function = SAPSettings.GetRfcDestination.Repository.CreateFunction("RHF4_RFC_FIELD_VALUE_REQUEST");
                function.SetValue("FIELDNAME", inputCodeFieldName);
                function.SetValue("SEARCHHELP", searchHelpName);
                function.SetValue("STEPL", 0);
                function.SetValue("SUPPRESS_RECORDLIST", "X");
                function.SetValue("TABNAME", tableName);
                function.Invoke(SAPSettings.GetRfcDestination);

                int position = 1;
                List<IRfcStructure> list = new List<IRfcStructure>();
                IRfcTable tbl = function.GetTable("RETURN_TAB");
                foreach (IRfcStructure s in tbl.Concat(new IRfcStructure[] { null })) // null: the end, which closes the last record
                {
                    
                    // At the sentinel a record is closed only if rows are buffered; otherwise a
                    // change of RECORDPOS closes it. For positions 1, 1, 2, 2, the third row
                    // flushes record 1 and creates columns from its two field names, and the
                    // sentinel flushes record 2.
                    if (s == null ? list.Count > 0 : s.GetInt("RECORDPOS") != position)
                    {
                        DataRow dr = null;
                                          
                        // position still holds the closed record's RECORDPOS, so columns are
                        // created only when record 1 is flushed.
                        if (position == 1)
                        {
                            //This is the 1st record, so create columns
                            foreach (IRfcStructure col in list)
                            {
                                                                
                                dt.Columns.Add(col.GetString("FIELDNAME"));
                                logger.Debug("Added column " + col.GetString("FIELDNAME") + " for F4 data table " + tableName);
                            }
                        }
                        //Row ready so add it
                        dr = dt.NewRow();
                        foreach (IRfcStructure line in list)
                        {
                            if (dt.Columns.Contains(line.GetString("FIELDNAME")))
                            {
                                dr[line.GetString("FIELDNAME")] = line.GetString("FIELDVAL");
                               
                            }
                        }
                        dt.Rows.Add(dr);
                        // A new list starts the next record.
                        list = new List<IRfcStructure>();
                    }
                    if (s == null) break;
                    list.Add(s);
                    position = s.GetInt("RECORDPOS");
                }

                return dt;
            }
            catch (Exception ex)
            {
                logger.LogException(LogLevel.Error, ex.Message, ex);
                throw ex;
            }
        }

		#region new functions
        /// <summary>
        /// Reads table TVZBT with ReadTableHelper. Each row is one '~'-joined string whose parts
        /// are read by the position of the requested fields: client, language, term code, text.
        /// </summary>
        private static void LoadPaymentTermsLookups(Lookup lookup)
        {
            try
            {
                List<string> fields = new List<string>();
                fields.Add("MANDT");
                fields.Add("SPRAS");
                fields.Add("ZTERM");
                fields.Add("VTEXT");
                List<string> rows = new ReadTableHelper().CallReadRFCTable("TVZBT", fields, null);
                SortedList<string, string> lkup = new SortedList<string, string>();
                foreach (string row in rows)
                {
                    logger.Debug("LoadPaymentTerms values - " + row);
                    string[] retValues = row.Split('~');
                    //Check client and language
                    string zTerm = retValues[2].ToString();
                    string vText = retValues[3].ToString();
                    string lang = retValues[1].ToString();
                    // Keeps only rows of the configured client whose language starts with E, and
                    // the first text per term code wins.
                    if ((retValues[0].ToString() == SAPSettings.Client) && (lang.StartsWith("E")))
                    {
                        if (!(lkup.ContainsKey(zTerm)))
                        {
                            lkup.Add(zTerm, vText);
                        }
                    }
                }
                // Add throws if the field name is already a key. The catch then logs it and the
                // earlier list stays.
                _lookupCache.Add(lookup.InputCodeFieldName, lkup);
            }
            catch (Exception ex)
            {
                logger.Error("Unable to retrieve LoadPaymentTermsLookups data - " + ex.Message);
            }
        }

        /// <summary>
        /// Reads condition type codes and texts from T685T, with a where option limiting rows to
        /// application V and language E. The first text per code is kept.
        /// </summary>
        private static void LoadCondTypeLookups(Lookup lookup)
        {
            try
            {
                logger.Debug("Call to load LoadCondTypeLookups begins");
                List<string> fields = new List<string>();
                fields.Add("KSCHL");
                fields.Add("VTEXT");
                List<string> filters = new List<string>();
                filters.Add("KAPPL = 'V' AND SPRAS = 'E'");
                List<string> rows = new ReadTableHelper().CallReadRFCTable("T685T", fields, filters);
                SortedList<string, string> lkup = new SortedList<string, string>();
                foreach (string row in rows)
                {
                    logger.Debug("Cond Type values - " + row);
                    string[] retValues = row.Split('~');
                    // Part 0 is the code and part 1 the text, in the order the fields were
                    // requested.
                    string value = retValues[0].ToString();
                    string desc = retValues[1].ToString();
                    if (!(lkup.ContainsKey(value)))
                    {
                        lkup.Add(value, desc);
                    }
                }
                _lookupCache.Add(lookup.InputCodeFieldName, lkup);
                logger.Debug("Call to load LoadCondTypeLookups ends. Total list found = " + lkup.Count.ToString());
            }
            catch (Exception ex)
            {
                logger.Error("Unable to retrieve Cond Type data - " + ex.Message);
            }
        }

		#endregion

        /// <summary>
        /// The description field of the first row of the SAP table the query (an RFC_READ_TABLE
        /// option) selects; empty when none does.
        /// </summary>
        public static string GetRealTimeDataText(string inputQuery, string tableName, string descriptionField)
        {
            try
            {
                // Returns at the first row, taking the trimmed part before its first '~'. Failures
                // are logged as warnings and also give empty.
                foreach (string row in new ReadTableHelper().CallReadRFCTable(tableName, new List<string> { descriptionField }, new List<string> { inputQuery }))
                {
                    return row.Split('~')[0].Trim();
                }
                return string.Empty;
            }
            catch (Exception ex)
            {
                logger.Warn("Unable to retrieve GetRealTimeDataText data for table - " + tableName + ". Query = '" + inputQuery + "'. " + ex.Message);
                return string.Empty;
            } 
        }
    }
}
