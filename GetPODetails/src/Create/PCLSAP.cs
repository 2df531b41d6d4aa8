#pragma warning disable 1591

namespace Create {
    
    
    /// <summary>
    /// Maps the ABAP structure BAPIESLLTX, whose five fields sit back to back. The struct Length is
    /// the sum of their lengths, 10+10+4+2+132 = 158, and Length2 doubles every field,
    /// 20+20+8+4+264 = 316, because all of them are character or digit text. Changing any field's
    /// size means moving the offsets of every later field and both totals. The XmlElement
    /// attributes reuse the ABAP names as unqualified element names.
    /// </summary>
    [System.Serializable()]
    [SAP.Connector.RfcStructureAttribute(AbapName="BAPIESLLTX", Length=158, Length2=316)]
    public class BAPIESLLTX : SAP.Connector.SAPStructure {
        
        /// <summary>
        /// Backing fields start null, so an unset property reads back as null rather than as a
        /// blank-padded string.
        /// </summary>
        private string _Pckg_No;
        
        private string _Line_No;
        
        private string _Text_Id;
        
        private string _Format_Col;
        
        private string _Text_Line;
        
        /// <summary>
        /// PCKG_NO is a NUM field held as a string, so its digits, including any leading zeros,
        /// stay exactly as set. It starts at offset 0 in both layouts. BAPIESSRC has a PCKG_NO
        /// field of the same type and width.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="PCKG_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=0, Offset2=0)]
        [System.Xml.Serialization.XmlElementAttribute("PCKG_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Pckg_No {
            get {
                return this._Pckg_No;
            }
            set {
                this._Pckg_No = value;
            }
        }
        
        /// <summary>
        /// LINE_NO starts where PCKG_NO ends: at 10 in the first layout and at 20 in the second,
        /// where the 10-digit field takes 20 bytes.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="LINE_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=10, Offset2=20)]
        [System.Xml.Serialization.XmlElementAttribute("LINE_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Line_No {
            get {
                return this._Line_No;
            }
            set {
                this._Line_No = value;
            }
        }
        
        /// <summary>
        /// TEXT_ID is 4 characters at offset 20 and FORMAT_COL is 2 characters at offset 24. In
        /// this structure every Offset2 is exactly twice its Offset, since no field keeps its size
        /// across layouts.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="TEXT_ID", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=20, Offset2=40)]
        [System.Xml.Serialization.XmlElementAttribute("TEXT_ID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Text_Id {
            get {
                return this._Text_Id;
            }
            set {
                this._Text_Id = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="FORMAT_COL", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=24, Offset2=48)]
        [System.Xml.Serialization.XmlElementAttribute("FORMAT_COL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Format_Col {
            get {
                return this._Format_Col;
            }
            set {
                this._Format_Col = value;
            }
        }
        
        /// <summary>
        /// TEXT_LINE is the last and widest field: 132 characters from offset 26, ending at 158,
        /// which is the struct Length. The same check in the second layout gives 52 + 264 = 316.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="TEXT_LINE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=132, Length2=264, Offset=26, Offset2=52)]
        [System.Xml.Serialization.XmlElementAttribute("TEXT_LINE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Text_Line {
            get {
                return this._Text_Line;
            }
            set {
                this._Text_Line = value;
            }
        }
    }
    
    /// <summary>
    /// Maps BAPIESSRC: 25 fields back to back, ending with EXT_NUMBER_LONG at 279 + 35 = 314 bytes.
    /// Unlike the other structures here, its second layout is not simply twice the first. Length2
    /// is 624, not 628, because the two BCD fields SCORE_TIME and SCORE_QUAL keep their 2 bytes in
    /// both layouts.
    /// </summary>
    [System.Serializable()]
    [SAP.Connector.RfcStructureAttribute(AbapName="BAPIESSRC", Length=314, Length2=624)]
    public class BAPIESSRC : SAP.Connector.SAPStructure {
        
        /// <summary>
        /// Strings start null and the two decimals start at 0, so reading the property cannot tell
        /// an unset score from a score of zero.
        /// </summary>
        private string _Sheet_No;
        
        private string _Ext_Number;
        
        private string _Person_Int;
        
        private string _Person_Ext;
        
        private string _Location;
        
        private string _Ref_Date;
        
        private string _Begdate;
        
        private string _Enddate;
        
        private string _Pckg_No;
        
        private string _Short_Text;
        
        private string _Po_Number;
        
        private string _Po_Item;
        
        private string _Block_Ind;
        
        private decimal _Score_Time;
        
        private decimal _Score_Qual;
        
        private string _Doc_Date;
        
        private string _Post_Date;
        
        private string _Ref_Doc_No;
        
        private string _Accasscat;
        
        private string _Comm_No;
        
        private string _User_Field;
        
        private string _Acceptance;
        
        private string _Fin_Entry;
        
        private string _Ref_Doc_No_Long;
        
        private string _Ext_Number_Long;
        
        /// <summary>
        /// SHEET_NO is CHAR, not NUM, so any characters are accepted. The same 10-character field
        /// at offset 0 also opens BAPIESSRTX.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="SHEET_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=0, Offset2=0)]
        [System.Xml.Serialization.XmlElementAttribute("SHEET_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Sheet_No {
            get {
                return this._Sheet_No;
            }
            set {
                this._Sheet_No = value;
            }
        }
        
        /// <summary>
        /// EXT_NUMBER covers bytes 10 to 25 and pushes PERSON_INT to offset 26, or 52 in the second
        /// layout.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="EXT_NUMBER", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=16, Length2=32, Offset=10, Offset2=20)]
        [System.Xml.Serialization.XmlElementAttribute("EXT_NUMBER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ext_Number {
            get {
                return this._Ext_Number;
            }
            set {
                this._Ext_Number = value;
            }
        }
        
        /// <summary>
        /// PERSON_INT and PERSON_EXT are two 12-character fields, at 26 and 38 in the first layout
        /// and at 52 and 76 in the second.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="PERSON_INT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=26, Offset2=52)]
        [System.Xml.Serialization.XmlElementAttribute("PERSON_INT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Person_Int {
            get {
                return this._Person_Int;
            }
            set {
                this._Person_Int = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="PERSON_EXT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=38, Offset2=76)]
        [System.Xml.Serialization.XmlElementAttribute("PERSON_EXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Person_Ext {
            get {
                return this._Person_Ext;
            }
            set {
                this._Person_Ext = value;
            }
        }
        
        /// <summary>
        /// LOCATION is 25 characters from offset 50. Its odd length moves the fields after it to
        /// odd offsets, starting REF_DATE at 75.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="LOCATION", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=25, Length2=50, Offset=50, Offset2=100)]
        [System.Xml.Serialization.XmlElementAttribute("LOCATION", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Location {
            get {
                return this._Location;
            }
            set {
                this._Location = value;
            }
        }
        
        /// <summary>
        /// The three DATE fields are 8 characters each, holding the year, month and day digits of
        /// the ABAP date type. They are kept as strings, so no DateTime conversion happens here and
        /// a value in any other format is stored as given.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="REF_DATE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=75, Offset2=150)]
        [System.Xml.Serialization.XmlElementAttribute("REF_DATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ref_Date {
            get {
                return this._Ref_Date;
            }
            set {
                this._Ref_Date = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="BEGDATE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=83, Offset2=166)]
        [System.Xml.Serialization.XmlElementAttribute("BEGDATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Begdate {
            get {
                return this._Begdate;
            }
            set {
                this._Begdate = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="ENDDATE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=91, Offset2=182)]
        [System.Xml.Serialization.XmlElementAttribute("ENDDATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Enddate {
            get {
                return this._Enddate;
            }
            set {
                this._Enddate = value;
            }
        }
        
        /// <summary>
        /// PCKG_NO starts at 99, right after the three dates (75 + 3 × 8 = 99). It has the same NUM
        /// type and 10-digit width as the first field of BAPIESLLTX.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="PCKG_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=99, Offset2=198)]
        [System.Xml.Serialization.XmlElementAttribute("PCKG_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Pckg_No {
            get {
                return this._Pckg_No;
            }
            set {
                this._Pckg_No = value;
            }
        }
        
        /// <summary>
        /// SHORT_TEXT is 40 characters and covers 109 to 148, ending just before PO_NUMBER at 149.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="SHORT_TEXT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=40, Length2=80, Offset=109, Offset2=218)]
        [System.Xml.Serialization.XmlElementAttribute("SHORT_TEXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Short_Text {
            get {
                return this._Short_Text;
            }
            set {
                this._Short_Text = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="PO_NUMBER", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=149, Offset2=298)]
        [System.Xml.Serialization.XmlElementAttribute("PO_NUMBER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Po_Number {
            get {
                return this._Po_Number;
            }
            set {
                this._Po_Number = value;
            }
        }
        
        /// <summary>
        /// PO_NUMBER is CHAR while PO_ITEM is a 5-digit NUM. PO_ITEM ends at 164, where the
        /// one-character BLOCK_IND starts.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="PO_ITEM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=5, Length2=10, Offset=159, Offset2=318)]
        [System.Xml.Serialization.XmlElementAttribute("PO_ITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Po_Item {
            get {
                return this._Po_Item;
            }
            set {
                this._Po_Item = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="BLOCK_IND", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=164, Offset2=328)]
        [System.Xml.Serialization.XmlElementAttribute("BLOCK_IND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Block_Ind {
            get {
                return this._Block_Ind;
            }
            set {
                this._Block_Ind = value;
            }
        }
        
        /// <summary>
        /// SCORE_TIME is a BCD field mapped to decimal, and its Length and Length2 are both 2, so
        /// from here on Offset2 stops being double Offset. Traced through: BLOCK_IND ends at 165
        /// and at 328 + 2 = 330, giving this field offsets 165 and 330. SCORE_QUAL then sits at 167
        /// and 332.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="SCORE_TIME", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=2, Length2=2, Offset=165, Offset2=330)]
        [System.Xml.Serialization.XmlElementAttribute("SCORE_TIME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Score_Time {
            get {
                return this._Score_Time;
            }
            set {
                this._Score_Time = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="SCORE_QUAL", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=2, Length2=2, Offset=167, Offset2=332)]
        [System.Xml.Serialization.XmlElementAttribute("SCORE_QUAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Score_Qual {
            get {
                return this._Score_Qual;
            }
            set {
                this._Score_Qual = value;
            }
        }
        
        /// <summary>
        /// DOC_DATE shows the shift the BCD fields cause: twice 169 would be 338, but Offset2 is
        /// 334, 4 bytes lower, because the two 2-byte scores did not double. Every later Offset2
        /// carries the same 4-byte gap, for example REF_DOC_NO at 2 × 185 − 4 = 366.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="DOC_DATE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=169, Offset2=334)]
        [System.Xml.Serialization.XmlElementAttribute("DOC_DATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Doc_Date {
            get {
                return this._Doc_Date;
            }
            set {
                this._Doc_Date = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="POST_DATE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=177, Offset2=350)]
        [System.Xml.Serialization.XmlElementAttribute("POST_DATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Post_Date {
            get {
                return this._Post_Date;
            }
            set {
                this._Post_Date = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="REF_DOC_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=16, Length2=32, Offset=185, Offset2=366)]
        [System.Xml.Serialization.XmlElementAttribute("REF_DOC_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ref_Doc_No {
            get {
                return this._Ref_Doc_No;
            }
            set {
                this._Ref_Doc_No = value;
            }
        }
        
        /// <summary>
        /// ACCASSCAT, ACCEPTANCE and FIN_ENTRY are single-character fields that take 1 byte in the
        /// first layout and 2 in the second. For example, ACCASSCAT sits at 201 and 398, and
        /// COMM_NO follows at 202 and 400.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="ACCASSCAT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=201, Offset2=398)]
        [System.Xml.Serialization.XmlElementAttribute("ACCASSCAT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Accasscat {
            get {
                return this._Accasscat;
            }
            set {
                this._Accasscat = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="COMM_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=202, Offset2=400)]
        [System.Xml.Serialization.XmlElementAttribute("COMM_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Comm_No {
            get {
                return this._Comm_No;
            }
            set {
                this._Comm_No = value;
            }
        }
        
        /// <summary>
        /// USER_FIELD runs from 222 to 241. ACCEPTANCE and FIN_ENTRY then fill 242 and 243 before
        /// the two long fields.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="USER_FIELD", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=222, Offset2=440)]
        [System.Xml.Serialization.XmlElementAttribute("USER_FIELD", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string User_Field {
            get {
                return this._User_Field;
            }
            set {
                this._User_Field = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="ACCEPTANCE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=242, Offset2=480)]
        [System.Xml.Serialization.XmlElementAttribute("ACCEPTANCE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Acceptance {
            get {
                return this._Acceptance;
            }
            set {
                this._Acceptance = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="FIN_ENTRY", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=243, Offset2=482)]
        [System.Xml.Serialization.XmlElementAttribute("FIN_ENTRY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Fin_Entry {
            get {
                return this._Fin_Entry;
            }
            set {
                this._Fin_Entry = value;
            }
        }
        
        /// <summary>
        /// REF_DOC_NO_LONG and EXT_NUMBER_LONG are 35-character fields next to the 16-character
        /// REF_DOC_NO and EXT_NUMBER earlier in the structure. No setter copies between the short
        /// and long forms, so each of the four is set on its own.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="REF_DOC_NO_LONG", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=35, Length2=70, Offset=244, Offset2=484)]
        [System.Xml.Serialization.XmlElementAttribute("REF_DOC_NO_LONG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ref_Doc_No_Long {
            get {
                return this._Ref_Doc_No_Long;
            }
            set {
                this._Ref_Doc_No_Long = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="EXT_NUMBER_LONG", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=35, Length2=70, Offset=279, Offset2=554)]
        [System.Xml.Serialization.XmlElementAttribute("EXT_NUMBER_LONG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ext_Number_Long {
            get {
                return this._Ext_Number_Long;
            }
            set {
                this._Ext_Number_Long = value;
            }
        }
    }
    
    /// <summary>
    /// Maps BAPIESSRTX: 10+4+2+132 = 148 bytes, or 296 in the second layout. It has the same last
    /// three fields as BAPIESLLTX but opens with a 10-character SHEET_NO instead of two 10-digit
    /// numbers, so every offset is 10 lower than there; TEXT_LINE starts at 16, not 26.
    /// </summary>
    [System.Serializable()]
    [SAP.Connector.RfcStructureAttribute(AbapName="BAPIESSRTX", Length=148, Length2=296)]
    public class BAPIESSRTX : SAP.Connector.SAPStructure {
        
        /// <summary>
        /// Backing fields start null, and the setters store any string, including one longer than
        /// the field's Length.
        /// </summary>
        private string _Sheet_No;
        
        private string _Text_Id;
        
        private string _Format_Col;
        
        private string _Text_Line;
        
        [SAP.Connector.RfcFieldAttribute(AbapName="SHEET_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=0, Offset2=0)]
        [System.Xml.Serialization.XmlElementAttribute("SHEET_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Sheet_No {
            get {
                return this._Sheet_No;
            }
            set {
                this._Sheet_No = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="TEXT_ID", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=10, Offset2=20)]
        [System.Xml.Serialization.XmlElementAttribute("TEXT_ID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Text_Id {
            get {
                return this._Text_Id;
            }
            set {
                this._Text_Id = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="FORMAT_COL", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=14, Offset2=28)]
        [System.Xml.Serialization.XmlElementAttribute("FORMAT_COL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Format_Col {
            get {
                return this._Format_Col;
            }
            set {
                this._Format_Col = value;
            }
        }
        
        /// <summary>
        /// TEXT_LINE ends at 16 + 132 = 148, matching the struct Length, and at 32 + 264 = 296 in
        /// the second layout.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="TEXT_LINE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=132, Length2=264, Offset=16, Offset2=32)]
        [System.Xml.Serialization.XmlElementAttribute("TEXT_LINE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Text_Line {
            get {
                return this._Text_Line;
            }
            set {
                this._Text_Line = value;
            }
        }
    }
    
    /// <summary>
    /// Maps BAPIRET2: 14 fields, 548 bytes, or 1088 in the second layout. Its XmlElement arguments
    /// use global::System because the class has a property named System. Inside the class body, a
    /// plain System in an expression would find that property instead of the namespace.
    /// </summary>
    [System.Serializable()]
    [SAP.Connector.RfcStructureAttribute(AbapName="BAPIRET2", Length=548, Length2=1088)]
    public class BAPIRET2 : SAP.Connector.SAPStructure {
        
        /// <summary>
        /// The string backing fields start null and _Row starts at 0.
        /// </summary>
        private string _Type;
        
        private string _Id;
        
        private string _Number;
        
        private string _Message;
        
        private string _Log_No;
        
        private string _Log_Msg_No;
        
        private string _Message_V1;
        
        private string _Message_V2;
        
        private string _Message_V3;
        
        private string _Message_V4;
        
        private string _Parameter;
        
        private int _Row;
        
        private string _Field;
        
        private string _System;
        
        /// <summary>
        /// TYPE is one character at offset 0. ID, NUMBER and MESSAGE follow without gaps at 1, 21
        /// and 24, or at 2, 42 and 48 in the second layout.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="TYPE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=0, Offset2=0)]
        [System.Xml.Serialization.XmlElementAttribute("TYPE", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Type {
            get {
                return this._Type;
            }
            set {
                this._Type = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="ID", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=1, Offset2=2)]
        [System.Xml.Serialization.XmlElementAttribute("ID", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Id {
            get {
                return this._Id;
            }
            set {
                this._Id = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="NUMBER", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=3, Length2=6, Offset=21, Offset2=42)]
        [System.Xml.Serialization.XmlElementAttribute("NUMBER", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Number {
            get {
                return this._Number;
            }
            set {
                this._Number = value;
            }
        }
        
        /// <summary>
        /// MESSAGE holds up to 220 characters, the longest field here, and ends at offset 244,
        /// where LOG_NO begins.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="MESSAGE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=220, Length2=440, Offset=24, Offset2=48)]
        [System.Xml.Serialization.XmlElementAttribute("MESSAGE", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Message {
            get {
                return this._Message;
            }
            set {
                this._Message = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="LOG_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=244, Offset2=488)]
        [System.Xml.Serialization.XmlElementAttribute("LOG_NO", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Log_No {
            get {
                return this._Log_No;
            }
            set {
                this._Log_No = value;
            }
        }
        
        /// <summary>
        /// LOG_MSG_NO is a 6-digit NUM field kept as a string, like NUMBER with its 3 digits.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="LOG_MSG_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=6, Length2=12, Offset=264, Offset2=528)]
        [System.Xml.Serialization.XmlElementAttribute("LOG_MSG_NO", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Log_Msg_No {
            get {
                return this._Log_Msg_No;
            }
            set {
                this._Log_Msg_No = value;
            }
        }
        
        /// <summary>
        /// The four MESSAGE_V fields are 50 characters each and sit back to back at 270, 320, 370
        /// and 420, spaced 100 apart in the second layout.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="MESSAGE_V1", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=270, Offset2=540)]
        [System.Xml.Serialization.XmlElementAttribute("MESSAGE_V1", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Message_V1 {
            get {
                return this._Message_V1;
            }
            set {
                this._Message_V1 = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="MESSAGE_V2", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=320, Offset2=640)]
        [System.Xml.Serialization.XmlElementAttribute("MESSAGE_V2", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Message_V2 {
            get {
                return this._Message_V2;
            }
            set {
                this._Message_V2 = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="MESSAGE_V3", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=370, Offset2=740)]
        [System.Xml.Serialization.XmlElementAttribute("MESSAGE_V3", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Message_V3 {
            get {
                return this._Message_V3;
            }
            set {
                this._Message_V3 = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="MESSAGE_V4", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=420, Offset2=840)]
        [System.Xml.Serialization.XmlElementAttribute("MESSAGE_V4", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Message_V4 {
            get {
                return this._Message_V4;
            }
            set {
                this._Message_V4 = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="PARAMETER", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Offset=470, Offset2=940)]
        [System.Xml.Serialization.XmlElementAttribute("PARAMETER", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Parameter {
            get {
                return this._Parameter;
            }
            set {
                this._Parameter = value;
            }
        }
        
        /// <summary>
        /// ROW starts at 504 although PARAMETER ends at 470 + 32 = 502. The two unused bytes put
        /// this 4-byte integer at 504, a multiple of 4. In the second layout PARAMETER ends at 940
        /// + 64 = 1004, already a multiple of 4, so ROW follows with no gap. ROW is the only int in
        /// these structures and takes 4 bytes in both layouts.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="ROW", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=504, Offset2=1004)]
        [System.Xml.Serialization.XmlElementAttribute("ROW", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Row {
            get {
                return this._Row;
            }
            set {
                this._Row = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="FIELD", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=30, Length2=60, Offset=508, Offset2=1008)]
        [System.Xml.Serialization.XmlElementAttribute("FIELD", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Field {
            get {
                return this._Field;
            }
            set {
                this._Field = value;
            }
        }
        
        /// <summary>
        /// SYSTEM is the last field: 538 + 10 = 548 and 1068 + 20 = 1088, the struct totals above.
        /// It starts where FIELD ends, at 508 + 30 = 538.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="SYSTEM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=538, Offset2=1068)]
        [System.Xml.Serialization.XmlElementAttribute("SYSTEM", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string System {
            get {
                return this._System;
            }
            set {
                this._System = value;
            }
        }
    }
}

#pragma warning restore 1591
