/*
 * Wraps the RFC_READ_TABLE function. It sends a table name, a field list and optional WHERE lines,
 * then returns each result row as a tilde-joined string, reordered to match the requested field
 * list and ending in "~". The RFCReadUseV2 setting chooses between the ET_DATA/LINE and DATA/WA
 * result layouts.
 */
using System;
using System.Collections.Generic;
using NLog;
using SAP.Middleware.Connector;

namespace BLayerCommon
{
    public class ReadTableHelper
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        public List<String> CallReadRFCTable(String tableName, List<String> fieldNames, List<string> queryLines)
        {

            logger.Debug("Start - call RFC_READ_TABLE for table - " + tableName);

            List<String> resultData = new List<string>();
            IRfcFunction rfcReadTables = SAPSettings.GetRfcDestination.Repository.CreateFunction("RFC_READ_TABLE");
            rfcReadTables.SetValue("QUERY_TABLE", tableName);
            rfcReadTables.SetValue("DELIMITER", "~");
            rfcReadTables.SetValue("NO_DATA", String.Empty);

            IRfcTable rfcTabFields = rfcReadTables.GetTable("FIELDS");

            foreach (String m in fieldNames)
            {
                rfcTabFields.Append();
                rfcTabFields.SetValue("FIELDNAME", m);
            }

            rfcReadTables.SetValue("FIELDS", rfcTabFields);

            // Null means no OPTIONS lines are sent, so the whole table is read and callers filter
            // the rows themselves.
            if (queryLines != null)
            {
                IRfcTable rfcTabOptions = rfcReadTables.GetTable("OPTIONS");
                foreach (String m in queryLines)
                {
                    rfcTabOptions.Append();
                    rfcTabOptions.SetValue("TEXT", m);
                }
                rfcReadTables.SetValue("OPTIONS", rfcTabOptions);
            }
            rfcReadTables.Invoke(SAPSettings.GetRfcDestination);
            // The FIELDS table is read again after Invoke, because it then reflects the order the
            // server used for the columns in each row.
            foreach (IRfcStructure m in rfcReadTables.GetTable(SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.RFCReadUseV2) ? "ET_DATA" : "DATA"))
            {
                String resultLine = SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.RFCReadUseV2) ? m.GetString("LINE") : m.GetString("WA");

                string neatValue = MatchColumnRequestOrder(fieldNames, rfcReadTables.GetTable("FIELDS"), resultLine);
                resultData.Add(neatValue);
            }

            return resultData;
        }

        /// <summary>
        /// Example: requested order MANDT, FRGGR; returned FIELDS order FRGGR, MANDT; data "A1~C1".
        /// That builds {FRGGR: A1, MANDT: C1} and returns "C1~A1~". A requested name missing from
        /// FIELDS throws KeyNotFoundException, and a repeated returned name throws on Add. Values
        /// are not trimmed here.
        /// </summary>
        private String MatchColumnRequestOrder(List<String> inputColumnOrder, IRfcTable returnedColumnOrder, string data)
        {
            String[] fieldValues = data.Split('~');

            SortedList<String, String> neatList = new SortedList<string, string>();

            int i = 0;
            foreach (IRfcStructure m in returnedColumnOrder)
            {
                // add it to a sorted list to match the order of the requested columns
                neatList.Add(m.GetString("FIELDNAME"), fieldValues[i]);
                i++;
            }

            string result = string.Empty;
            foreach (String m in inputColumnOrder)
            {
                result += neatList[m] + "~";
            }
            return result;
        }
    }
}
