/*
 * Reads SAP change documents for one object class and object key through RFC_READ_TABLE and turns
 * them into ChangePos items. The queries run during construction. Populate fetches the CDHDR
 * headers through GetChangeHeaders and then the CDPOS rows. When the four-argument constructor
 * gets getNewValue true, it also runs PopulateNewValues, a second CDPOS read that returns
 * VALUE_NEW. The invoked function objects stay in fields, so GetItems later parses their DATA
 * tables. It joins each position to its header's user name and, when new values were requested, to
 * its VALUE_NEW through GetItemNewValue. Every returned row is a '|'-delimited WA string that is
 * parsed by column position.
 */
using System;
using System.Collections.Generic;
using System.Text;
using SAP.Middleware.Connector;

namespace BLayerCommon
{
    public class ChangeDocHelper
    {
        static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Used in the WHERE text of all three table reads, together with objKey below.
        /// </summary>
        string objClass;
        string objKey;
        bool UpdatesOnly;
        bool GetNewValue;
        /// <summary>
        /// Change number of the last CDHDR row read. It stays empty until a header read returns
        /// rows, and it is compared with each header and position to set LastChangeRecord.
        /// </summary>
        private string MaxChangeNumber = string.Empty;
        /// <summary>
        /// These function objects are kept after Invoke so GetItems and GetItemNewValue can read
        /// their DATA tables later. ReadTableFuncNewVal stays null unless the four-argument
        /// constructor ran with getNewValue true.
        /// </summary>
        IRfcFunction ReadTableFunc;
        IRfcFunction ReadTableFuncNewVal;
        IRfcFunction ReadHeaderTableFunc;

        /// <summary>
        /// Holds the headers from the latest GetChangeHeaders call. GetItems looks up each
        /// position's SAP user name here.
        /// </summary>
        List<ChangeHdr> ChangeHeaderList;

        /// <summary>
        /// GetNewValue stays false in this form, so the new-value query never runs and GetItems
        /// leaves NewValue null on every item.
        /// </summary>
        public ChangeDocHelper(string objClassValue, string objKeyValue, bool updatesOnly) {
            this.objClass = objClassValue;
            this.objKey = objKeyValue;
            this.UpdatesOnly = updatesOnly;
            this.Populate();
        }

        public ChangeDocHelper(string objClassValue, string objKeyValue, bool updatesOnly, bool getNewValue)
        {
            this.objClass = objClassValue;
            this.objKey = objKeyValue;
            this.UpdatesOnly = updatesOnly;
            this.GetNewValue = getNewValue;
            this.Populate();
            if (this.GetNewValue)
            {
                // PopulateNewValues reads the headers a second time, so ChangeHeaderList and
                // MaxChangeNumber are replaced by that later read.
                this.PopulateNewValues();                
            }
            
        }

        /// <summary>
        /// Escapes a value for use inside a quoted literal of a selection option.
        /// </summary>
        private static string EscapeSapLiteral(string value)
        {
            // Doubling each single quote stops a value from closing the quoted literal early: AB'C
            // becomes AB''C. A null value comes back as null.
            return value == null ? value : value.Replace("'", "''");
        }

        private void Populate()
        {
          
            logger.Debug("Start - get CDPOS details - " + this.objKey);            
            // Headers are read before positions because GetItems needs them for the user name
            // lookup.
            ChangeHeaderList = GetChangeHeaders();
            
            //Get CDPOS record for Current.
            //*******************************
            this.ReadTableFunc = SAPSettings.GetRfcDestination.Repository.CreateFunction("RFC_READ_TABLE");
            ReadTableFunc.SetValue("QUERY_TABLE", "CDPOS");
            ReadTableFunc.SetValue("DELIMITER", "|");
            ReadTableFunc.SetValue("NO_DATA", string.Empty);

            // Selection criteria
            // CDPOS structure, OBJECTID field (ObjectId = PK value here)
            IRfcTable option = this.ReadTableFunc.GetTable("OPTIONS");
            // Each OPTIONS row holds part of the WHERE text. The second row starts with a space
            // and AND, so the two rows together form one condition on class and key.
            option.Append(); //append a new row
            option.SetValue("TEXT", "OBJECTCLAS = '" + EscapeSapLiteral(objClass) + "'");
            option.Append(); //append another row
            option.SetValue("TEXT", " AND OBJECTID = '" + EscapeSapLiteral(objKey) + "'");
            ReadTableFunc.SetValue("OPTIONS", option);

            // The order of the FIELDS rows fixes the column order in each WA row: CHANGENR 0,
            // TABNAME 1, FNAME 2, CHNGIND 3, VALUE_OLD 4, TABKEY 5. These are the indexes GetItems
            // reads.
            IRfcTable field = this.ReadTableFunc.GetTable("FIELDS");
            field.Append();
            field.SetValue("FIELDNAME", "CHANGENR");
            field.Append();
            field.SetValue("FIELDNAME", "TABNAME");
            field.Append();
            field.SetValue("FIELDNAME", "FNAME");
            field.Append();
            field.SetValue("FIELDNAME", "CHNGIND");
            field.Append();
            field.SetValue("FIELDNAME", "VALUE_OLD");

            field.Append();
            field.SetValue("FIELDNAME", "TABKEY");


            ReadTableFunc.SetValue("FIELDS", field);

            // The results stay in the DATA table of ReadTableFunc; nothing is parsed until
            // GetItems runs.
            this.ReadTableFunc.Invoke(SAPSettings.GetRfcDestination);

            logger.Debug("End - get CDPOS details - " + this.objKey);

        }

