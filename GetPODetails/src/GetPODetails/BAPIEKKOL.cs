#pragma warning disable 1591

namespace GetPODetails
{
    /// <summary>
    /// Structure BAPIEKKOL_Type.
    /// </summary>
    /// <remarks>
    /// <br/>Length (Non-Unicode Byte Length): 472
    /// <br/>Length (Unicode Byte Length): 912
    /// <br/>AbapName: BAPIEKKOL
    /// </remarks>
    [global::System.Serializable()]
    [global::SAP.Connector.RfcStructureAttribute(AbapName="BAPIEKKOL", Length=472, Length2=912)]
    public class BAPIEKKOL : global::SAP.Connector.SAPStructure {
        
        /// <summary>
        /// Declaration order follows the remote byte offsets, 0 up to 471 (non-Unicode) and 0 up to
        /// 910 (Unicode); the attributes, not this order, drive the mapping, but keeping the two
        /// aligned makes offset checks readable.
        /// </summary>
        private string _Po_Number;
        /// <summary>
        /// Offsets chain exactly: PO_NUMBER ends at 10 (non-Unicode) and 20 (Unicode), which is
        /// where this field starts.
        /// </summary>
        private string _Co_Code;
        private string _Doc_Cat;
        private string _Doc_Type;
        private string _Cntrl_Ind;
        private string _Delete_Ind;
        /// <summary>
        /// One-character flag; in the Unicode layout its offset is the previous offset plus 2,
        /// since single characters take 2 bytes.
        /// </summary>
        private string _Status;
        /// <summary>
        /// RFC date fields are carried as 8-character strings in the ABAP YYYYMMDD form, for
        /// example "20240131"; callers must parse them themselves, and an unset field is null here
        /// rather than any date.
        /// </summary>
        private string _Created_On;
        private string _Created_By;
        /// <summary>
        /// RFC numeric-character fields are strings of digits with leading zeros, 5 wide here, for
        /// example "00010"; keeping them as strings preserves those zeros, which converting to int
        /// would drop.
        /// </summary>
        private string _Item_Intvl;
        /// <summary>
        /// Numeric-character field of 5 digits held as text, so leading zeros survive; comparing
        /// two such values as strings only orders correctly while both are full width.
        /// </summary>
        private string _Last_Item;
        private string _Vendor;
        private string _Language;
        private string _Pmnttrms;
        /// <summary>
        /// Packed BCD of 2 bytes holds 2 × 2 − 1 = 3 digits plus a sign nibble and no decimals, so
        /// any value above 999 cannot be represented in this slot.
        /// </summary>
        private decimal _Dscnt1_To;
        /// <summary>
        /// Same 2-byte packed layout as DSCNT1_TO: at most 3 whole digits, no decimals.
        /// </summary>
        private decimal _Dscnt2_To;
        /// <summary>
        /// Same 2-byte packed layout as DSCNT1_TO: at most 3 whole digits, no decimals.
        /// </summary>
        private decimal _Dscnt3_To;
        /// <summary>
        /// Packed BCD of 3 bytes with Decimals=3 holds 5 digits, 3 of them after the point, so the
        /// largest magnitude is 99.999; a fourth decimal place has no room.
        /// </summary>
        private decimal _Cash_Disc1;
        /// <summary>
        /// Same 3-byte packed layout as CASH_DISC1: largest magnitude 99.999, three decimal places.
        /// </summary>
        private decimal _Cash_Disc2;
        /// <summary>
        /// Follows the two CASH_DISC fields, so its Unicode start is 143 + 3 = 146.
        /// </summary>
        private string _Purch_Org;
        private string _Pur_Group;
        /// <summary>
        /// Five-character field; its Unicode start at 160 is PUR_GROUP's 154 plus 6, and it ends at
        /// 170 where EXCH_RATE begins.
        /// </summary>
        private string _Currency;
        /// <summary>
        /// Packed BCD of 5 bytes with Decimals=5 holds 9 digits, 5 after the point, so the range is
        /// up to 9999.99999 in magnitude; for example 1.23456 fits but 12345.6 does not.
        /// </summary>
        private decimal _Exch_Rate;
        /// <summary>
        /// One-character field following a 5-byte packed number; see the Unicode offset note on its
        /// property for the padding byte before it.
        /// </summary>
        private string _Ex_Rate_Fx;
        /// <summary>
        /// Date in the 8-character YYYYMMDD text form, stored as a string so no .NET date
        /// conversion happens on the way in or out.
        /// </summary>
        private string _Doc_Date;
        /// <summary>
        /// Date in YYYYMMDD text form; paired with VPER_END as a start and end, but nothing in this
        /// class checks that start precedes end.
        /// </summary>
        private string _Vper_Start;
        /// <summary>
        /// Date in YYYYMMDD text form; no ordering against VPER_START is enforced here.
        /// </summary>
        private string _Vper_End;
        private string _Applic_By;
        private string _Quot_Dead;
        private string _Bindg_Per;
        private string _Warranty;
        private string _Bidinv_No;
        private string _Quotation;
        private string _Quot_Date;
        private string _Ref_1;
        /// <summary>
        /// Thirty-character text field, so the Unicode span is 60 bytes, from 370 to 430.
        /// </summary>
        private string _Sales_Pers;
        /// <summary>
        /// Sixteen characters held as text, which keeps any leading zeros or symbols exactly as
        /// sent.
        /// </summary>
        private string _Telephone;
        private string _Suppl_Vend;
        private string _Customer;
        private string _Agreement;
        private string _Rej_Reason;
        private string _Compl_Dlv;
        private string _Gr_Message;
        private string _Suppl_Plnt;
        private string _Rcvg_Vend;
        /// <summary>
        /// Three-character field starting at 287 (Unicode 558), directly after RCVG_VEND's 10
        /// characters.
        /// </summary>
        private string _Incoterms1;
        /// <summary>
        /// Twenty-eight characters, ending at 318 non-Unicode and 620 Unicode, which is where
        /// TARGET_VAL starts.
        /// </summary>
        private string _Incoterms2;
        /// <summary>
        /// Packed BCD of 12 bytes with Decimals=4 holds 23 digits, 19 before the point and 4 after,
        /// which a .NET decimal (about 28 significant digits) can carry without loss.
        /// </summary>
        private decimal _Target_Val;
        /// <summary>
        /// Starts at 330 non-Unicode, TARGET_VAL's 318 plus its 12 packed bytes, and at 632
        /// Unicode, 620 plus 12, because packed bytes are not doubled.
        /// </summary>
        private string _Coll_No;
        private string _Doc_Cond;
        private string _Procedure;
        private string _Update_Grp;
        private string _Diff_Inv;
        private string _Export_No;
        private string _Our_Ref;
        private string _Logsystem;
        /// <summary>
        /// Numeric-character field of 5 digits held as text with leading zeros, like ITEM_INTVL.
        /// </summary>
        private string _Subitemint;
        private string _Mast_Cond;
        private string _Rel_Group;
        private string _Rel_Strat;
        private string _Rel_Ind;
        /// <summary>
        /// Eight-character text field; despite its content it is declared as plain characters, not
        /// as a date or number.
        /// </summary>
        private string _Rel_Status;
        private string _Subj_To_R;
        private string _Taxr_Cntry;
        private string _Sched_Ind;
        /// <summary>
        /// Widest character field in the structure at 35 characters (70 bytes in Unicode), running
        /// from 428 to 463 non-Unicode and 828 to 898 Unicode.
        /// </summary>
        private string _Vend_Name;
        /// <summary>
        /// Three-character field between VEND_NAME and EXCH_RATE_CM; its Unicode end at 904 is
        /// where the packed exchange rate starts.
        /// </summary>
        private string _Currency_Iso;
        /// <summary>
        /// Same 5-byte, 5-decimal packed layout as EXCH_RATE: at most 4 whole digits and 5
        /// decimals.
        /// </summary>
        private decimal _Exch_Rate_Cm;
        /// <summary>
        /// Last field of the structure; its offsets determine the total lengths declared on the
        /// class, 472 and 912.
        /// </summary>
        private string _Hold;
        
