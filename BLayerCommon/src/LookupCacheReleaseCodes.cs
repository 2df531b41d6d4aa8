/*
 * Keeps a static, process-wide cache of release group and release code pairs read over SAP RFC,
 * and a lazily loaded list of release indicators from a local table adapter. GetList calls
 * LoadReleaseCodes. When the ShowReleaseCombo setting is on and the cache is 12 hours old or
 * expired, that method rebuilds the table in three ordered steps: groups filtered by application,
 * then codes attached to those groups, then English descriptions filled in. Otherwise the table is
 * only created when missing, so after a normal call it holds at least the blank row BuildTable
 * inserts. Load errors are logged, not thrown to callers.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Data;

namespace BLayerCommon
{
    public class LookupCacheReleaseCodes
    {
        /// <summary>
        /// Time of the last full load that finished. Its default of DateTime.MinValue forces a load
        /// on the first call, and ExpireCache resets it to that value.
        /// </summary>
        private static DateTime _lastLoad;
        private static bool _notFound;
        /// <summary>
        /// Shared result table that BuildTable replaces wholesale. It has the columns Id,
        /// ReleaseGroup, ReleaseCode, Description and OverallRelease, and its first row is always
        /// the blank one BuildTable adds.
        /// </summary>
        private static DataTable ReleaseGrpCodeList;
        /// <summary>
        /// Filled on the first IsReleasedByIndicator call and kept from then on; ExpireCache does
        /// not clear it.
        /// </summary>
        private static AdminDS.tblReleaseIndicatorDataTable ReleaseIndicatorList;

        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        public static void LoadReleaseCodes(string applicationName)
        {
            try
            {
                if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.ShowReleaseCombo))
                {
                    // The test is "not greater", so the boundary reloads. Example: loaded at
                    // 08:00, a call at 19:00 sees 20:00 > 19:00 and keeps the cache, while a call
                    // at exactly 20:00 rebuilds it.
                    if (!(_lastLoad.AddHours(12) > DateTime.Now)) // cache for 12 hours
                    {
                        // The table is replaced before any SAP read. If a later step throws, the
                        // catch leaves the blank row plus any rows already added, and _lastLoad
                        // stays old, so the next call tries again.
                        BuildTable();

                        DataTable releaseGroups = GetListOfReleaseGroups(applicationName);
                        // Must run after the group read, because a code is kept only when its
                        // group is in releaseGroups.
                        GetListOfReleaseCodes(releaseGroups); // now have release groups and release code/desc
                        // Must run last, because it only updates Description on rows the previous
                        // step added.
                        GetReleaseCodeDescriptions(); // fill in the English description fields
                        // Stamped only after all three steps succeed.
                        _lastLoad = DateTime.Now;
                    }
                    else
                    {
                        // use cached values which is already loaded
                        if (ReleaseGrpCodeList == null)
                        {
                            BuildTable();
                        }
                    }
                }
                else
                {
                    // With the setting off, no SAP call is made, and callers get just the single
                    // blank row.
                    if (ReleaseGrpCodeList == null)
                    {
                        BuildTable();
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from any step end up here and are swallowed, so GetList still returns
                // whatever table exists.
                logger.LogException(LogLevel.Error, "An error occurred loading the release code strategies - " + ex.Message, ex);
            }
        }

        public static void ExpireCache()
        {
            // Leaves the current rows in place; the next LoadReleaseCodes call with the setting on
            // rebuilds them.
            _lastLoad = DateTime.MinValue;
        }
        
        /// <summary>
        /// Expects the table to have been built by an earlier load. It returns the flag of the
        /// first row for the group that has a non-null OverallRelease, which skips the blank row.
        /// An unknown group gives false.
        /// </summary>
        public static Boolean HasOverallRelease(String releaseGrp)
        {
            foreach (DataRow row in ReleaseGrpCodeList.Rows)
            {
                if (!row.IsNull("OverallRelease") && row["ReleaseGroup"].ToString() == releaseGrp)
                {
                    return (bool)row["OverallRelease"];
                }
            }
            return false;
        }

        private static DataTable GetListOfReleaseGroups(string applicationName)
        {
            DataTable releaseGroupDetails = new DataTable();
            releaseGroupDetails.Columns.Add("ReleaseGroup");
            releaseGroupDetails.Columns.Add("OverallRelease", typeof(bool));
            try
            {

                // The application name check runs before any RFC call. The exception is logged and
                // rethrown by the catch below, then logged again by LoadReleaseCodes.
                if (applicationName != "ExpressPO" && applicationName != "ExpressPR" && applicationName != "ExpressServiceEntry" && applicationName != "ExpressApproval")
                {
                    throw new Exception("Unknown Release Code Type");
                }

                List<string> fieldNames = new List<string>();
                fieldNames.Add("MANDT");
                fieldNames.Add("FRGGR");
                fieldNames.Add("FRGOT");
                fieldNames.Add("FRGFG");

                // No query lines are passed, so every client's rows come back, and the client is
                // filtered locally below. ReadTableHelper returns the fields in the order of
                // fieldNames, tilde-joined.
                List<string> findReleaseGroups = new ReadTableHelper().CallReadRFCTable("T16FG", fieldNames, null);

                foreach (var rfcRow in findReleaseGroups)             // FRGGR = Group, FRGOT = PR = 1, FRGFG = Release Rel. Ind 
                {
                    logger.Debug("Release Group values - " + rfcRow);

                    // Indices follow fieldNames: 0 MANDT, 1 FRGGR, 2 FRGOT, 3 FRGFG.
                    // ReadTableHelper adds a trailing "~", so the split also yields one empty last
                    // element.
                    string[] fieldValues = rfcRow.Split('~');
                    string frggr = fieldValues[1].Trim();
                    string frgfg = fieldValues[3].Trim();
                    string frgot = fieldValues[2].Trim();
                    if (fieldValues[0].Trim() == SAPSettings.Client)
                    {
                        // FRGOT by application: ExpressPR needs 1, ExpressPO 2,
                        // ExpressServiceEntry 3, and ExpressApproval accepts 1 or 2.
                        if ((applicationName == "ExpressPR" && frgot == "1") ||
                            (applicationName == "ExpressPO" && frgot == "2") ||
                            (applicationName == "ExpressServiceEntry" && frgot == "3") ||
                            (applicationName == "ExpressApproval" && (frgot == "1" || frgot == "2")))
                        {
                            // Keeps one row per group, and the first matching SAP row decides
                            // OverallRelease. Example: group A1 with FRGOT 1 and 2 under
                            // ExpressApproval yields one row. Quotes are doubled for DataTable
                            // expression syntax.
                            if (releaseGroupDetails.Select("ReleaseGroup='" + frggr.Replace("'", "''") + "'").GetLongLength(0) <= 0)
                            {
                                DataRow dr = releaseGroupDetails.NewRow();
                                dr["ReleaseGroup"] = frggr;
                                // Only "X" counts as true; blank or any other value gives false.
                                dr["OverallRelease"] = (frgfg == "X");
                                releaseGroupDetails.Rows.Add(dr);
                            }
                        }
                    }
                }
                return releaseGroupDetails;
            }
            catch (Exception ex)
            {
                logger.Error("Unable to retrieve release groups - " + ex.Message);
                throw ex;
            }
        }

        /// <summary>
        /// Builds the same group table as GetListOfReleaseGroups, but filters by client and FRGOT
        /// on the server through an RFC_READ_TABLE options clause, using the SAPConnectorCommon
        /// proxy instead of ReadTableHelper.
        /// </summary>
        private static DataTable GetListOfReleaseGroupsOld(string applicationName)
        {
            DataTable releaseGroupDetails = new DataTable();
            releaseGroupDetails.Columns.Add("ReleaseGroup");
            releaseGroupDetails.Columns.Add("OverallRelease", typeof(bool));
            try
            {
                string query;
                switch (applicationName)
                {
                    case "ExpressPO":
                        query = "FRGOT = '2'";
                        break;
                    case "ExpressPR":
                        query = "FRGOT = '1'";
                        break;
                    case "ExpressServiceEntry":
                        query = "FRGOT = '3'";
                        break;
                    case "ExpressApproval":
                        query = "FRGOT IN ('2', '1')";
                        break;
                    default:
                        throw new Exception("Unknown Release Code Type");
                }

                SAPConnectorCommon.ReadTable readFieldsMaster = new SAPConnectorCommon.ReadTable();
                readFieldsMaster.Connection = SAPSettings.MasterConnection;
                SAPConnectorCommon.RFC_DB_FLDTable fieldSelect = new SAPConnectorCommon.RFC_DB_FLDTable();
                fieldSelect.Add(CacheEngineBase.fld("FRGGR", 0, 0));
                fieldSelect.Add(CacheEngineBase.fld("FRGFG", 0, 0));
                SAPConnectorCommon.RFC_DB_OPTTable queryString = new SAPConnectorCommon.RFC_DB_OPTTable();
                queryString.Add(new SAPConnectorCommon.RFC_DB_OPT());
                // One options line joins the client and the FRGOT filter, for example "MANDT =
                // '<client>' AND FRGOT IN ('2', '1')" for ExpressApproval.
                queryString[0].Text = "MANDT = '" + SAPSettings.Client + "' AND " + query;
                SAPConnectorCommon.TAB512Table resultSet = new SAPConnectorCommon.TAB512Table();

                logger.Debug("Start - call RFC_READ_TABLE");
                readFieldsMaster.Rfc_Read_Table("~", "", "T16FG", 0, 0, ref resultSet, ref fieldSelect, ref queryString);
                logger.Debug("End - call RFC_READ_TABLE");

                // The connection is returned before the rows are parsed.
                SAP.Connector.Connection.ReturnConnection(readFieldsMaster.Connection);

                foreach (SAPConnectorCommon.TAB512 row in resultSet)
                {
                    // Only FRGGR and FRGFG were selected, so index 0 is the group and index 1 the
                    // indicator.
                    string[] fieldValues = row.Wa.Split('~');
                    string frggr = fieldValues[0].Trim();
                    string frgfg = fieldValues[1].Trim();

                    if (releaseGroupDetails.Select("ReleaseGroup='" + frggr.Replace("'", "''") + "'").GetLongLength(0) <= 0)
                    {
                        DataRow dr = releaseGroupDetails.NewRow();
                        dr["ReleaseGroup"] = frggr;
                        dr["OverallRelease"] = (frgfg == "X");
                        releaseGroupDetails.Rows.Add(dr);
                    }
                }
                return releaseGroupDetails;
            }
            catch (Exception ex)
            {
                logger.Error("Unable to retrieve release groups - " + ex.Message);
                logger.Error("Unable to retrieve release groups  - Base Exception - " + ex.GetBaseException().Message);
                logger.Error("Unable to retrieve release groups - InnerException - " + (ex.InnerException != null ? ex.InnerException.Message : String.Empty));
                logger.LogException(LogLevel.Error, "Unable to retrieve release groups", ex);

                throw ex;
            }
        }

        /// <summary>
        /// Appends one row to the shared table for each T16FC code whose client matches and whose
        /// group appears in releaseGroups; codes of other groups are dropped.
        /// </summary>
        private static void GetListOfReleaseCodes(DataTable releaseGroups)
        {
            try
            {
                List<string> fieldNames = new List<string>();
                fieldNames.Add("MANDT");
                fieldNames.Add("FRGGR");
                fieldNames.Add("FRGCO");

                List<string> findReleaseCodes = new ReadTableHelper().CallReadRFCTable("T16FC", fieldNames, null);

                foreach (var rfcRow in findReleaseCodes)
                {
                    string[] fieldValues = rfcRow.Split('~');
                    string mandt = fieldValues[0].Trim();
                    string frggr = fieldValues[1].Trim();
                    string frgco = fieldValues[2].Trim();

                    if (mandt == SAPSettings.Client)
                    {
                        foreach (DataRow row in releaseGroups.Rows)
                        {
                            // Column 0 is ReleaseGroup. The break is sound because releaseGroups
                            // holds each group only once.
                            if (row[0].ToString() == frggr)
                            {
                                DataRow dr = ReleaseGrpCodeList.NewRow();
                                // Example: group A1 with code 10 gives Id "A1|10" and a
                                // placeholder Description "A1 | 10 | " that
                                // GetReleaseCodeDescriptions later completes.
                                dr["Id"] = frggr + "|" + frgco;
                                dr["ReleaseGroup"] = frggr;
                                dr["ReleaseCode"] = frgco;
                                dr["Description"] = frggr + " | " + frgco + " | ";
                                dr["OverallRelease"] = (bool)row["OverallRelease"];
                                ReleaseGrpCodeList.Rows.Add(dr);
                                break;
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("Unable to retrieve release codes - " + ex.Message);
                throw ex;
            }
        }

        /// <summary>
        /// An instance method that reads shared static state. It returns true only when some stored
        /// ReleaseInd equals the indicator exactly. A null indicator is treated as an empty string,
        /// and quotes are doubled for the Select expression.
        /// </summary>
        public bool IsReleasedByIndicator(string indicator)
        {
            if (ReleaseIndicatorList == null)
            {
                AdminDSTableAdapters.tblReleaseIndicatorTableAdapter adapter = new AdminDSTableAdapters.tblReleaseIndicatorTableAdapter();
                ReleaseIndicatorList = adapter.GetData();
            }

            logger.Debug("IsReleasedByIndicator - checking indicator " + indicator);
            // The guard skips the enumeration when debug logging is off.
            if (logger.IsDebugEnabled)
            {
                logger.Debug("IsReleasedByIndicator - system setting indicator count - " + ReleaseIndicatorList.Count.ToString());
                foreach (AdminDS.tblReleaseIndicatorRow ind in ReleaseIndicatorList)
                {
                    logger.Debug("IsReleasedByIndicator - system setting indicator - " + ind.ReleaseInd);
                }
            }
            return ReleaseIndicatorList.Select("ReleaseInd='" + (indicator ?? String.Empty).Replace("'", "''") + "'").GetLongLength(0) > 0;
        }

        /// <summary>
        /// Reads T16FD and keeps rows for the configured client whose language starts with "E". For
        /// each kept row it overwrites Description on every cached row with the same group and
        /// code, so when several such rows match, the last one wins. It has no try of its own, so
        /// failures reach LoadReleaseCodes.
        /// </summary>
        private static void GetReleaseCodeDescriptions()
        {
            List<string> fieldNames = new List<string>();
            fieldNames.Add("MANDT");
            fieldNames.Add("SPRAS");
            fieldNames.Add("FRGGR");
            fieldNames.Add("FRGCO");
            fieldNames.Add("FRGCT");

            List<string> findReleaseDesc = new ReadTableHelper().CallReadRFCTable("T16FD", fieldNames, null);

            foreach (var rfcRow in findReleaseDesc)
            {
                string[] fieldValues = rfcRow.Split('~');
                string mandt = fieldValues[0].Trim();
                string spras = fieldValues[1].Trim();
                string frggr = fieldValues[2].Trim();
                string frgco = fieldValues[3].Trim();
                string frgct = fieldValues[4].Trim();

                if (mandt == SAPSettings.Client && spras.StartsWith("E"))
                {
                    // Note : Not all transactions have the same Release Group\Codes
                    //        The program checks that the Release Codes\Description
                    //        are setup for the R\G and R\C against the ReleaseGrpCodeList
                    //        table before updating
                    foreach (DataRow row in ReleaseGrpCodeList.Rows)
                    {
                        if (row["ReleaseGroup"].ToString() == frggr && row["ReleaseCode"].ToString() == frgco)
                        {
                            row["Description"] = frggr + " | " + frgco + " | " + frgct;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the shared table with a new one holding a single row whose fields are all null.
        /// That row shows as a blank first entry, and HasOverallRelease skips it because its flag
        /// is null.
        /// </summary>
        private static void BuildTable()
        {
            ReleaseGrpCodeList = new DataTable();
            ReleaseGrpCodeList.Columns.Add("Id");
            ReleaseGrpCodeList.Columns.Add("ReleaseGroup");
            ReleaseGrpCodeList.Columns.Add("ReleaseCode");
            ReleaseGrpCodeList.Columns.Add("Description");
            ReleaseGrpCodeList.Columns.Add("OverallRelease", typeof(bool));
            DataRow dr;
            dr = ReleaseGrpCodeList.NewRow();
            ReleaseGrpCodeList.Rows.Add(dr);
        }

        /// <summary>
        /// Returns the shared static table itself, not a copy, so a caller's changes are seen by
        /// every other caller until the next rebuild.
        /// </summary>
        public static DataTable GetList(string applicationName)
        {
            LoadReleaseCodes(applicationName);
            return ReleaseGrpCodeList;
        }
    }
}