        private void PopulateNewValues()
        {
            logger.Debug("Start - get CDPOS details for new values - " + this.objKey);
            // The headers are read again here, so ChangeHeaderList and MaxChangeNumber reflect
            // this read and not the one in Populate.
            ChangeHeaderList = GetChangeHeaders();
            //Change record after the from value.
            //***********************************
            this.ReadTableFuncNewVal = SAPSettings.GetRfcDestination.Repository.CreateFunction("RFC_READ_TABLE");
            ReadTableFuncNewVal.SetValue("QUERY_TABLE", "CDPOS");
            ReadTableFuncNewVal.SetValue("DELIMITER", "|");
            ReadTableFuncNewVal.SetValue("NO_DATA", string.Empty);

            //Selection criteria
            IRfcTable optionNewVal = this.ReadTableFuncNewVal.GetTable("OPTIONS");
            optionNewVal.Append(); //append a new row
            optionNewVal.SetValue("TEXT", "OBJECTCLAS = '" + EscapeSapLiteral(objClass) + "'");
            optionNewVal.Append(); //append another row
            optionNewVal.SetValue("TEXT", " AND OBJECTID = '" + EscapeSapLiteral(objKey) + "'");

            ReadTableFuncNewVal.SetValue("OPTIONS", optionNewVal);


            // CHANGENR (index 0) and VALUE_NEW (index 1) are read back in GetItemNewValue;
            // TABNAME (2), FNAME (3) and TABKEY (4) identify the field within a change number.
            IRfcTable fieldNewVal = this.ReadTableFuncNewVal.GetTable("FIELDS");
            fieldNewVal.Append();
            fieldNewVal.SetValue("FIELDNAME", "CHANGENR");
            fieldNewVal.Append();
            fieldNewVal.SetValue("FIELDNAME", "VALUE_NEW");
            fieldNewVal.Append();
            fieldNewVal.SetValue("FIELDNAME", "TABNAME");
            fieldNewVal.Append();
            fieldNewVal.SetValue("FIELDNAME", "FNAME");
            fieldNewVal.Append();
            fieldNewVal.SetValue("FIELDNAME", "TABKEY");

            ReadTableFuncNewVal.SetValue("FIELDS", fieldNewVal);


            // The DATA rows from this call are scanned again on every GetItemNewValue call.
            this.ReadTableFuncNewVal.Invoke(SAPSettings.GetRfcDestination);
            logger.Debug("End - get CDPOS details - " + this.objKey);
            
        }



