/*
 * Reads data out of SAP: long text through a Read_Text function call, an RFC table copied into a
 * DataTable, and change-document entries for a business object. GetChanges loads ChangesInfo,
 * which HasLatestChange and ChangedValue then query. GetChanges must run first, or those methods
 * see an empty list.
 */
using NLog;
using SAP.Connector;
using SAP.Middleware.Connector;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace BLayerCommon
{
	public class HelperBase
	{
        private static Logger logger = LogManager.GetCurrentClassLogger();

        public string GetText(string tdObject, string tdName, string tdId)
        {
            string txtOutput = string.Empty;
            ReadText.ReadText rt = new ReadText.ReadText();
            rt.Connection = SAPSettings.MasterConnection;

            ReadText.IBIPTEXTLNTable txtInput = new ReadText.IBIPTEXTLNTable();
            ReadText.BAPI_DOC_DRAD_KEYSTable objectLinks = new ReadText.BAPI_DOC_DRAD_KEYSTable();
            ReadText.BAPIRET2Table sfecmsgs = new ReadText.BAPIRET2Table();

            ReadText.IBIPTEXTLN txt = new ReadText.IBIPTEXTLN();
            txt.Mandt = SAPSettings.Client;
            txt.Tdobject = tdObject;
            txt.Tdname = tdName;
            txt.Tdid = tdId;

            txtInput.Add(txt);

            // One key row, built from the client and the three text identifiers, is sent. The call
            // fills the same table with text lines, which are joined with no separator while empty
            // lines are skipped. The pooled connection is then handed back through
            // Connection.ReturnConnection.
            rt.Rfc_Read_Text(ref sfecmsgs, ref objectLinks, ref txtInput);

            foreach (ReadText.IBIPTEXTLN data in txtInput)
            {
                if (!string.IsNullOrEmpty(data.Tdline))
                {
                    txtOutput += data.Tdline;
                }
            }

            Connection.ReturnConnection(rt.Connection);

            return txtOutput;
        }

        /// <summary>
        /// Builds a field descriptor with the offset and length as strings; for example, fld("A",
        /// 10, 4) gives Offset "10" and Length "4".
        /// </summary>
        public static SAPConnectorCommon.RFC_DB_FLD fld(string field, int offset, int length)
        {
            return new SAPConnectorCommon.RFC_DB_FLD() { Fieldname = field, Offset = offset.ToString(), Length = length.ToString() };
        }

        /// <summary>
        /// Creates one column per element, named from its metadata, then copies each row with
        /// GetString, so every value becomes text whatever its RFC type.
        /// </summary>
        public System.Data.DataTable GetDataTableFromRFCTable(IRfcTable myrfcTable)
        {
            DataTable myDataTable = new DataTable();

            int n = 0;
            for (n = 0; n <= myrfcTable.ElementCount - 1; n++)
            {
                RfcElementMetadata metadata = myrfcTable.GetElementMetadata(n);
                myDataTable.Columns.Add(metadata.Name);
            }

            foreach (IRfcStructure row in myrfcTable)
            {
                DataRow datarow = myDataTable.NewRow();
                for (n = 0; n <= myrfcTable.ElementCount - 1; n++)
                {
                    RfcElementMetadata metadata = myrfcTable.GetElementMetadata(n);
                        datarow[metadata.Name] = row.GetString(metadata.Name);
                }
                myDataTable.Rows.Add(datarow);
            }

            return myDataTable;
        
        }

        private List<ChangePos> changesInfo = new List<ChangePos>();

        /// <summary>
        /// On any exception, the error is logged and ChangesInfo keeps its previous contents. The
        /// overload below does the same and also passes getNewValues to ChangeDocHelper.
        /// </summary>
        public void GetChanges(string classValue, string objKey)
        {
            try
            {
                ChangesInfo = (new ChangeDocHelper(classValue, objKey, false)).GetItems();
            }
            catch (Exception ex)
            {
                logger.LogException(LogLevel.Error, ex.Message, ex);
            }
        }

        public void GetChanges(string classValue, string objKey, bool getNewValues)
        {
            try
            {
                ChangesInfo = (new ChangeDocHelper(classValue, objKey, false, getNewValues)).GetItems();
            }
            catch (Exception ex)
            {
                logger.LogException(LogLevel.Error, ex.Message, ex);
            }
        }

        public List<ChangePos> ChangesInfo
        {
            get { return changesInfo; }
            set { changesInfo = value; }
        }

        public bool HasLatestChange(string objValue, string fieldName)
        {
            // Matches entries whose TableKey equals the client followed by objValue, that are
            // flagged as the last change record, and whose FieldName equals the upper-cased field
            // name. For example, client "100" and objValue "42" match TableKey "10042".
            return ChangesInfo.FindAll(pos => pos.TableKey == SAPSettings.Client + objValue && pos.LastChangeRecord == true && pos.FieldName == fieldName.ToUpper()).Count > 0;
        }

        public string ChangedValue(string objValue, string fieldName)
        {
            // Returns OldValue from the first matching entry. When nothing matches, indexing the
            // empty list throws ArgumentOutOfRangeException, so check HasLatestChange first.
            return ChangesInfo.FindAll(pos => pos.TableKey == SAPSettings.Client + objValue && pos.LastChangeRecord == true && pos.FieldName == fieldName.ToUpper())[0].OldValue;
        }
	}
}
