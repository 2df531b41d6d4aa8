/*
 * Maps one row of the ABAP structure BAPIESSR for the SAP .NET Connector, with one property per
 * ABAP field, each backed by a private field. An RfcFieldAttribute on each property fixes the
 * field's ABAP name, RFC type, byte length and offset. The connector lays the row out in a flat
 * buffer from those numbers, so the order, lengths and offsets must agree exactly with each other.
 * Two layouts are described side by side: Length/Offset with one byte per character, and
 * Length2/Offset2 with two. Only the character-like fields double in the second layout, while the
 * packed-decimal and integer fields keep their size. Setters store values unchanged, and the
 * XmlElementAttribute names let the same object serialize to XML under the ABAP field names.
 */
namespace GetDetails {
    using System.Xml.Serialization;
    using SAP.Connector;
    
    
    /// <summary>
    /// The one-byte Length 492 is two more than the end of the last field, 455+35=490, and it is
    /// the next multiple of four, matching the four-byte boundary that places CALL_NO. Length2 920
    /// is exactly 850+70 and is already a multiple of four.
    /// </summary>
    [System.SerializableAttribute()]
    [RfcStructureAttribute(AbapName="BAPIESSR", Length=492, Length2=920)]
    public class BAPIESSR : SAPStructure {
        
        /// <summary>
        /// Each backing field is read and written only through its matching property, so the
        /// properties are the only way values enter or leave the object.
        /// </summary>
        private string _Sheet_No;
        
        private string _Ext_Number;
        
        private string _Created_By;
        
        private string _Created_On;
        
        private string _Ch_On;
        
        private string _Changed_By;
        
        private string _Person_Int;
        
        private string _Person_Ext;
        
        private string _Location;
        
        private string _Ref_Date;
        
        private string _Begdate;
        
        private string _Enddate;
        
        /// <summary>
        /// The amount fields are decimal rather than double, so the four fractional digits of the
        /// packed-decimal data are held in base ten without binary rounding.
        /// </summary>
        private decimal _Gross_Val;
        
        private decimal _Unpl_Val;
        
        private decimal _Unplc_Val;
        
        private string _Currency;
        
        private string _Curr_Isocd;
        
        private string _Pckg_No;
        
        private string _Short_Text;
        
        private string _Po_Number;
        
        private string _Po_Item;
        
        private string _Delete_Ind;
        
        private string _Acceptance;
        
        private string _Fin_Entry;
        
        private string _Rel_Group;
        
        private string _Rel_Strat;
        
        private string _Rel_Ind;
        
        private string _Rel_Status;
        
        private string _Subj_To_R;
        
        private string _Block_Ind;
        
        /// <summary>
        /// Like the amounts, these are value types, so an unset score reads 0. The string fields,
        /// in contrast, stay null until they are assigned.
        /// </summary>
        private decimal _Score_Time;
        
        private decimal _Score_Qual;
        
        private string _Doc_Date;
        
        private string _Post_Date;
        
        private string _Ref_Doc_No;
        
        private string _Accasscat;
        
        private decimal _Net_Value;
        
        private string _Preq_No;
        
        private string _Preq_Item;
        
        private string _Maintplan;
        
        private string _Maintitem;
        
        /// <summary>
        /// Call_No is an int, so an unset instance reports 0 here, which cannot be told apart from
        /// a real zero.
        /// </summary>
        private int _Call_No;
        
        private string _Frco_Doc;
        
        private string _Frco_Item;
        
        private string _Comm_No;
        
        private string _User_Field;
        
        private string _Ref_Doc_No_Long;
        
        private string _Ext_Number_Long;
        