        /// <summary>
        /// Get the change header information.
        /// </summary>
        /// <returns></returns>
        private List<ChangeHdr> GetChangeHeaders()
        {
            logger.Debug("Start - get CDHDR details - " + this.objKey);
            List<ChangeHdr> changeHdrList = new List<ChangeHdr>();

            this.ReadHeaderTableFunc = SAPSettings.GetRfcDestination.Repository.CreateFunction("RFC_READ_TABLE");
            ReadHeaderTableFunc.SetValue("QUERY_TABLE", "CDHDR");
            ReadHeaderTableFunc.SetValue("DELIMITER", "|");
            ReadHeaderTableFunc.SetValue("NO_DATA", string.Empty);

            // Selection criteria
            IRfcTable option = this.ReadHeaderTableFunc.GetTable("OPTIONS");
            option.Append(); //append a new row
            option.SetValue("TEXT", "OBJECTCLAS = '" + EscapeSapLiteral(objClass) + "'");
            option.Append(); //append another row
            option.SetValue("TEXT", " AND OBJECTID = '" + EscapeSapLiteral(objKey) + "'");

            ReadHeaderTableFunc.SetValue("OPTIONS", option);


            // Columns come back as CHANGENR 0, UDATE 1, UTIME 2 and USERNAME 3. The loop below
            // reads columns 0 and 3.
            IRfcTable field = this.ReadHeaderTableFunc.GetTable("FIELDS");
            field.Append();
            field.SetValue("FIELDNAME", "CHANGENR");
            field.Append();
            field.SetValue("FIELDNAME", "UDATE");
            field.Append();
            field.SetValue("FIELDNAME", "UTIME");
            field.Append();
            field.SetValue("FIELDNAME", "USERNAME");
            ReadHeaderTableFunc.SetValue("FIELDS", field);

            ReadHeaderTableFunc.Invoke(SAPSettings.GetRfcDestination);

            // An empty result leaves MaxChangeNumber as it was and returns an empty list.
            if (ReadHeaderTableFunc.GetTable("DATA").RowCount != 0)
            {
                // The change number of the last DATA row becomes MaxChangeNumber. For rows
                // 0000001, 0000002, 0000003 in that order it is 0000003, and only the header with
                // that number gets LastChangeRecord true.
                string[] data = ReadHeaderTableFunc.GetTable("DATA")[ReadHeaderTableFunc.GetTable("DATA").RowCount - 1].GetString("WA").Split(new char[] { '|' });

                MaxChangeNumber = data[0].Trim();

                foreach (IRfcStructure rec in ReadHeaderTableFunc.GetTable("DATA"))
                {
                    string[] recordsplit = rec.GetString("WA").Split(new char[] { '|' });                    
                    ChangeHdr hdr = new ChangeHdr(recordsplit[0].Trim(), recordsplit[3].Trim(), DateTime.MinValue, MaxChangeNumber == recordsplit[0].Trim());
                    changeHdrList.Add(hdr);
                }

            }
            logger.Debug("End - get CDHDR details - " + this.objKey);
            return changeHdrList;
        }



        /// <summary>
        /// Gets the change pos items for the object key
        /// </summary>
        /// <returns></returns>
        public List<ChangePos> GetItems()
        {
            // The list is rebuilt from the stored DATA table on every call; nothing is cached
            // between calls.
            List<ChangePos> cPos = new List<ChangePos>();

            foreach (IRfcStructure rec in ReadTableFunc.GetTable("DATA"))
            {
                string[] recordsplit = rec.GetString("WA").Split(new char[] { '|' });

                // One CRM_JEST row anywhere makes the whole result empty: rows already added are
                // cleared and the loop stops.
                if (recordsplit[1].Trim() == "CRM_JEST")
                {
                    cPos.Clear();
                    logger.Debug("Change Pos list cleared as there is a CRM_JEST entry");
                    break;
                }

                // With UpdatesOnly true, only rows whose CHNGIND is U pass. With UpdatesOnly
                // false, every row passes, including I, D and E.
                if ((this.UpdatesOnly && recordsplit[3].Trim() == "U") || !this.UpdatesOnly)
                {
                    // If a position's change number has no header, the [0] index throws
                    // ArgumentOutOfRangeException. If several headers match, the first one is
                    // used.
                    string sapUserName = this.ChangeHeaderList.FindAll(delegate(ChangeHdr hdr) {
                        return hdr.ChangeNumber== recordsplit[0].Trim();
                    })[0].SAPUserName;
                    // Arguments follow the ChangePos parameter order, so column 4 (VALUE_OLD) is
                    // passed before column 3 (CHNGIND), and column 5 (TABKEY) comes after them.
                    ChangePos cPosValue = new ChangePos(recordsplit[0].Trim(), recordsplit[1].Trim(), recordsplit[2].Trim(), recordsplit[4].Trim(), recordsplit[3].Trim(), recordsplit[5].Trim(), sapUserName, MaxChangeNumber == recordsplit[0].Trim());
                    if (this.GetNewValue)
                    {
                        // Matches the row with the same change number, table, field and key.
                        cPosValue.NewValue = GetItemNewValue(recordsplit[0].Trim(), recordsplit[1].Trim(), recordsplit[2].Trim(), recordsplit[5].Trim());
                    }
                    cPos.Add(cPosValue);
                }
   
            }
            return cPos;
        }

        /// <summary>
        /// Scans the stored VALUE_NEW rows one by one and returns the first row that matches all
        /// four keys. It needs ReadTableFuncNewVal from the getNewValue constructor, otherwise that
        /// field is null, and it throws when no row matches.
        /// </summary>
        public string GetItemNewValue(string changeNo, string tabName, string fName, string tabKey)
        {
            foreach (IRfcStructure rec in ReadTableFuncNewVal.GetTable("DATA"))
            {
                string[] recordsplit = rec.GetString("WA").Split(new char[] { '|' });
                // Columns 0, 2, 3 and 4 are the keys; column 1 holds VALUE_NEW.
                if (recordsplit[0].Trim() == changeNo && recordsplit[2].Trim() == tabName && recordsplit[3].Trim() == fName && recordsplit[4].Trim() == tabKey)
                {
                    return recordsplit[1].Trim();
                }
            }
            throw new Exception("Unable to find new value for change number " + changeNo);
        }
                        
    }