        /// <summary>
        /// Field PO_NUMBER.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 10 (Unicode Byte Length: 20)
        /// <br/>Byte offset: 0 (Unicode Byte Offset: 0)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="PO_NUMBER", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=0, Offset2=0)]
        [global::System.Xml.Serialization.XmlElement("PO_NUMBER", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Po_Number {
			// Returns the stored reference as is; a string field left unset reads as null, not as
			// blank or padded text.
			get {return _Po_Number;}
			set {_Po_Number = value;}
		}
		
        /// <summary>
        /// Field CO_CODE.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 4 (Unicode Byte Length: 8)
        /// <br/>Byte offset: 10 (Unicode Byte Offset: 20)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="CO_CODE", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=10, Offset2=20)]
        [global::System.Xml.Serialization.XmlElement("CO_CODE", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Co_Code {
			// The XmlElement name on each property matches its AbapName, and Form=Unqualified
			// writes the element without a namespace prefix, so renaming a property does not
			// change the XML but changing the attribute string does.
			get {return _Co_Code;}
			set {_Co_Code = value;}
		}
		
        /// <summary>
        /// Field DOC_CAT.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 1 (Unicode Byte Length: 2)
        /// <br/>Byte offset: 14 (Unicode Byte Offset: 28)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="DOC_CAT", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=14, Offset2=28)]
        [global::System.Xml.Serialization.XmlElement("DOC_CAT", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Doc_Cat {
			get {return _Doc_Cat;}
			set {_Doc_Cat = value;}
		}
		
        /// <summary>
        /// Field DOC_TYPE.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 4 (Unicode Byte Length: 8)
        /// <br/>Byte offset: 15 (Unicode Byte Offset: 30)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="DOC_TYPE", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=15, Offset2=30)]
        [global::System.Xml.Serialization.XmlElement("DOC_TYPE", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Doc_Type {
			get {return _Doc_Type;}
			set {_Doc_Type = value;}
		}
		
        /// <summary>
        /// Field CNTRL_IND.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 1 (Unicode Byte Length: 2)
        /// <br/>Byte offset: 19 (Unicode Byte Offset: 38)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="CNTRL_IND", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=19, Offset2=38)]
        [global::System.Xml.Serialization.XmlElement("CNTRL_IND", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Cntrl_Ind {
			get {return _Cntrl_Ind;}
			set {_Cntrl_Ind = value;}
		}
		
        /// <summary>
        /// Field DELETE_IND.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 1 (Unicode Byte Length: 2)
        /// <br/>Byte offset: 20 (Unicode Byte Offset: 40)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="DELETE_IND", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=20, Offset2=40)]
        [global::System.Xml.Serialization.XmlElement("DELETE_IND", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Delete_Ind {
			get {return _Delete_Ind;}
			set {_Delete_Ind = value;}
		}
		
        /// <summary>
        /// Field STATUS.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 1 (Unicode Byte Length: 2)
        /// <br/>Byte offset: 21 (Unicode Byte Offset: 42)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="STATUS", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=21, Offset2=42)]
        [global::System.Xml.Serialization.XmlElement("STATUS", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Status {
			get {return _Status;}
			set {_Status = value;}
		}
		
        /// <summary>
        /// Field CREATED_ON.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Date
        /// <br/>Byte length: 8 (Unicode Byte Length: 16)
        /// <br/>Byte offset: 22 (Unicode Byte Offset: 44)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="CREATED_ON", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=22, Offset2=44)]
        [global::System.Xml.Serialization.XmlElement("CREATED_ON", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Created_On {
			// Text in YYYYMMDD form; sorting these strings orders the dates correctly only while
			// every value is the full 8 digits.
			get {return _Created_On;}
			set {_Created_On = value;}
		}
		
        /// <summary>
        /// Field CREATED_BY.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 12 (Unicode Byte Length: 24)
        /// <br/>Byte offset: 30 (Unicode Byte Offset: 60)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="CREATED_BY", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=30, Offset2=60)]
        [global::System.Xml.Serialization.XmlElement("CREATED_BY", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Created_By {
			get {return _Created_By;}
			set {_Created_By = value;}
		}
		
        /// <summary>
        /// Field ITEM_INTVL.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Numeric
        /// <br/>Byte length: 5 (Unicode Byte Length: 10)
        /// <br/>Byte offset: 42 (Unicode Byte Offset: 84)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="ITEM_INTVL", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=5, Length2=10, Offset=42, Offset2=84)]
        [global::System.Xml.Serialization.XmlElement("ITEM_INTVL", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Item_Intvl {
			// Returned as text; parse with care because the value may contain leading zeros and is
			// null when never set.
			get {return _Item_Intvl;}
			set {_Item_Intvl = value;}
		}
		
        /// <summary>
        /// Field LAST_ITEM.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Numeric
        /// <br/>Byte length: 5 (Unicode Byte Length: 10)
        /// <br/>Byte offset: 47 (Unicode Byte Offset: 94)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="LAST_ITEM", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=5, Length2=10, Offset=47, Offset2=94)]
        [global::System.Xml.Serialization.XmlElement("LAST_ITEM", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Last_Item {
			get {return _Last_Item;}
			set {_Last_Item = value;}
		}
		
        /// <summary>
        /// Field VENDOR.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 10 (Unicode Byte Length: 20)
        /// <br/>Byte offset: 52 (Unicode Byte Offset: 104)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="VENDOR", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=52, Offset2=104)]
        [global::System.Xml.Serialization.XmlElement("VENDOR", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Vendor {
			get {return _Vendor;}
			set {_Vendor = value;}
		}
		
        /// <summary>
        /// Field LANGUAGE.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 1 (Unicode Byte Length: 2)
        /// <br/>Byte offset: 62 (Unicode Byte Offset: 124)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="LANGUAGE", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=62, Offset2=124)]
        [global::System.Xml.Serialization.XmlElement("LANGUAGE", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Language {
			get {return _Language;}
			set {_Language = value;}
		}
		
        /// <summary>
        /// Field PMNTTRMS.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 4 (Unicode Byte Length: 8)
        /// <br/>Byte offset: 63 (Unicode Byte Offset: 126)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="PMNTTRMS", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=63, Offset2=126)]
        [global::System.Xml.Serialization.XmlElement("PMNTTRMS", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Pmnttrms {
			get {return _Pmnttrms;}
			set {_Pmnttrms = value;}
		}
		
        /// <summary>
        /// Field DSCNT1_TO.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: BCD
        /// <br/>Byte length: 2
        /// <br/>Byte offset: 67 (Unicode Byte Offset: 134)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="DSCNT1_TO", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=2, Length2=2, Offset=67, Offset2=134)]
        [global::System.Xml.Serialization.XmlElement("DSCNT1_TO", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Dscnt1_To {
			// A decimal defaults to 0 rather than null, so an instance built locally without
			// setting this sends 0 and there is no way to tell "not set" from zero.
			get {return _Dscnt1_To;}
			set {_Dscnt1_To = value;}
		}
		
        /// <summary>
        /// Field DSCNT2_TO.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: BCD
        /// <br/>Byte length: 2
        /// <br/>Byte offset: 69 (Unicode Byte Offset: 136)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="DSCNT2_TO", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=2, Length2=2, Offset=69, Offset2=136)]
        [global::System.Xml.Serialization.XmlElement("DSCNT2_TO", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Dscnt2_To {
			get {return _Dscnt2_To;}
			set {_Dscnt2_To = value;}
		}
		
        /// <summary>
        /// Field DSCNT3_TO.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: BCD
        /// <br/>Byte length: 2
        /// <br/>Byte offset: 71 (Unicode Byte Offset: 138)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="DSCNT3_TO", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=2, Length2=2, Offset=71, Offset2=138)]
        [global::System.Xml.Serialization.XmlElement("DSCNT3_TO", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Dscnt3_To {
			get {return _Dscnt3_To;}
			set {_Dscnt3_To = value;}
		}
		
        /// <summary>
        /// Field CASH_DISC1.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: BCD
        /// <br/>Byte length: 3
        /// <br/>Byte offset: 73 (Unicode Byte Offset: 140)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="CASH_DISC1", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=3, Length2=3, Decimals=3, Offset=73, Offset2=140)]
        [global::System.Xml.Serialization.XmlElement("CASH_DISC1", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Cash_Disc1 {
			// The .NET decimal can hold more precision than the 3 decimal places declared for this
			// field, so a value with extra places does not match the remote slot exactly.
			get {return _Cash_Disc1;}
			set {_Cash_Disc1 = value;}
		}
		
        /// <summary>
        /// Field CASH_DISC2.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: BCD
        /// <br/>Byte length: 3
        /// <br/>Byte offset: 76 (Unicode Byte Offset: 143)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="CASH_DISC2", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=3, Length2=3, Decimals=3, Offset=76, Offset2=143)]
        [global::System.Xml.Serialization.XmlElement("CASH_DISC2", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Cash_Disc2 {
			get {return _Cash_Disc2;}
			set {_Cash_Disc2 = value;}
		}
		
        /// <summary>
        /// Field PURCH_ORG.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 4 (Unicode Byte Length: 8)
        /// <br/>Byte offset: 79 (Unicode Byte Offset: 146)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="PURCH_ORG", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=79, Offset2=146)]
        [global::System.Xml.Serialization.XmlElement("PURCH_ORG", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Purch_Org {
			get {return _Purch_Org;}
			set {_Purch_Org = value;}
		}
		
        /// <summary>
        /// Field PUR_GROUP.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 3 (Unicode Byte Length: 6)
        /// <br/>Byte offset: 83 (Unicode Byte Offset: 154)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="PUR_GROUP", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=83, Offset2=154)]
        [global::System.Xml.Serialization.XmlElement("PUR_GROUP", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Pur_Group {
			get {return _Pur_Group;}
			set {_Pur_Group = value;}
		}
		
        /// <summary>
        /// Field CURRENCY.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 5 (Unicode Byte Length: 10)
        /// <br/>Byte offset: 86 (Unicode Byte Offset: 160)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="CURRENCY", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=5, Length2=10, Offset=86, Offset2=160)]
        [global::System.Xml.Serialization.XmlElement("CURRENCY", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Currency {
			get {return _Currency;}
			set {_Currency = value;}
		}
		
        /// <summary>
        /// Field EXCH_RATE.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: BCD
        /// <br/>Byte length: 5
        /// <br/>Byte offset: 91 (Unicode Byte Offset: 170)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="EXCH_RATE", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=5, Length2=5, Decimals=5, Offset=91, Offset2=170)]
        [global::System.Xml.Serialization.XmlElement("EXCH_RATE", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Exch_Rate {
			// Defaults to 0 when never set; a caller cannot distinguish an absent rate from a zero
			// rate through this property.
			get {return _Exch_Rate;}
			set {_Exch_Rate = value;}
		}
		
        /// <summary>
        /// Field EX_RATE_FX.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 1 (Unicode Byte Length: 2)
        /// <br/>Byte offset: 96 (Unicode Byte Offset: 176)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="EX_RATE_FX", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=96, Offset2=176)]
        [global::System.Xml.Serialization.XmlElement("EX_RATE_FX", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ex_Rate_Fx {
			// In the Unicode layout this field starts at 176 although EXCH_RATE ends at 175 (170 +
			// 5), so one padding byte sits between them; moving or resizing EXCH_RATE means
			// recomputing this offset and every Unicode offset after it.
			get {return _Ex_Rate_Fx;}
			set {_Ex_Rate_Fx = value;}
		}
		
        /// <summary>
        /// Field DOC_DATE.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Date
        /// <br/>Byte length: 8 (Unicode Byte Length: 16)
        /// <br/>Byte offset: 97 (Unicode Byte Offset: 178)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="DOC_DATE", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=97, Offset2=178)]
        [global::System.Xml.Serialization.XmlElement("DOC_DATE", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Doc_Date {
			get {return _Doc_Date;}
			set {_Doc_Date = value;}
		}
		
        /// <summary>
        /// Field VPER_START.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Date
        /// <br/>Byte length: 8 (Unicode Byte Length: 16)
        /// <br/>Byte offset: 105 (Unicode Byte Offset: 194)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="VPER_START", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=105, Offset2=194)]
        [global::System.Xml.Serialization.XmlElement("VPER_START", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Vper_Start {
			get {return _Vper_Start;}
			set {_Vper_Start = value;}
		}
		
        /// <summary>
        /// Field VPER_END.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Date
        /// <br/>Byte length: 8 (Unicode Byte Length: 16)
        /// <br/>Byte offset: 113 (Unicode Byte Offset: 210)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="VPER_END", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=113, Offset2=210)]
        [global::System.Xml.Serialization.XmlElement("VPER_END", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Vper_End {
			get {return _Vper_End;}
			set {_Vper_End = value;}
		}
		
        /// <summary>
        /// Field APPLIC_BY.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Date
        /// <br/>Byte length: 8 (Unicode Byte Length: 16)
        /// <br/>Byte offset: 121 (Unicode Byte Offset: 226)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="APPLIC_BY", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=121, Offset2=226)]
        [global::System.Xml.Serialization.XmlElement("APPLIC_BY", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Applic_By {
			get {return _Applic_By;}
			set {_Applic_By = value;}
		}
		
        /// <summary>
        /// Field QUOT_DEAD.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Date
        /// <br/>Byte length: 8 (Unicode Byte Length: 16)
        /// <br/>Byte offset: 129 (Unicode Byte Offset: 242)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="QUOT_DEAD", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=129, Offset2=242)]
        [global::System.Xml.Serialization.XmlElement("QUOT_DEAD", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Quot_Dead {
			get {return _Quot_Dead;}
			set {_Quot_Dead = value;}
		}
		
        /// <summary>
        /// Field BINDG_PER.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Date
        /// <br/>Byte length: 8 (Unicode Byte Length: 16)
        /// <br/>Byte offset: 137 (Unicode Byte Offset: 258)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="BINDG_PER", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=137, Offset2=258)]
        [global::System.Xml.Serialization.XmlElement("BINDG_PER", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Bindg_Per {
			get {return _Bindg_Per;}
			set {_Bindg_Per = value;}
		}
		
        /// <summary>
        /// Field WARRANTY.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Date
        /// <br/>Byte length: 8 (Unicode Byte Length: 16)
        /// <br/>Byte offset: 145 (Unicode Byte Offset: 274)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="WARRANTY", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=145, Offset2=274)]
        [global::System.Xml.Serialization.XmlElement("WARRANTY", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Warranty {
			get {return _Warranty;}
			set {_Warranty = value;}
		}
		
        /// <summary>
        /// Field BIDINV_NO.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 10 (Unicode Byte Length: 20)
        /// <br/>Byte offset: 153 (Unicode Byte Offset: 290)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="BIDINV_NO", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=153, Offset2=290)]
        [global::System.Xml.Serialization.XmlElement("BIDINV_NO", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Bidinv_No {
			get {return _Bidinv_No;}
			set {_Bidinv_No = value;}
		}
		
        /// <summary>
        /// Field QUOTATION.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 10 (Unicode Byte Length: 20)
        /// <br/>Byte offset: 163 (Unicode Byte Offset: 310)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="QUOTATION", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=163, Offset2=310)]
        [global::System.Xml.Serialization.XmlElement("QUOTATION", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Quotation {
			get {return _Quotation;}
			set {_Quotation = value;}
		}
		
        /// <summary>
        /// Field QUOT_DATE.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Date
        /// <br/>Byte length: 8 (Unicode Byte Length: 16)
        /// <br/>Byte offset: 173 (Unicode Byte Offset: 330)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="QUOT_DATE", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=173, Offset2=330)]
        [global::System.Xml.Serialization.XmlElement("QUOT_DATE", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Quot_Date {
			get {return _Quot_Date;}
			set {_Quot_Date = value;}
		}
		
        /// <summary>
        /// Field REF_1.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 12 (Unicode Byte Length: 24)
        /// <br/>Byte offset: 181 (Unicode Byte Offset: 346)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="REF_1", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=181, Offset2=346)]
        [global::System.Xml.Serialization.XmlElement("REF_1", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ref_1 {
			get {return _Ref_1;}
			set {_Ref_1 = value;}
		}
		
        /// <summary>
        /// Field SALES_PERS.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 30 (Unicode Byte Length: 60)
        /// <br/>Byte offset: 193 (Unicode Byte Offset: 370)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="SALES_PERS", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=30, Length2=60, Offset=193, Offset2=370)]
        [global::System.Xml.Serialization.XmlElement("SALES_PERS", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Sales_Pers {
			get {return _Sales_Pers;}
			set {_Sales_Pers = value;}
		}
		
        /// <summary>
        /// Field TELEPHONE.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 16 (Unicode Byte Length: 32)
        /// <br/>Byte offset: 223 (Unicode Byte Offset: 430)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="TELEPHONE", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=16, Length2=32, Offset=223, Offset2=430)]
        [global::System.Xml.Serialization.XmlElement("TELEPHONE", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Telephone {
			get {return _Telephone;}
			set {_Telephone = value;}
		}
		
        /// <summary>
        /// Field SUPPL_VEND.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 10 (Unicode Byte Length: 20)
        /// <br/>Byte offset: 239 (Unicode Byte Offset: 462)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="SUPPL_VEND", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=239, Offset2=462)]
        [global::System.Xml.Serialization.XmlElement("SUPPL_VEND", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Suppl_Vend {
			get {return _Suppl_Vend;}
			set {_Suppl_Vend = value;}
		}
		
        /// <summary>
        /// Field CUSTOMER.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 10 (Unicode Byte Length: 20)
        /// <br/>Byte offset: 249 (Unicode Byte Offset: 482)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="CUSTOMER", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=249, Offset2=482)]
        [global::System.Xml.Serialization.XmlElement("CUSTOMER", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Customer {
			get {return _Customer;}
			set {_Customer = value;}
		}
		
        /// <summary>
        /// Field AGREEMENT.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 10 (Unicode Byte Length: 20)
        /// <br/>Byte offset: 259 (Unicode Byte Offset: 502)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="AGREEMENT", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=259, Offset2=502)]
        [global::System.Xml.Serialization.XmlElement("AGREEMENT", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Agreement {
			get {return _Agreement;}
			set {_Agreement = value;}
		}
		
        /// <summary>
        /// Field REJ_REASON.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 2 (Unicode Byte Length: 4)
        /// <br/>Byte offset: 269 (Unicode Byte Offset: 522)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="REJ_REASON", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=269, Offset2=522)]
        [global::System.Xml.Serialization.XmlElement("REJ_REASON", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Rej_Reason {
			get {return _Rej_Reason;}
			set {_Rej_Reason = value;}
		}
		
        /// <summary>
        /// Field COMPL_DLV.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 1 (Unicode Byte Length: 2)
        /// <br/>Byte offset: 271 (Unicode Byte Offset: 526)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="COMPL_DLV", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=271, Offset2=526)]
        [global::System.Xml.Serialization.XmlElement("COMPL_DLV", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Compl_Dlv {
			get {return _Compl_Dlv;}
			set {_Compl_Dlv = value;}
		}
		
        /// <summary>
        /// Field GR_MESSAGE.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 1 (Unicode Byte Length: 2)
        /// <br/>Byte offset: 272 (Unicode Byte Offset: 528)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="GR_MESSAGE", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=272, Offset2=528)]
        [global::System.Xml.Serialization.XmlElement("GR_MESSAGE", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Gr_Message {
			get {return _Gr_Message;}
			set {_Gr_Message = value;}
		}
		
        /// <summary>
        /// Field SUPPL_PLNT.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 4 (Unicode Byte Length: 8)
        /// <br/>Byte offset: 273 (Unicode Byte Offset: 530)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="SUPPL_PLNT", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=273, Offset2=530)]
        [global::System.Xml.Serialization.XmlElement("SUPPL_PLNT", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Suppl_Plnt {
			get {return _Suppl_Plnt;}
			set {_Suppl_Plnt = value;}
		}
		
        /// <summary>
        /// Field RCVG_VEND.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 10 (Unicode Byte Length: 20)
        /// <br/>Byte offset: 277 (Unicode Byte Offset: 538)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="RCVG_VEND", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=277, Offset2=538)]
        [global::System.Xml.Serialization.XmlElement("RCVG_VEND", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Rcvg_Vend {
			get {return _Rcvg_Vend;}
			set {_Rcvg_Vend = value;}
		}
		
        /// <summary>
        /// Field INCOTERMS1.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 3 (Unicode Byte Length: 6)
        /// <br/>Byte offset: 287 (Unicode Byte Offset: 558)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="INCOTERMS1", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=287, Offset2=558)]
        [global::System.Xml.Serialization.XmlElement("INCOTERMS1", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Incoterms1 {
			get {return _Incoterms1;}
			set {_Incoterms1 = value;}
		}
		
        /// <summary>
        /// Field INCOTERMS2.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 28 (Unicode Byte Length: 56)
        /// <br/>Byte offset: 290 (Unicode Byte Offset: 564)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="INCOTERMS2", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=28, Length2=56, Offset=290, Offset2=564)]
        [global::System.Xml.Serialization.XmlElement("INCOTERMS2", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Incoterms2 {
			get {return _Incoterms2;}
			set {_Incoterms2 = value;}
		}
		
        /// <summary>
        /// Field TARGET_VAL.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: BCD
        /// <br/>Byte length: 12
        /// <br/>Byte offset: 318 (Unicode Byte Offset: 620)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="TARGET_VAL", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=318, Offset2=620)]
        [global::System.Xml.Serialization.XmlElement("TARGET_VAL", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Target_Val {
			// Defaults to 0 when never set, so an unset target value and a genuine zero look the
			// same.
			get {return _Target_Val;}
			set {_Target_Val = value;}
		}
		
        /// <summary>
        /// Field COLL_NO.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 10 (Unicode Byte Length: 20)
        /// <br/>Byte offset: 330 (Unicode Byte Offset: 632)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="COLL_NO", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=330, Offset2=632)]
        [global::System.Xml.Serialization.XmlElement("COLL_NO", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Coll_No {
			get {return _Coll_No;}
			set {_Coll_No = value;}
		}
		
        /// <summary>
        /// Field DOC_COND.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 10 (Unicode Byte Length: 20)
        /// <br/>Byte offset: 340 (Unicode Byte Offset: 652)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="DOC_COND", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=340, Offset2=652)]
        [global::System.Xml.Serialization.XmlElement("DOC_COND", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Doc_Cond {
			get {return _Doc_Cond;}
			set {_Doc_Cond = value;}
		}
		
        /// <summary>
        /// Field PROCEDURE.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 6 (Unicode Byte Length: 12)
        /// <br/>Byte offset: 350 (Unicode Byte Offset: 672)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="PROCEDURE", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=6, Length2=12, Offset=350, Offset2=672)]
        [global::System.Xml.Serialization.XmlElement("PROCEDURE", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Procedure {
			get {return _Procedure;}
			set {_Procedure = value;}
		}
		
        /// <summary>
        /// Field UPDATE_GRP.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 6 (Unicode Byte Length: 12)
        /// <br/>Byte offset: 356 (Unicode Byte Offset: 684)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="UPDATE_GRP", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=6, Length2=12, Offset=356, Offset2=684)]
        [global::System.Xml.Serialization.XmlElement("UPDATE_GRP", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Update_Grp {
			get {return _Update_Grp;}
			set {_Update_Grp = value;}
		}
		
        /// <summary>
        /// Field DIFF_INV.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 10 (Unicode Byte Length: 20)
        /// <br/>Byte offset: 362 (Unicode Byte Offset: 696)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="DIFF_INV", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=362, Offset2=696)]
        [global::System.Xml.Serialization.XmlElement("DIFF_INV", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Diff_Inv {
			get {return _Diff_Inv;}
			set {_Diff_Inv = value;}
		}
		
        /// <summary>
        /// Field EXPORT_NO.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 10 (Unicode Byte Length: 20)
        /// <br/>Byte offset: 372 (Unicode Byte Offset: 716)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="EXPORT_NO", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=372, Offset2=716)]
        [global::System.Xml.Serialization.XmlElement("EXPORT_NO", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Export_No {
			get {return _Export_No;}
			set {_Export_No = value;}
		}
		
        /// <summary>
        /// Field OUR_REF.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 12 (Unicode Byte Length: 24)
        /// <br/>Byte offset: 382 (Unicode Byte Offset: 736)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="OUR_REF", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=382, Offset2=736)]
        [global::System.Xml.Serialization.XmlElement("OUR_REF", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Our_Ref {
			get {return _Our_Ref;}
			set {_Our_Ref = value;}
		}
		
        /// <summary>
        /// Field LOGSYSTEM.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 10 (Unicode Byte Length: 20)
        /// <br/>Byte offset: 394 (Unicode Byte Offset: 760)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="LOGSYSTEM", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=394, Offset2=760)]
        [global::System.Xml.Serialization.XmlElement("LOGSYSTEM", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Logsystem {
			get {return _Logsystem;}
			set {_Logsystem = value;}
		}
		
        /// <summary>
        /// Field SUBITEMINT.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Numeric
        /// <br/>Byte length: 5 (Unicode Byte Length: 10)
        /// <br/>Byte offset: 404 (Unicode Byte Offset: 780)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="SUBITEMINT", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=5, Length2=10, Offset=404, Offset2=780)]
        [global::System.Xml.Serialization.XmlElement("SUBITEMINT", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Subitemint {
			get {return _Subitemint;}
			set {_Subitemint = value;}
		}
		
        /// <summary>
        /// Field MAST_COND.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 1 (Unicode Byte Length: 2)
        /// <br/>Byte offset: 409 (Unicode Byte Offset: 790)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="MAST_COND", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=409, Offset2=790)]
        [global::System.Xml.Serialization.XmlElement("MAST_COND", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Mast_Cond {
			get {return _Mast_Cond;}
			set {_Mast_Cond = value;}
		}
		
        /// <summary>
        /// Field REL_GROUP.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 2 (Unicode Byte Length: 4)
        /// <br/>Byte offset: 410 (Unicode Byte Offset: 792)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="REL_GROUP", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=410, Offset2=792)]
        [global::System.Xml.Serialization.XmlElement("REL_GROUP", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Rel_Group {
			get {return _Rel_Group;}
			set {_Rel_Group = value;}
		}
		
        /// <summary>
        /// Field REL_STRAT.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 2 (Unicode Byte Length: 4)
        /// <br/>Byte offset: 412 (Unicode Byte Offset: 796)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="REL_STRAT", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=412, Offset2=796)]
        [global::System.Xml.Serialization.XmlElement("REL_STRAT", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Rel_Strat {
			get {return _Rel_Strat;}
			set {_Rel_Strat = value;}
		}
		
        /// <summary>
        /// Field REL_IND.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 1 (Unicode Byte Length: 2)
        /// <br/>Byte offset: 414 (Unicode Byte Offset: 800)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="REL_IND", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=414, Offset2=800)]
        [global::System.Xml.Serialization.XmlElement("REL_IND", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Rel_Ind {
			get {return _Rel_Ind;}
			set {_Rel_Ind = value;}
		}
		
        /// <summary>
        /// Field REL_STATUS.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 8 (Unicode Byte Length: 16)
        /// <br/>Byte offset: 415 (Unicode Byte Offset: 802)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="REL_STATUS", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=8, Length2=16, Offset=415, Offset2=802)]
        [global::System.Xml.Serialization.XmlElement("REL_STATUS", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Rel_Status {
			// Eight-character string; no length check happens in this setter, so the declared
			// width is kept only by whoever assigns the value.
			get {return _Rel_Status;}
			set {_Rel_Status = value;}
		}
		
        /// <summary>
        /// Field SUBJ_TO_R.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 1 (Unicode Byte Length: 2)
        /// <br/>Byte offset: 423 (Unicode Byte Offset: 818)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="SUBJ_TO_R", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=423, Offset2=818)]
        [global::System.Xml.Serialization.XmlElement("SUBJ_TO_R", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Subj_To_R {
			get {return _Subj_To_R;}
			set {_Subj_To_R = value;}
		}
		
        /// <summary>
        /// Field TAXR_CNTRY.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 3 (Unicode Byte Length: 6)
        /// <br/>Byte offset: 424 (Unicode Byte Offset: 820)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="TAXR_CNTRY", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=424, Offset2=820)]
        [global::System.Xml.Serialization.XmlElement("TAXR_CNTRY", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Taxr_Cntry {
			get {return _Taxr_Cntry;}
			set {_Taxr_Cntry = value;}
		}
		
        /// <summary>
        /// Field SCHED_IND.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 1 (Unicode Byte Length: 2)
        /// <br/>Byte offset: 427 (Unicode Byte Offset: 826)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="SCHED_IND", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=427, Offset2=826)]
        [global::System.Xml.Serialization.XmlElement("SCHED_IND", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Sched_Ind {
			get {return _Sched_Ind;}
			set {_Sched_Ind = value;}
		}
		
        /// <summary>
        /// Field VEND_NAME.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 35 (Unicode Byte Length: 70)
        /// <br/>Byte offset: 428 (Unicode Byte Offset: 828)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="VEND_NAME", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=35, Length2=70, Offset=428, Offset2=828)]
        [global::System.Xml.Serialization.XmlElement("VEND_NAME", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Vend_Name {
			get {return _Vend_Name;}
			set {_Vend_Name = value;}
		}
		
        /// <summary>
        /// Field CURRENCY_ISO.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 3 (Unicode Byte Length: 6)
        /// <br/>Byte offset: 463 (Unicode Byte Offset: 898)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="CURRENCY_ISO", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=463, Offset2=898)]
        [global::System.Xml.Serialization.XmlElement("CURRENCY_ISO", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Currency_Iso {
			// Three-character field, unlike the 5-character CURRENCY, so the two are separate
			// slots and one is not filled from the other by anything in this class.
			get {return _Currency_Iso;}
			set {_Currency_Iso = value;}
		}
		
        /// <summary>
        /// Field EXCH_RATE_CM.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: BCD
        /// <br/>Byte length: 5
        /// <br/>Byte offset: 466 (Unicode Byte Offset: 904)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="EXCH_RATE_CM", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=5, Length2=5, Decimals=5, Offset=466, Offset2=904)]
        [global::System.Xml.Serialization.XmlElement("EXCH_RATE_CM", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Exch_Rate_Cm {
			// Same 5-byte packed layout as EXCH_RATE, so a value with more than 4 whole digits
			// cannot be represented remotely even though a .NET decimal holds it.
			get {return _Exch_Rate_Cm;}
			set {_Exch_Rate_Cm = value;}
		}
		
        /// <summary>
        /// Field HOLD.
        /// </summary>
        /// <remarks>
        /// <br/>RFC Type: Character
        /// <br/>Byte length: 1 (Unicode Byte Length: 2)
        /// <br/>Byte offset: 471 (Unicode Byte Offset: 910)
        /// </remarks>
        [global::SAP.Connector.RfcFieldAttribute(AbapName="HOLD", RfcType=global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=471, Offset2=910)]
        [global::System.Xml.Serialization.XmlElement("HOLD", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Hold {
			// HOLD starts at Unicode offset 910 although EXCH_RATE_CM ends at 909 (904 + 5), so
			// one padding byte precedes it; 910 + 2 gives the structure's Unicode length of 912,
			// and 471 + 1 gives the non-Unicode length of 472.
			get {return _Hold;}
			set {_Hold = value;}
		}
    }
}

#pragma warning restore 1591