        /// <summary>
        /// This is the first field, at offset 0 in both layouts. Its ten characters fill bytes 0–9,
        /// or 0–19 in the second layout, so EXT_NUMBER starts at 10 and 20.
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
        /// CREATED_BY follows EXT_NUMBER at 10+16=26, and at 20+32=52 in the second layout.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="CREATED_BY", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=26, Offset2=52)]
        [System.Xml.Serialization.XmlElementAttribute("CREATED_BY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Created_By {
            get {
                return this._Created_By;
            }
            set {
                this._Created_By = value;
            }
        }
        
        /// <summary>
        /// DATE fields travel as eight-character strings in the ABAP YYYYMMDD form. No DateTime
        /// conversion happens in this class, so parsing is left to the caller.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="CREATED_ON", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=38, Offset2=76)]
        [System.Xml.Serialization.XmlElementAttribute("CREATED_ON", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Created_On {
            get {
                return this._Created_On;
            }
            set {
                this._Created_On = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="CH_ON", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=46, Offset2=92)]
        [System.Xml.Serialization.XmlElementAttribute("CH_ON", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ch_On {
            get {
                return this._Ch_On;
            }
            set {
                this._Ch_On = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="CHANGED_BY", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=54, Offset2=108)]
        [System.Xml.Serialization.XmlElementAttribute("CHANGED_BY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Changed_By {
            get {
                return this._Changed_By;
            }
            set {
                this._Changed_By = value;
            }
        }
        
        /// <summary>
        /// PERSON_INT and PERSON_EXT are twelve characters each, running 66–77 and 78–89, so
        /// LOCATION begins at 90.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="PERSON_INT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=66, Offset2=132)]
        [System.Xml.Serialization.XmlElementAttribute("PERSON_INT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Person_Int {
            get {
                return this._Person_Int;
            }
            set {
                this._Person_Int = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="PERSON_EXT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=78, Offset2=156)]
        [System.Xml.Serialization.XmlElementAttribute("PERSON_EXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Person_Ext {
            get {
                return this._Person_Ext;
            }
            set {
                this._Person_Ext = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="LOCATION", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=25, Length2=50, Offset=90, Offset2=180)]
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
        /// REF_DATE follows the 25-character LOCATION at 90+25=115, or 180+50=230 in the second
        /// layout.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="REF_DATE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=115, Offset2=230)]
        [System.Xml.Serialization.XmlElementAttribute("REF_DATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ref_Date {
            get {
                return this._Ref_Date;
            }
            set {
                this._Ref_Date = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="BEGDATE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=123, Offset2=246)]
        [System.Xml.Serialization.XmlElementAttribute("BEGDATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Begdate {
            get {
                return this._Begdate;
            }
            set {
                this._Begdate = value;
            }
        }
        
        /// <summary>
        /// ENDDATE ends at 131+8=139 and 262+16=278. Those two sums are the offsets of GROSS_VAL
        /// below.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="ENDDATE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=131, Offset2=262)]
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
        /// This is packed decimal. Length2 stays 12 because packed digits are not characters, so
        /// from here on Offset2 is no longer twice Offset. Twelve bytes hold 23 digits plus a sign,
        /// and Decimals=4 leaves 19 digits before the decimal point.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="GROSS_VAL", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=139, Offset2=278)]
        [System.Xml.Serialization.XmlElementAttribute("GROSS_VAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Gross_Val {
            get {
                return this._Gross_Val;
            }
            set {
                this._Gross_Val = value;
            }
        }
        
        /// <summary>
        /// This field steps by the full 12 bytes in both layouts: 139+12=151 and 278+12=290.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="UNPL_VAL", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=151, Offset2=290)]
        [System.Xml.Serialization.XmlElementAttribute("UNPL_VAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Unpl_Val {
            get {
                return this._Unpl_Val;
            }
            set {
                this._Unpl_Val = value;
            }
        }
        
        /// <summary>
        /// UNPLC_VAL has the same 12-byte, four-decimal packing as the two amounts before it, at
        /// 151+12=163 and 290+12=302.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="UNPLC_VAL", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=163, Offset2=302)]
        [System.Xml.Serialization.XmlElementAttribute("UNPLC_VAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Unplc_Val {
            get {
                return this._Unplc_Val;
            }
            set {
                this._Unplc_Val = value;
            }
        }
        
        /// <summary>
        /// Character data resumes here at 163+12=175 and 302+12=314. The second offset is 36 bytes
        /// short of 2×175=350, the sum of the three undoubled 12-byte amounts.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="CURRENCY", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=5, Length2=10, Offset=175, Offset2=314)]
        [System.Xml.Serialization.XmlElementAttribute("CURRENCY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Currency {
            get {
                return this._Currency;
            }
            set {
                this._Currency = value;
            }
        }
        
        /// <summary>
        /// The three-character ISO currency code follows the five-character CURRENCY: 175+5=180 and
        /// 314+10=324.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="CURR_ISOCD", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=180, Offset2=324)]
        [System.Xml.Serialization.XmlElementAttribute("CURR_ISOCD", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Curr_Isocd {
            get {
                return this._Curr_Isocd;
            }
            set {
                this._Curr_Isocd = value;
            }
        }
        
        /// <summary>
        /// This is a ten-character numeric field like PCKG_NO in BAPIESLLTX, kept as a string so
        /// the digits pass through as text. It follows CURR_ISOCD at 180+3=183.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="PCKG_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=183, Offset2=330)]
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
        /// SHORT_TEXT holds forty characters from 193 to 232, so PO_NUMBER starts at 233, or
        /// 350+80=430 in the second layout.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="SHORT_TEXT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=40, Length2=80, Offset=193, Offset2=350)]
        [System.Xml.Serialization.XmlElementAttribute("SHORT_TEXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Short_Text {
            get {
                return this._Short_Text;
            }
            set {
                this._Short_Text = value;
            }
        }
        
        /// <summary>
        /// The purchase order number is typed CHAR, while the item number that follows is typed
        /// NUM. Both are strings in .NET, but the connector handles them by their RFC types.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="PO_NUMBER", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=233, Offset2=430)]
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
        /// The five-digit NUM item number runs 243–247 and is followed directly by the
        /// single-character indicators.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="PO_ITEM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=5, Length2=10, Offset=243, Offset2=450)]
        [System.Xml.Serialization.XmlElementAttribute("PO_ITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Po_Item {
            get {
                return this._Po_Item;
            }
            set {
                this._Po_Item = value;
            }
        }
        
        /// <summary>
        /// Each single-character indicator from here to REL_IND takes one byte, or two in the
        /// second layout, so the offsets advance 248, 249, 250 and 460, 462, 464.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="DELETE_IND", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=248, Offset2=460)]
        [System.Xml.Serialization.XmlElementAttribute("DELETE_IND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Delete_Ind {
            get {
                return this._Delete_Ind;
            }
            set {
                this._Delete_Ind = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="ACCEPTANCE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=249, Offset2=462)]
        [System.Xml.Serialization.XmlElementAttribute("ACCEPTANCE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Acceptance {
            get {
                return this._Acceptance;
            }
            set {
                this._Acceptance = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="FIN_ENTRY", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=250, Offset2=464)]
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
        /// REL_GROUP and REL_STRAT are two characters each, at 251 and 253, which puts REL_IND at
        /// 255.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="REL_GROUP", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=251, Offset2=466)]
        [System.Xml.Serialization.XmlElementAttribute("REL_GROUP", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Rel_Group {
            get {
                return this._Rel_Group;
            }
            set {
                this._Rel_Group = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="REL_STRAT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=253, Offset2=470)]
        [System.Xml.Serialization.XmlElementAttribute("REL_STRAT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Rel_Strat {
            get {
                return this._Rel_Strat;
            }
            set {
                this._Rel_Strat = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="REL_IND", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=255, Offset2=474)]
        [System.Xml.Serialization.XmlElementAttribute("REL_IND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Rel_Ind {
            get {
                return this._Rel_Ind;
            }
            set {
                this._Rel_Ind = value;
            }
        }
        
        /// <summary>
        /// REL_STATUS holds eight characters from 256 to 263. The two flags after it then sit at
        /// 264 and 265.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="REL_STATUS", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=8, Length2=16, Offset=256, Offset2=476)]
        [System.Xml.Serialization.XmlElementAttribute("REL_STATUS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Rel_Status {
            get {
                return this._Rel_Status;
            }
            set {
                this._Rel_Status = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="SUBJ_TO_R", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=264, Offset2=492)]
        [System.Xml.Serialization.XmlElementAttribute("SUBJ_TO_R", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Subj_To_R {
            get {
                return this._Subj_To_R;
            }
            set {
                this._Subj_To_R = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="BLOCK_IND", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=265, Offset2=494)]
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
        /// SCORE_TIME is a two-byte packed decimal with no Decimals value, so it holds a whole
        /// number of at most three digits. Its Length2 is not doubled, so SCORE_QUAL follows at
        /// 266+2=268 and 496+2=498.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="SCORE_TIME", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=2, Length2=2, Offset=266, Offset2=496)]
        [System.Xml.Serialization.XmlElementAttribute("SCORE_TIME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Score_Time {
            get {
                return this._Score_Time;
            }
            set {
                this._Score_Time = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="SCORE_QUAL", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=2, Length2=2, Offset=268, Offset2=498)]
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
        /// DOC_DATE resumes the eight-character dates after the two-byte scores, at 268+2=270 and
        /// 498+2=500.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="DOC_DATE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=270, Offset2=500)]
        [System.Xml.Serialization.XmlElementAttribute("DOC_DATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Doc_Date {
            get {
                return this._Doc_Date;
            }
            set {
                this._Doc_Date = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="POST_DATE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=278, Offset2=516)]
        [System.Xml.Serialization.XmlElementAttribute("POST_DATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Post_Date {
            get {
                return this._Post_Date;
            }
            set {
                this._Post_Date = value;
            }
        }
        
        /// <summary>
        /// REF_DOC_NO is sixteen characters and ends at 286+16=302, where the one-character
        /// ACCASSCAT sits. The 35-character REF_DOC_NO_LONG near the end is a separate field with
        /// its own offsets.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="REF_DOC_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=16, Length2=32, Offset=286, Offset2=532)]
        [System.Xml.Serialization.XmlElementAttribute("REF_DOC_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ref_Doc_No {
            get {
                return this._Ref_Doc_No;
            }
            set {
                this._Ref_Doc_No = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="ACCASSCAT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=302, Offset2=564)]
        [System.Xml.Serialization.XmlElementAttribute("ACCASSCAT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Accasscat {
            get {
                return this._Accasscat;
            }
            set {
                this._Accasscat = value;
            }
        }
        
        /// <summary>
        /// NET_VALUE sits at 302+1=303 and 564+2=566, with the same 12-byte, four-decimal packing
        /// as GROSS_VAL and with Length2 again not doubled.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="NET_VALUE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=303, Offset2=566)]
        [System.Xml.Serialization.XmlElementAttribute("NET_VALUE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Net_Value {
            get {
                return this._Net_Value;
            }
            set {
                this._Net_Value = value;
            }
        }
        
        /// <summary>
        /// PREQ_NO starts after NET_VALUE at 303+12=315 and 566+12=578. The NUM PREQ_ITEM that
        /// follows is typed like PO_ITEM.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="PREQ_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=315, Offset2=578)]
        [System.Xml.Serialization.XmlElementAttribute("PREQ_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Preq_No {
            get {
                return this._Preq_No;
            }
            set {
                this._Preq_No = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="PREQ_ITEM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=5, Length2=10, Offset=325, Offset2=598)]
        [System.Xml.Serialization.XmlElementAttribute("PREQ_ITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Preq_Item {
            get {
                return this._Preq_Item;
            }
            set {
                this._Preq_Item = value;
            }
        }
        
        /// <summary>
        /// MAINTPLAN is twelve characters at 330, or 608 in the second layout. MAINTITEM follows it
        /// with sixteen characters at 342, or 632.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="MAINTPLAN", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=330, Offset2=608)]
        [System.Xml.Serialization.XmlElementAttribute("MAINTPLAN", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Maintplan {
            get {
                return this._Maintplan;
            }
            set {
                this._Maintplan = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="MAINTITEM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=16, Length2=32, Offset=342, Offset2=632)]
        [System.Xml.Serialization.XmlElementAttribute("MAINTITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Maintitem {
            get {
                return this._Maintitem;
            }
            set {
                this._Maintitem = value;
            }
        }
        
        /// <summary>
        /// CALL_NO is the only four-byte integer in the row. MAINTITEM ends at 342+16=358, but this
        /// field starts at 360, the next multiple of four, which leaves two unused bytes. In the
        /// second layout 632+32=664 is already a multiple of four, so there is no gap. Moving or
        /// resizing any earlier field means recomputing this padding.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="CALL_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=360, Offset2=664)]
        [System.Xml.Serialization.XmlElementAttribute("CALL_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Call_No {
            get {
                return this._Call_No;
            }
            set {
                this._Call_No = value;
            }
        }
        
        /// <summary>
        /// FRCO_DOC follows the integer directly at 360+4=364 and 664+4=668, since the integer's
        /// width is four in both layouts.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="FRCO_DOC", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=364, Offset2=668)]
        [System.Xml.Serialization.XmlElementAttribute("FRCO_DOC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Frco_Doc {
            get {
                return this._Frco_Doc;
            }
            set {
                this._Frco_Doc = value;
            }
        }
        
        /// <summary>
        /// FRCO_ITEM is a six-digit NUM field kept as a string. It ends at 374+6=380, where COMM_NO
        /// begins.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="FRCO_ITEM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=6, Length2=12, Offset=374, Offset2=688)]
        [System.Xml.Serialization.XmlElementAttribute("FRCO_ITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Frco_Item {
            get {
                return this._Frco_Item;
            }
            set {
                this._Frco_Item = value;
            }
        }
        
        /// <summary>
        /// COMM_NO and USER_FIELD are twenty characters each, at 380 and 400, or 700 and 740 in the
        /// second layout.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="COMM_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=380, Offset2=700)]
        [System.Xml.Serialization.XmlElementAttribute("COMM_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Comm_No {
            get {
                return this._Comm_No;
            }
            set {
                this._Comm_No = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="USER_FIELD", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=400, Offset2=740)]
        [System.Xml.Serialization.XmlElementAttribute("USER_FIELD", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string User_Field {
            get {
                return this._User_Field;
            }
            set {
                this._User_Field = value;
            }
        }
        
        /// <summary>
        /// The two 35-character fields close the row. REF_DOC_NO_LONG ends at 420+35=455 and
        /// 780+70=850, which are the offsets of EXT_NUMBER_LONG. The setter stores longer text
        /// without rejecting it.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="REF_DOC_NO_LONG", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=35, Length2=70, Offset=420, Offset2=780)]
        [System.Xml.Serialization.XmlElementAttribute("REF_DOC_NO_LONG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ref_Doc_No_Long {
            get {
                return this._Ref_Doc_No_Long;
            }
            set {
                this._Ref_Doc_No_Long = value;
            }
        }
        
        /// <summary>
        /// This last field ends at 490 and 920. Those sums set the structure lengths declared on
        /// the class, with the one-byte total rounded up to 492.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="EXT_NUMBER_LONG", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=35, Length2=70, Offset=455, Offset2=850)]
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
}
