namespace GetList {
    using SAP.Connector;

    /// <summary>
    /// SAP Structure <b>BAPIESSR</b><br />
    /// </summary>
    [System.Serializable()]
    [RfcStructure(AbapName="BAPIESSR", Length=492, Length2=920)]
    public class BAPIESSR : SAP.Connector.SAPStructure {

        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>SHEET_NO</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_CHAR CHAR (0)}<br/>
        /// <br/>
        /// Owning document number<br/>
        /// </summary>
        private string _Sheet_No;
        
        /// <summary>
        /// SAP Element, Owning document number
        /// </summary>
        [RfcField(AbapName="SHEET_NO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=0, Offset2=0)]
        [System.Xml.Serialization.XmlElement("SHEET_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Sheet_No {
            // SHEET_NO opens the record at offset 0. It takes 10 characters: 10 bytes in the
            // single-byte layout (Length) and 20 in the double-byte layout (Length2). The next
            // field therefore starts at 10 / 20.
            get {
                return this._Sheet_No;
            }
            set {
                // Only 10 characters fit in this slot. Keep the value within that width so it does
                // not run into EXT_NUMBER, which starts at offset 10.
                this._Sheet_No = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>EXT_NUMBER</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_CHAR CHAR (0)}<br/>
        /// <br/>
        /// External reference number; text<br/>
        /// </summary>
        private string _Ext_Number;
        
        /// <summary>
        /// SAP Element, External reference number; text
        /// </summary>
        [RfcField(AbapName="EXT_NUMBER", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=16, Length2=32, Offset=10, Offset2=20)]
        [System.Xml.Serialization.XmlElement("EXT_NUMBER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ext_Number {
            // This field starts where SHEET_NO ends: 0 + 10 = 10 single-byte, or 0 + 20 = 20
            // double-byte. Each CHAR field doubles its length and offset in the double-byte
            // layout.
            get {
                return this._Ext_Number;
            }
            set {
                // The value holds at most 16 characters. EXT_NUMBER_LONG at the end of the record
                // holds 35.
                this._Ext_Number = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>CREATED_BY</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_CHAR CHAR (0)}<br/>
        /// <br/>
        /// Entered by<br/>
        /// </summary>
        private string _Created_By;
        
        /// <summary>
        /// SAP Element, Entered by
        /// </summary>
        [RfcField(AbapName="CREATED_BY", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=26, Offset2=52)]
        [System.Xml.Serialization.XmlElement("CREATED_BY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Created_By {
            get {
                return this._Created_By;
            }
            set {
                this._Created_By = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>CREATED_ON</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_DATE DATE (1)}<br/>
        /// <br/>
        /// Created on<br/>
        /// </summary>
        private string _Created_On;
        
        /// <summary>
        /// SAP Element, Created on
        /// </summary>
        [RfcField(AbapName="CREATED_ON", RfcType=RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=38, Offset2=76)]
        [System.Xml.Serialization.XmlElement("CREATED_ON", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Created_On {
            // An RFC DATE travels as 8 characters in year, month, day order, so it is kept as a
            // string rather than DateTime. Reformat it before showing it to users.
            get {
                return this._Created_On;
            }
            set {
                // Set exactly 8 digits in year, month, day order. A value in any other format does
                // not match the 8-character DATE slot.
                this._Created_On = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>CH_ON</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_DATE DATE (1)}<br/>
        /// <br/>
        /// Changed on<br/>
        /// </summary>
        private string _Ch_On;
        
        /// <summary>
        /// SAP Element, Changed on
        /// </summary>
        [RfcField(AbapName="CH_ON", RfcType=RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=46, Offset2=92)]
        [System.Xml.Serialization.XmlElement("CH_ON", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ch_On {
            // Same 8-character date layout as CREATED_ON, at offset 46 / 92.
            get {
                return this._Ch_On;
            }
            set {
                this._Ch_On = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>CHANGED_BY</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_CHAR CHAR (0)}<br/>
        /// <br/>
        /// Changed by<br/>
        /// </summary>
        private string _Changed_By;
        
        /// <summary>
        /// SAP Element, Changed by
        /// </summary>
        [RfcField(AbapName="CHANGED_BY", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=54, Offset2=108)]
        [System.Xml.Serialization.XmlElement("CHANGED_BY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Changed_By {
            get {
                return this._Changed_By;
            }
            set {
                this._Changed_By = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>PERSON_INT</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_CHAR CHAR (0)}<br/>
        /// <br/>
        /// Contact person (internal)<br/>
        /// </summary>
        private string _Person_Int;
        
        /// <summary>
        /// SAP Element, Contact person (internal)
        /// </summary>
        [RfcField(AbapName="PERSON_INT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=66, Offset2=132)]
        [System.Xml.Serialization.XmlElement("PERSON_INT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Person_Int {
            get {
                return this._Person_Int;
            }
            set {
                this._Person_Int = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>PERSON_EXT</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_CHAR CHAR (0)}<br/>
        /// <br/>
        /// Contact person (external)<br/>
        /// </summary>
        private string _Person_Ext;
        
        /// <summary>
        /// SAP Element, Contact person (external)
        /// </summary>
        [RfcField(AbapName="PERSON_EXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=78, Offset2=156)]
        [System.Xml.Serialization.XmlElement("PERSON_EXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Person_Ext {
            get {
                return this._Person_Ext;
            }
            set {
                this._Person_Ext = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>LOCATION</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_CHAR CHAR (0)}<br/>
        /// </summary>
        private string _Location;
        
        /// <summary>
        /// This field has no description text. It is a 25-character CHAR at offset 90 / 180, and
        /// REF_DATE follows at 90 + 25 = 115.
        /// </summary>
        [RfcField(AbapName="LOCATION", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=25, Length2=50, Offset=90, Offset2=180)]
        [System.Xml.Serialization.XmlElement("LOCATION", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Location {
            get {
                return this._Location;
            }
            set {
                this._Location = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>REF_DATE</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_DATE DATE (1)}<br/>
        /// <br/>
        /// Date of reference doc.<br/>
        /// </summary>
        private string _Ref_Date;
        
        /// <summary>
        /// SAP Element, Date of reference doc.
        /// </summary>
        [RfcField(AbapName="REF_DATE", RfcType=RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=115, Offset2=230)]
        [System.Xml.Serialization.XmlElement("REF_DATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ref_Date {
            // This is the first date after LOCATION, placed at 115 single-byte and 230
            // double-byte.
            get {
                return this._Ref_Date;
            }
            set {
                this._Ref_Date = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>BEGDATE</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_DATE DATE (1)}<br/>
        /// <br/>
        /// Valid-from date<br/>
        /// </summary>
        private string _Begdate;
        
        /// <summary>
        /// SAP Element, Valid-from date
        /// </summary>
        [RfcField(AbapName="BEGDATE", RfcType=RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=123, Offset2=246)]
        [System.Xml.Serialization.XmlElement("BEGDATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Begdate {
            get {
                return this._Begdate;
            }
            set {
                this._Begdate = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>ENDDATE</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_DATE DATE (1)}<br/>
        /// <br/>
        /// Valid-to date<br/>
        /// </summary>
        private string _Enddate;
        
        /// <summary>
        /// SAP Element, Valid-to date
        /// </summary>
        [RfcField(AbapName="ENDDATE", RfcType=RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=131, Offset2=262)]
        [System.Xml.Serialization.XmlElement("ENDDATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Enddate {
            // BEGDATE and ENDDATE are separate 8-character strings. Nothing here checks that the
            // end date is not before the begin date.
            get {
                return this._Enddate;
            }
            set {
                this._Enddate = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>GROSS_VAL</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_BCD BCD (2)}<br/>
        /// <br/>
        /// Gross value<br/>
        /// </summary>
        private decimal _Gross_Val;
        
        /// <summary>
        /// SAP Element, Gross value
        /// </summary>
        [RfcField(AbapName="GROSS_VAL", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=139, Offset2=278)]
        [System.Xml.Serialization.XmlElement("GROSS_VAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Gross_Val {
            // GROSS_VAL is a packed BCD of 12 bytes. That holds 23 digits plus a sign, with 4 of
            // the digits after the decimal point, leaving 19 before it. A C# decimal fits this
            // range.
            get {
                return this._Gross_Val;
            }
            set {
                // Values with more than 4 decimal places do not match the field's Decimals=4
                // scale. Round to 4 places before setting the value.
                this._Gross_Val = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>UNPL_VAL</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_BCD BCD (2)}<br/>
        /// <br/>
        /// Unplanned amount<br/>
        /// </summary>
        private decimal _Unpl_Val;
        
        /// <summary>
        /// SAP Element, Unplanned amount
        /// </summary>
        [RfcField(AbapName="UNPL_VAL", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=151, Offset2=290)]
        [System.Xml.Serialization.XmlElement("UNPL_VAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Unpl_Val {
            // For BCD fields, Length and Length2 are both 12, because packed decimals are binary
            // and do not widen in the double-byte layout. This is why the offsets diverge: 151
            // single-byte versus 290 double-byte (278 + 12).
            get {
                return this._Unpl_Val;
            }
            set {
                this._Unpl_Val = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>UNPLC_VAL</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_BCD BCD (2)}<br/>
        /// <br/>
        /// Difference of the unplanned amounts<br/>
        /// </summary>
        private decimal _Unplc_Val;
        
        /// <summary>
        /// SAP Element, Difference of the unplanned amounts
        /// </summary>
        [RfcField(AbapName="UNPLC_VAL", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=163, Offset2=302)]
        [System.Xml.Serialization.XmlElement("UNPLC_VAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Unplc_Val {
            // Same 12-byte BCD with 4 decimals as GROSS_VAL, at offset 163 / 302.
            get {
                return this._Unplc_Val;
            }
            set {
                this._Unplc_Val = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>CURRENCY</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_CHAR CHAR (0)}<br/>
        /// <br/>
        /// Currency key<br/>
        /// </summary>
        private string _Currency;
        
        /// <summary>
        /// SAP Element, Currency key
        /// </summary>
        [RfcField(AbapName="CURRENCY", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=5, Length2=10, Offset=175, Offset2=314)]
        [System.Xml.Serialization.XmlElement("CURRENCY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Currency {
            // The currency key takes 5 characters at 175 / 314. The amount fields above carry no
            // currency of their own and are read together with this field or CURR_ISOCD.
            get {
                return this._Currency;
            }
            set {
                this._Currency = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>CURR_ISOCD</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_CHAR CHAR (0)}<br/>
        /// <br/>
        /// ISO code for currency<br/>
        /// </summary>
        private string _Curr_Isocd;
        
        /// <summary>
        /// SAP Element, ISO code for currency
        /// </summary>
        [RfcField(AbapName="CURR_ISOCD", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=180, Offset2=324)]
        [System.Xml.Serialization.XmlElement("CURR_ISOCD", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Curr_Isocd {
            // The ISO code is 3 characters. It ends at 183 / 330, where PCKG_NO begins.
            get {
                return this._Curr_Isocd;
            }
            set {
                this._Curr_Isocd = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>PCKG_NO</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_NUM NUM (6)}<br/>
        /// <br/>
        /// Package number<br/>
        /// </summary>
        private string _Pckg_No;
        
        /// <summary>
        /// SAP Element, Package number
        /// </summary>
        [RfcField(AbapName="PCKG_NO", RfcType=RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=183, Offset2=330)]
        [System.Xml.Serialization.XmlElement("PCKG_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Pckg_No {
            // PCKG_NO is a NUM field, which carries digits as characters. It is a string so
            // leading zeros survive, and the full 10-digit width is expected.
            get {
                return this._Pckg_No;
            }
            set {
                // Only digits belong in a NUM field. Padding with leading zeros to 10 digits
                // matches its fixed width.
                this._Pckg_No = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>SHORT_TEXT</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_CHAR CHAR (0)}<br/>
        /// <br/>
        /// Short text<br/>
        /// </summary>
        private string _Short_Text;
        
        /// <summary>
        /// SAP Element, Short text
        /// </summary>
        [RfcField(AbapName="SHORT_TEXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=40, Length2=80, Offset=193, Offset2=350)]
        [System.Xml.Serialization.XmlElement("SHORT_TEXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Short_Text {
            // The short text is the longest CHAR in the header before the two 35-character fields:
            // 40 / 80 at offset 193 / 350.
            get {
                return this._Short_Text;
            }
            set {
                this._Short_Text = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>PO_NUMBER</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_CHAR CHAR (0)}<br/>
        /// <br/>
        /// Purchase order no.<br/>
        /// </summary>
        private string _Po_Number;
        
        /// <summary>
        /// SAP Element, Purchase order no.
        /// </summary>
        [RfcField(AbapName="PO_NUMBER", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=233, Offset2=430)]
        [System.Xml.Serialization.XmlElement("PO_NUMBER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Po_Number {
            get {
                return this._Po_Number;
            }
            set {
                this._Po_Number = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>PO_ITEM</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_NUM NUM (6)}<br/>
        /// <br/>
        /// Item number of PO<br/>
        /// </summary>
        private string _Po_Item;
        
        /// <summary>
        /// SAP Element, Item number of PO
        /// </summary>
        [RfcField(AbapName="PO_ITEM", RfcType=RFCTYPE.RFCTYPE_NUM, Length=5, Length2=10, Offset=243, Offset2=450)]
        [System.Xml.Serialization.XmlElement("PO_ITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Po_Item {
            // The PO item is a 5-digit NUM, so item 10 is carried as "00010".
            get {
                return this._Po_Item;
            }
            set {
                this._Po_Item = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>DELETE_IND</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_CHAR CHAR (0)}<br/>
        /// <br/>
        /// ID - Deletion<br/>
        /// </summary>
        private string _Delete_Ind;
        
        /// <summary>
        /// SAP Element, ID - Deletion
        /// </summary>
        [RfcField(AbapName="DELETE_IND", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=248, Offset2=460)]
        [System.Xml.Serialization.XmlElement("DELETE_IND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Delete_Ind {
            // DELETE_IND is a single-character flag at 248 / 460. The values it accepts are not
            // defined here.
            get {
                return this._Delete_Ind;
            }
            set {
                this._Delete_Ind = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>ACCEPTANCE</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_CHAR CHAR (0)}<br/>
        /// <br/>
        /// Service completion<br/>
        /// </summary>
        private string _Acceptance;
        
        /// <summary>
        /// SAP Element, Service completion
        /// </summary>
        [RfcField(AbapName="ACCEPTANCE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=249, Offset2=462)]
        [System.Xml.Serialization.XmlElement("ACCEPTANCE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Acceptance {
            // ACCEPTANCE is a single-character flag, stored as a string rather than bool to keep
            // the raw character value.
            get {
                return this._Acceptance;
            }
            set {
                this._Acceptance = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>FIN_ENTRY</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_CHAR CHAR (0)}<br/>
        /// <br/>
        /// Final posting<br/>
        /// </summary>
        private string _Fin_Entry;
        
        /// <summary>
        /// SAP Element, Final posting
        /// </summary>
        [RfcField(AbapName="FIN_ENTRY", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=250, Offset2=464)]
        [System.Xml.Serialization.XmlElement("FIN_ENTRY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Fin_Entry {
            // FIN_ENTRY is a one-character flag, like the other indicator fields.
            get {
                return this._Fin_Entry;
            }
            set {
                this._Fin_Entry = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>REL_GROUP</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_CHAR CHAR (0)}<br/>
        /// <br/>
        /// Release group<br/>
        /// </summary>
        private string _Rel_Group;
        
        /// <summary>
        /// SAP Element, Release group
        /// </summary>
        [RfcField(AbapName="REL_GROUP", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=251, Offset2=466)]
        [System.Xml.Serialization.XmlElement("REL_GROUP", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Rel_Group {
            // REL_GROUP (2 characters) and REL_STRAT (2 characters) sit next to each other at 251
            // and 253.
            get {
                return this._Rel_Group;
            }
            set {
                this._Rel_Group = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>REL_STRAT</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_CHAR CHAR (0)}<br/>
        /// <br/>
        /// Release strategy<br/>
        /// </summary>
        private string _Rel_Strat;
        
        /// <summary>
        /// SAP Element, Release strategy
        /// </summary>
        [RfcField(AbapName="REL_STRAT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=253, Offset2=470)]
        [System.Xml.Serialization.XmlElement("REL_STRAT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Rel_Strat {
            get {
                return this._Rel_Strat;
            }
            set {
                this._Rel_Strat = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>REL_IND</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_CHAR CHAR (0)}<br/>
        /// <br/>
        /// Release indicator<br/>
        /// </summary>
        private string _Rel_Ind;
        
        /// <summary>
        /// SAP Element, Release indicator
        /// </summary>
        [RfcField(AbapName="REL_IND", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=255, Offset2=474)]
        [System.Xml.Serialization.XmlElement("REL_IND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Rel_Ind {
            get {
                return this._Rel_Ind;
            }
            set {
                this._Rel_Ind = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>REL_STATUS</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_CHAR CHAR (0)}<br/>
        /// <br/>
        /// Release status<br/>
        /// </summary>
        private string _Rel_Status;
        
        /// <summary>
        /// SAP Element, Release status
        /// </summary>
        [RfcField(AbapName="REL_STATUS", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=8, Length2=16, Offset=256, Offset2=476)]
        [System.Xml.Serialization.XmlElement("REL_STATUS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Rel_Status {
            // REL_STATUS is 8 characters at 256 / 476. SUBJ_TO_R follows at 256 + 8 = 264, or 476
            // + 16 = 492 double-byte.
            get {
                return this._Rel_Status;
            }
            set {
                this._Rel_Status = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>SUBJ_TO_R</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_CHAR CHAR (0)}<br/>
        /// <br/>
        /// Release required<br/>
        /// </summary>
        private string _Subj_To_R;
        
        /// <summary>
        /// SAP Element, Release required
        /// </summary>
        [RfcField(AbapName="SUBJ_TO_R", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=264, Offset2=492)]
        [System.Xml.Serialization.XmlElement("SUBJ_TO_R", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Subj_To_R {
            // SUBJ_TO_R is a one-character flag. It is the last CHAR field before the two small
            // BCD score fields.
            get {
                return this._Subj_To_R;
            }
            set {
                this._Subj_To_R = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>BLOCK_IND</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_CHAR CHAR (0)}<br/>
        /// <br/>
        /// Blocking indicator<br/>
        /// </summary>
        private string _Block_Ind;
        
        /// <summary>
        /// SAP Element, Blocking indicator
        /// </summary>
        [RfcField(AbapName="BLOCK_IND", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=265, Offset2=494)]
        [System.Xml.Serialization.XmlElement("BLOCK_IND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Block_Ind {
            get {
                return this._Block_Ind;
            }
            set {
                this._Block_Ind = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>SCORE_TIME</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_BCD BCD (2)}<br/>
        /// </summary>
        private decimal _Score_Time;
        
        /// <summary>
        /// This field has no description text. It is a 2-byte BCD with no decimals, which holds 3
        /// digits plus a sign, so whole values from -999 to 999 only.
        /// </summary>
        [RfcField(AbapName="SCORE_TIME", RfcType=RFCTYPE.RFCTYPE_BCD, Length=2, Length2=2, Offset=266, Offset2=496)]
        [System.Xml.Serialization.XmlElement("SCORE_TIME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Score_Time {
            get {
                return this._Score_Time;
            }
            set {
                this._Score_Time = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>SCORE_QUAL</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_BCD BCD (2)}<br/>
        /// </summary>
        private decimal _Score_Qual;
        
        /// <summary>
        /// Like SCORE_TIME, this is a 2-byte BCD holding whole numbers of at most 3 digits. It sits
        /// at 268 / 498.
        /// </summary>
        [RfcField(AbapName="SCORE_QUAL", RfcType=RFCTYPE.RFCTYPE_BCD, Length=2, Length2=2, Offset=268, Offset2=498)]
        [System.Xml.Serialization.XmlElement("SCORE_QUAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Score_Qual {
            get {
                return this._Score_Qual;
            }
            set {
                this._Score_Qual = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>DOC_DATE</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_DATE DATE (1)}<br/>
        /// </summary>
        private string _Doc_Date;
        
        /// <summary>
        /// This field has no description text. It is an 8-character DATE at 270 / 500, placed right
        /// after the two 2-byte scores.
        /// </summary>
        [RfcField(AbapName="DOC_DATE", RfcType=RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=270, Offset2=500)]
        [System.Xml.Serialization.XmlElement("DOC_DATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Doc_Date {
            get {
                return this._Doc_Date;
            }
            set {
                this._Doc_Date = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>POST_DATE</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_DATE DATE (1)}<br/>
        /// </summary>
        private string _Post_Date;
        
        /// <summary>
        /// This field has no description text. It is an 8-character DATE directly after DOC_DATE,
        /// at 278 / 516.
        /// </summary>
        [RfcField(AbapName="POST_DATE", RfcType=RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=278, Offset2=516)]
        [System.Xml.Serialization.XmlElement("POST_DATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Post_Date {
            get {
                return this._Post_Date;
            }
            set {
                this._Post_Date = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>REF_DOC_NO</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_CHAR CHAR (0)}<br/>
        /// </summary>
        private string _Ref_Doc_No;
        
        /// <summary>
        /// This field has no description text. It is a 16-character CHAR. REF_DOC_NO_LONG holds up
        /// to 35 characters.
        /// </summary>
        [RfcField(AbapName="REF_DOC_NO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=16, Length2=32, Offset=286, Offset2=532)]
        [System.Xml.Serialization.XmlElement("REF_DOC_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ref_Doc_No {
            get {
                return this._Ref_Doc_No;
            }
            set {
                this._Ref_Doc_No = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>ACCASSCAT</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_CHAR CHAR (0)}<br/>
        /// <br/>
        /// Account assignment category<br/>
        /// </summary>
        private string _Accasscat;
        
        /// <summary>
        /// SAP Element, Account assignment category
        /// </summary>
        [RfcField(AbapName="ACCASSCAT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=302, Offset2=564)]
        [System.Xml.Serialization.XmlElement("ACCASSCAT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Accasscat {
            // ACCASSCAT is a single character at 302 / 564.
            get {
                return this._Accasscat;
            }
            set {
                this._Accasscat = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>NET_VALUE</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_BCD BCD (2)}<br/>
        /// <br/>
        /// Net value<br/>
        /// </summary>
        private decimal _Net_Value;
        
        /// <summary>
        /// SAP Element, Net value
        /// </summary>
        [RfcField(AbapName="NET_VALUE", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=303, Offset2=566)]
        [System.Xml.Serialization.XmlElement("NET_VALUE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Net_Value {
            // NET_VALUE is a 12-byte BCD with 4 decimals, like GROSS_VAL. It is at 303
            // single-byte, an odd offset, because BCD fields here are not aligned.
            get {
                return this._Net_Value;
            }
            set {
                this._Net_Value = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>PREQ_NO</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_CHAR CHAR (0)}<br/>
        /// <br/>
        /// Purchase requisition number<br/>
        /// </summary>
        private string _Preq_No;
        
        /// <summary>
        /// SAP Element, Purchase requisition number
        /// </summary>
        [RfcField(AbapName="PREQ_NO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=315, Offset2=578)]
        [System.Xml.Serialization.XmlElement("PREQ_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Preq_No {
            get {
                return this._Preq_No;
            }
            set {
                this._Preq_No = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>PREQ_ITEM</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_NUM NUM (6)}<br/>
        /// <br/>
        /// Item number of purchase requisition<br/>
        /// </summary>
        private string _Preq_Item;
        
        /// <summary>
        /// SAP Element, Item number of purchase requisition
        /// </summary>
        [RfcField(AbapName="PREQ_ITEM", RfcType=RFCTYPE.RFCTYPE_NUM, Length=5, Length2=10, Offset=325, Offset2=598)]
        [System.Xml.Serialization.XmlElement("PREQ_ITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Preq_Item {
            // PREQ_ITEM is a 5-digit NUM, kept as a string for its leading zeros.
            get {
                return this._Preq_Item;
            }
            set {
                this._Preq_Item = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>MAINTPLAN</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_CHAR CHAR (0)}<br/>
        /// <br/>
        /// Maintenance plan<br/>
        /// </summary>
        private string _Maintplan;
        
        /// <summary>
        /// SAP Element, Maintenance plan
        /// </summary>
        [RfcField(AbapName="MAINTPLAN", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=330, Offset2=608)]
        [System.Xml.Serialization.XmlElement("MAINTPLAN", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Maintplan {
            get {
                return this._Maintplan;
            }
            set {
                this._Maintplan = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>MAINTITEM</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_CHAR CHAR (0)}<br/>
        /// <br/>
        /// Maintenance plan item<br/>
        /// </summary>
        private string _Maintitem;
        
        /// <summary>
        /// SAP Element, Maintenance plan item
        /// </summary>
        [RfcField(AbapName="MAINTITEM", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=16, Length2=32, Offset=342, Offset2=632)]
        [System.Xml.Serialization.XmlElement("MAINTITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Maintitem {
            // MAINTITEM ends at 342 + 16 = 358 single-byte. CALL_NO begins at 360, not 358.
            get {
                return this._Maintitem;
            }
            set {
                this._Maintitem = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>CALL_NO</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_INT INT (8)}<br/>
        /// <br/>
        /// Call number<br/>
        /// </summary>
        private int _Call_No;
        
        /// <summary>
        /// SAP Element, Call number
        /// </summary>
        [RfcField(AbapName="CALL_NO", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=360, Offset2=664)]
        [System.Xml.Serialization.XmlElement("CALL_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Call_No {
            // CALL_NO is a 4-byte integer. In the single-byte layout it is placed at 360, the next
            // multiple of 4 after 358, leaving 2 padding bytes. In the double-byte layout 632 + 32
            // = 664 is already a multiple of 4. The gap must be kept if fields before it change.
            get {
                return this._Call_No;
            }
            set {
                // The integer is carried as a binary int, so any Int32 value fits. It takes 4
                // bytes in both layouts.
                this._Call_No = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>FRCO_DOC</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_CHAR CHAR (0)}<br/>
        /// <br/>
        /// Forward commitment<br/>
        /// </summary>
        private string _Frco_Doc;
        
        /// <summary>
        /// SAP Element, Forward commitment
        /// </summary>
        [RfcField(AbapName="FRCO_DOC", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=364, Offset2=668)]
        [System.Xml.Serialization.XmlElement("FRCO_DOC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Frco_Doc {
            get {
                return this._Frco_Doc;
            }
            set {
                this._Frco_Doc = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>FRCO_ITEM</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_NUM NUM (6)}<br/>
        /// <br/>
        /// Forward commitment item<br/>
        /// </summary>
        private string _Frco_Item;
        
        /// <summary>
        /// SAP Element, Forward commitment item
        /// </summary>
        [RfcField(AbapName="FRCO_ITEM", RfcType=RFCTYPE.RFCTYPE_NUM, Length=6, Length2=12, Offset=374, Offset2=688)]
        [System.Xml.Serialization.XmlElement("FRCO_ITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Frco_Item {
            // FRCO_ITEM is a 6-digit NUM, one digit wider than PO_ITEM and PREQ_ITEM.
            get {
                return this._Frco_Item;
            }
            set {
                this._Frco_Item = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>COMM_NO</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_CHAR CHAR (0)}<br/>
        /// </summary>
        private string _Comm_No;
        
        /// <summary>
        /// This field has no description text. It is a 20-character CHAR at 380 / 700.
        /// </summary>
        [RfcField(AbapName="COMM_NO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=380, Offset2=700)]
        [System.Xml.Serialization.XmlElement("COMM_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Comm_No {
            get {
                return this._Comm_No;
            }
            set {
                this._Comm_No = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>USER_FIELD</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_CHAR CHAR (0)}<br/>
        /// </summary>
        private string _User_Field;
        
        /// <summary>
        /// This field has no description text. It is a 20-character CHAR at 400 / 740, free of any
        /// fixed format here.
        /// </summary>
        [RfcField(AbapName="USER_FIELD", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=400, Offset2=740)]
        [System.Xml.Serialization.XmlElement("USER_FIELD", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string User_Field {
            get {
                return this._User_Field;
            }
            set {
                this._User_Field = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>REF_DOC_NO_LONG</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_CHAR CHAR (0)}<br/>
        /// <br/>
        /// Reference document; text field<br/>
        /// </summary>
        private string _Ref_Doc_No_Long;
        
        /// <summary>
        /// SAP Element, Reference document; text field
        /// </summary>
        [RfcField(AbapName="REF_DOC_NO_LONG", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=35, Length2=70, Offset=420, Offset2=780)]
        [System.Xml.Serialization.XmlElement("REF_DOC_NO_LONG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ref_Doc_No_Long {
            // This field is 35 characters at 420 / 780. The 16-character REF_DOC_NO above covers
            // the same kind of reference in a shorter width.
            get {
                return this._Ref_Doc_No_Long;
            }
            set {
                this._Ref_Doc_No_Long = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIESSR</b>, element <b>EXT_NUMBER_LONG</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_CHAR CHAR (0)}<br/>
        /// <br/>
        /// External reference number; string<br/>
        /// </summary>
        private string _Ext_Number_Long;
        
        /// <summary>
        /// SAP Element, External reference number; string
        /// </summary>
        [RfcField(AbapName="EXT_NUMBER_LONG", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=35, Length2=70, Offset=455, Offset2=850)]
        [System.Xml.Serialization.XmlElement("EXT_NUMBER_LONG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ext_Number_Long {
            // This is the last field: 455 + 35 = 490 single-byte. The structure declares
            // Length=492, so 2 bytes of padding follow, rounding up to a multiple of 4 because of
            // the int field. Double-byte: 850 + 70 = 920, equal to Length2.
            get {
                return this._Ext_Number_Long;
            }
            set {
                // Any field added or resized must keep the offsets and the declared Length=492 /
                // Length2=920 in step. Otherwise the fields after it are read from the wrong
                // bytes.
                this._Ext_Number_Long = value;
            }
        }
    }
}