    /// <summary>
    /// Change header element used by helper class.
    /// </summary>
    internal class ChangeHdr
    {
        private string _sapUserName;
        public string SAPUserName
        {
            get { return this._sapUserName; }
            set { this._sapUserName = value; }
        }

        private string _changeNr;
        public string ChangeNumber
        {
            get { return this._changeNr; }
            set { this._changeNr = value; }
        }

        private DateTime _changeTime;
        public DateTime ChangeTime
        {
            get { return this._changeTime; }
            set { this._changeTime = value; }
        }
        private bool _lastChangeRecord;
        /// <summary>
        /// True only for the header whose change number equalled MaxChangeNumber when the headers
        /// were read.
        /// </summary>
        public bool LastChangeRecord
        {
            get { return this._lastChangeRecord; }
            set { this._lastChangeRecord = value; }
        }

        public ChangeHdr (string changeNumber, string sapUserName, DateTime changeTime, bool lastChangedRecord){
            this.ChangeNumber = changeNumber;
            this.SAPUserName = sapUserName;
            this.ChangeTime = changeTime;
            this.LastChangeRecord = lastChangedRecord;
        }


    }



    /// <summary>
    /// Change Position details
    /// </summary>
    public class ChangePos
    {
        public enum ChangeInd
        {
            Update,  //U
            Insert,  //I
            Delete,  //D
            Edit     //E    
        }

        private string changeNumber;
        private string tableName;
        private string tableKey;
        private string fieldName;
        private string oldValue;
        private string newValue;
        /// <summary>
        /// Holds the raw CHNGIND letter exactly as read from CDPOS. It is converted only when
        /// ChangeIndicator is read.
        /// </summary>
        private string changeInd;


        private string _sapUserName;
        public string SAPUserName
        {
            get { return this._sapUserName; }
            set { this._sapUserName = value; }
        }
        

        private DateTime _changeDateTime;
        public DateTime ChangeDateTime
        {
            get { return this._changeDateTime; }
            set { this._changeDateTime = value; }
        }
        private bool _lastChangeRecord;
        public bool LastChangeRecord
        {
            get { return this._lastChangeRecord; }
            set { this._lastChangeRecord = value; }
        }

        /// <summary>
        /// Constructor for ChangePosition
        /// </summary>
        /// <param name="changeNo">Unique change number</param>
        /// <param name="tabName">Table name that was changed</param>
        /// <param name="fName">Field name that was changed</param>
        /// <param name="oldVal">The value it was changed from (latest change)</param>
        /// <param name="changeIndVal">Inidicator i.e. update, delete, insert.</param>
        /// <param name="tabKey">Table key to be able to join to specific record in table</param>
        /// <param name="sapUserName">Sap user info with regards to this change</param>
        /// <param name="lastChangedRecord">Flagging this as the record that caused the 'current' value</param>
        public ChangePos(string changeNo, string tabName, string fName, string oldVal, string changeIndVal, string tabKey, string sapUserName, bool lastChangedRecord)
        {
            // NewValue is not set here. GetItems assigns it afterwards, and only when new values
            // were requested.
            this.ChangeNumber = changeNo;
            this.TableName = tabName;
            this.FieldName = fName;
            this.OldValue = oldVal;
            this.TableKey = tabKey;
            this.SAPUserName = sapUserName;
            this.LastChangeRecord = lastChangedRecord;
            this.changeInd = changeIndVal;
        }

        public string ChangeNumber
        {
            get { return this.changeNumber; }
            set { this.changeNumber = value; }
        }
        public string TableName
        {
            get { return this.tableName; }
            set { this.tableName = value; }
        }
        public string TableKey
        {
            get { return this.tableKey; }
            set { this.tableKey = value; }
        }
        public string FieldName
        {
            get { return this.fieldName; }
            set { this.fieldName = value; }
        }
        public string OldValue
        {
            get { return this.oldValue; }
            set { this.oldValue = value; }
        }
        public string NewValue
        {
            get { return this.newValue; }
            set { this.newValue = value; }
        }


        public ChangeInd ChangeIndicator
        {
            get {
                // Any letter other than I, D, U or E, including an empty string, throws each time
                // the property is read rather than at construction.
                switch (this.changeInd)
                {
                    case "I": return ChangeInd.Insert;                        
                    case "D": return ChangeInd.Delete;
                    case "U": return ChangeInd.Update;
                    case "E": return ChangeInd.Edit;
                    default: throw new Exception ("Unknown Change Type of - " + this.changeInd);
                    
                }
            }
           
        }

 
    }
}
