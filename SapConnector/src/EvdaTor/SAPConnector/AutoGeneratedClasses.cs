/*
 * Maps SAP RFC records onto .NET classes for the SAP.Connector library: SAPStructure subclasses
 * hold one flat record as plain properties, and SAPTable subclasses hold a list of such records.
 * Each structure property carries an RfcField attribute giving its ABAP name, RFC type, byte
 * length and byte offset in the flat record, and an XmlElement attribute giving its XML element
 * name. Within each structure the fields sit end to end, so each Offset is the previous Offset
 * plus the previous Length, and the last field ends at the structure's Length. The table classes
 * keep no state of their own; they cast the inherited List to one row type and report that row
 * type through overrides.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Web.Services;
using SAP.Connector;

namespace EvdaTor.SAPConnector {
    [System.Serializable()]
    [RfcStructure(AbapName="BAPI_INCINV_DETAIL_ADDRESSDATA", Length=516, Length2=1032)]
    public class BAPI_INCINV_DETAIL_ADDRESSDATA : SAPStructure {
        
        /// <summary>
        /// Backing fields are plain strings with no initializer, so each is null until its setter
        /// runs.
        /// </summary>
        private string _Acc_1_Time;
        
        private string _Name;
        
        private string _Name_2;
        
        private string _Name_3;
        
        private string _Name_4;
        
        private string _Postl_Code;
        
        private string _City;
        
        private string _Country;
        
        private string _Street;
        
        private string _Po_Box;
        
        private string _Pobx_Pcd;
        
        private string _Pobk_Curac;
        
        private string _Bank_Acct;
        
        private string _Bank_No;
        
        private string _Bank_Ctry;
        
        private string _Tax_No_1;
        
        private string _Tax_No_2;
        
        private string _Sls_Pur_Tx;
        
        private string _Equal_Tax;
        
        private string _Region;
        
        private string _Ctrl_Key;
        
        private string _Instr_Key;
        
        private string _Dme_Ind;
        
        private string _Langu;
        
        private string _Encr_Paym_Recip;
        
        private string _Tax_Category;
        
        private string _Tax_No_Ty;
        
        private string _Sole_Prop;
        
        private string _Tax_No_3;
        
        private string _Tax_No_4;
        
        private string _Bank_Ref;
        
        private string _Rep_Name;
        
        private string _Bus_Type;
        
        private string _Ind_Type;
        
        private string _Form_Of_Addr;
        
        private string _Vat_Reg_No;
        
        /// <summary>
        /// First field, at offset 0. It is one character wide, so the next field starts at offset
        /// 1. In the second layout, Length2 2 and Offset2 0 place it at bytes 0 to 1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ACC_1_TIME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="ACC_1_TIME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=0, Offset2=0)]
        public string Acc_1_Time {
            get {
                return this._Acc_1_Time;
            }
            set {
                this._Acc_1_Time = value;
            }
        }

        /// <summary>
        /// Starts right after the one-character ACC_1_TIME, so Offset is 0 + 1 = 1 and Offset2 is 0
        /// + 2 = 2. It ends at 1 + 35 = 36, which is where NAME_2 begins.
        /// </summary>
        [RfcField(AbapName="NAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=35, Length2=70, Offset=1, Offset2=2)]
        [System.Xml.Serialization.XmlElementAttribute("NAME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Name {
            get {
                return this._Name;
            }
            // The setter stores the string as given and does not check it against the 35-character
            // Length declared in the attribute.
            set {
                this._Name = value;
            }
        }
        
        /// <summary>
        /// Offset 36 = 1 + 35, the end of NAME; Offset2 72 = 2 + 70 keeps the doubled layout in
        /// step.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("NAME_2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="NAME_2", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=35, Length2=70, Offset=36, Offset2=72)]
        public string Name_2 {
            get {
                return this._Name_2;
            }
            set {
                this._Name_2 = value;
            }
        }
        
        /// <summary>
        /// Offset 71 = 36 + 35 and Offset2 142 = 72 + 70. The four NAME fields together fill bytes
        /// 1 to 140.
        /// </summary>
        [RfcField(AbapName="NAME_3", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=35, Length2=70, Offset=71, Offset2=142)]
        [System.Xml.Serialization.XmlElementAttribute("NAME_3", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Name_3 {
            get {
                return this._Name_3;
            }
            set {
                this._Name_3 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NAME_4", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="NAME_4", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=35, Length2=70, Offset=106, Offset2=212)]
        public string Name_4 {
            get {
                return this._Name_4;
            }
            set {
                this._Name_4 = value;
            }
        }
        
        /// <summary>
        /// Offset 141 = 106 + 35, the end of NAME_4. This field is only 10 wide, so CITY begins at
        /// 151.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("POSTL_CODE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="POSTL_CODE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=141, Offset2=282)]
        public string Postl_Code {
            get {
                return this._Postl_Code;
            }
            set {
                this._Postl_Code = value;
            }
        }
        
        /// <summary>
        /// Offset 151 = 141 + 10. It ends at 186, where the three-character COUNTRY begins.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CITY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="CITY", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=35, Length2=70, Offset=151, Offset2=302)]
        public string City {
            get {
                return this._City;
            }
            set {
                this._City = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("COUNTRY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="COUNTRY", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=186, Offset2=372)]
        public string Country {
            get {
                return this._Country;
            }
            set {
                this._Country = value;
            }
        }
        
        /// <summary>
        /// Offset 189 = 186 + 3, right after COUNTRY. Offset2 378 = 372 + 6 follows the same rule
        /// with doubled widths.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("STREET", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="STREET", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=35, Length2=70, Offset=189, Offset2=378)]
        public string Street {
            get {
                return this._Street;
            }
            set {
                this._Street = value;
            }
        }
        
        /// <summary>
        /// Offset 224 = 189 + 35, the end of STREET. PO_BOX and POBX_PCD are each 10 wide, filling
        /// bytes 224 to 243.
        /// </summary>
        [RfcField(AbapName="PO_BOX", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=224, Offset2=448)]
        [System.Xml.Serialization.XmlElementAttribute("PO_BOX", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Po_Box {
            get {
                return this._Po_Box;
            }
            set {
                this._Po_Box = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("POBX_PCD", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="POBX_PCD", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=234, Offset2=468)]
        public string Pobx_Pcd {
            get {
                return this._Pobx_Pcd;
            }
            set {
                this._Pobx_Pcd = value;
            }
        }
        
        /// <summary>
        /// Offset 244 = 234 + 10. This field is 16 wide, so BANK_ACCT begins at 260.
        /// </summary>
        [RfcField(AbapName="POBK_CURAC", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=16, Length2=32, Offset=244, Offset2=488)]
        [System.Xml.Serialization.XmlElementAttribute("POBK_CURAC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Pobk_Curac {
            get {
                return this._Pobk_Curac;
            }
            set {
                this._Pobk_Curac = value;
            }
        }
        
        /// <summary>
        /// Offset 260 = 244 + 16. The three bank fields that follow, of widths 18, 15 and 3, fill
        /// bytes 260 to 295.
        /// </summary>
        [RfcField(AbapName="BANK_ACCT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=18, Length2=36, Offset=260, Offset2=520)]
        [System.Xml.Serialization.XmlElementAttribute("BANK_ACCT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Bank_Acct {
            get {
                return this._Bank_Acct;
            }
            set {
                this._Bank_Acct = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BANK_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="BANK_NO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=15, Length2=30, Offset=278, Offset2=556)]
        public string Bank_No {
            get {
                return this._Bank_No;
            }
            set {
                this._Bank_No = value;
            }
        }
        
        [RfcField(AbapName="BANK_CTRY", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=293, Offset2=586)]
        [System.Xml.Serialization.XmlElementAttribute("BANK_CTRY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Bank_Ctry {
            get {
                return this._Bank_Ctry;
            }
            set {
                this._Bank_Ctry = value;
            }
        }
        
        /// <summary>
        /// Offset 296 = 293 + 3, the end of BANK_CTRY. TAX_NO_1 and TAX_NO_2 are 16 and 11 wide, so
        /// SLS_PUR_TX lands at 323.
        /// </summary>
        [RfcField(AbapName="TAX_NO_1", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=16, Length2=32, Offset=296, Offset2=592)]
        [System.Xml.Serialization.XmlElementAttribute("TAX_NO_1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Tax_No_1 {
            get {
                return this._Tax_No_1;
            }
            set {
                this._Tax_No_1 = value;
            }
        }
        
        [RfcField(AbapName="TAX_NO_2", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=11, Length2=22, Offset=312, Offset2=624)]
        [System.Xml.Serialization.XmlElementAttribute("TAX_NO_2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Tax_No_2 {
            get {
                return this._Tax_No_2;
            }
            set {
                this._Tax_No_2 = value;
            }
        }
        
        /// <summary>
        /// Here starts a run of short fields of widths 1, 1, 3, 2, 2, 1 and 1. Their offsets are
        /// 323, 324, 325, 328, 330, 332 and 333, each the previous offset plus the previous width.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SLS_PUR_TX", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="SLS_PUR_TX", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=323, Offset2=646)]
        public string Sls_Pur_Tx {
            get {
                return this._Sls_Pur_Tx;
            }
            set {
                this._Sls_Pur_Tx = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("EQUAL_TAX", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="EQUAL_TAX", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=324, Offset2=648)]
        public string Equal_Tax {
            get {
                return this._Equal_Tax;
            }
            set {
                this._Equal_Tax = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("REGION", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="REGION", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=325, Offset2=650)]
        public string Region {
            get {
                return this._Region;
            }
            set {
                this._Region = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CTRL_KEY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="CTRL_KEY", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=328, Offset2=656)]
        public string Ctrl_Key {
            get {
                return this._Ctrl_Key;
            }
            set {
                this._Ctrl_Key = value;
            }
        }
        
        [RfcField(AbapName="INSTR_KEY", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=330, Offset2=660)]
        [System.Xml.Serialization.XmlElementAttribute("INSTR_KEY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Instr_Key {
            get {
                return this._Instr_Key;
            }
            set {
                this._Instr_Key = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DME_IND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="DME_IND", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=332, Offset2=664)]
        public string Dme_Ind {
            get {
                return this._Dme_Ind;
            }
            set {
                this._Dme_Ind = value;
            }
        }
        
        /// <summary>
        /// Offset 333 = 332 + 1. It is one character wide, so ENCR_PAYM_RECIP begins at 334.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("LANGU", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="LANGU", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=333, Offset2=666)]
        public string Langu {
            get {
                return this._Langu;
            }
            set {
                this._Langu = value;
            }
        }
        
        /// <summary>
        /// Offset 334, 16 wide, ending at 350. Offset2 668 = 334 × 2 shows that the second layout
        /// is a uniform doubling for these character fields.
        /// </summary>
        [RfcField(AbapName="ENCR_PAYM_RECIP", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=16, Length2=32, Offset=334, Offset2=668)]
        [System.Xml.Serialization.XmlElementAttribute("ENCR_PAYM_RECIP", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Encr_Paym_Recip {
            get {
                return this._Encr_Paym_Recip;
            }
            set {
                this._Encr_Paym_Recip = value;
            }
        }
        
        /// <summary>
        /// Offset 350 = 334 + 16. TAX_CATEGORY and TAX_NO_TY are two wide each, so SOLE_PROP sits
        /// at 354.
        /// </summary>
        [RfcField(AbapName="TAX_CATEGORY", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=350, Offset2=700)]
        [System.Xml.Serialization.XmlElementAttribute("TAX_CATEGORY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Tax_Category {
            get {
                return this._Tax_Category;
            }
            set {
                this._Tax_Category = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TAX_NO_TY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="TAX_NO_TY", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=352, Offset2=704)]
        public string Tax_No_Ty {
            get {
                return this._Tax_No_Ty;
            }
            set {
                this._Tax_No_Ty = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SOLE_PROP", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="SOLE_PROP", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=354, Offset2=708)]
        public string Sole_Prop {
            get {
                return this._Sole_Prop;
            }
            set {
                this._Sole_Prop = value;
            }
        }
        
        /// <summary>
        /// Offset 355 = 354 + 1, after SOLE_PROP. TAX_NO_3 and TAX_NO_4 are 18 wide each, covering
        /// bytes 355 to 390.
        /// </summary>
        [RfcField(AbapName="TAX_NO_3", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=18, Length2=36, Offset=355, Offset2=710)]
        [System.Xml.Serialization.XmlElementAttribute("TAX_NO_3", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Tax_No_3 {
            get {
                return this._Tax_No_3;
            }
            set {
                this._Tax_No_3 = value;
            }
        }
        
        [RfcField(AbapName="TAX_NO_4", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=18, Length2=36, Offset=373, Offset2=746)]
        [System.Xml.Serialization.XmlElementAttribute("TAX_NO_4", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Tax_No_4 {
            get {
                return this._Tax_No_4;
            }
            set {
                this._Tax_No_4 = value;
            }
        }
        
        /// <summary>
        /// Offset 391 = 373 + 18. It is 20 wide, so REP_NAME begins at 411.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("BANK_REF", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="BANK_REF", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=391, Offset2=782)]
        public string Bank_Ref {
            get {
                return this._Bank_Ref;
            }
            set {
                this._Bank_Ref = value;
            }
        }
        
        [RfcField(AbapName="REP_NAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=411, Offset2=822)]
        [System.Xml.Serialization.XmlElementAttribute("REP_NAME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Rep_Name {
            get {
                return this._Rep_Name;
            }
            set {
                this._Rep_Name = value;
            }
        }
        
        /// <summary>
        /// Offset 421 = 411 + 10, the end of REP_NAME. BUS_TYPE and IND_TYPE are 30 wide each, so
        /// FORM_OF_ADDR begins at 481.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("BUS_TYPE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="BUS_TYPE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Length2=60, Offset=421, Offset2=842)]
        public string Bus_Type {
            get {
                return this._Bus_Type;
            }
            set {
                this._Bus_Type = value;
            }
        }
        
        [RfcField(AbapName="IND_TYPE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Length2=60, Offset=451, Offset2=902)]
        [System.Xml.Serialization.XmlElementAttribute("IND_TYPE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ind_Type {
            get {
                return this._Ind_Type;
            }
            set {
                this._Ind_Type = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FORM_OF_ADDR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="FORM_OF_ADDR", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=15, Length2=30, Offset=481, Offset2=962)]
        public string Form_Of_Addr {
            get {
                return this._Form_Of_Addr;
            }
            set {
                this._Form_Of_Addr = value;
            }
        }
        
        /// <summary>
        /// Last field: Offset 496 = 481 + 15, and 496 + 20 = 516 equals the structure Length.
        /// Offset2 992 + 40 = 1032 likewise equals Length2. Adding or widening a field means
        /// changing these totals as well.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("VAT_REG_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="VAT_REG_NO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=496, Offset2=992)]
        public string Vat_Reg_No {
            get {
                return this._Vat_Reg_No;
            }
            set {
                this._Vat_Reg_No = value;
            }
        }
    }
}

namespace SapConnector {
    
    
    /// <summary>
    /// A list of BAPIPAREX rows built on SAPTable. Its typed members only forward to the inherited
    /// List, cast to or from BAPIPAREX.
    /// </summary>
    [System.Serializable()]
    public class BAPIPAREXTable : SAPTable {
        
        /// <summary>
        /// Reports BAPIPAREX as the row type to code that works through the SAPTable base.
        /// </summary>
        public override System.Type GetElementType() {
            return typeof(BAPIPAREX);
        }
        
        /// <summary>
        /// Returns a fresh, unfilled BAPIPAREX. It is not added to the list; callers that want it
        /// stored must call Add or Insert.
        /// </summary>
        public override object CreateNewRow() {
            return new BAPIPAREX();
        }
        
        /// <summary>
        /// The getter casts the stored object to BAPIPAREX, so an object of another type placed in
        /// List throws InvalidCastException on read. The setter replaces the row at that position.
        /// </summary>
        public BAPIPAREX this[int index] {
            get {
                return ((BAPIPAREX)(this.List[index]));
            }
            set {
                this.List[index] = value;
            }
        }
        
        /// <summary>
        /// Returns the int that List.Add gives back for the new row, unchanged.
        /// </summary>
        public int Add(BAPIPAREX value) {
            return this.List.Add(value);
        }
        
        public void Insert(int index, BAPIPAREX value) {
            this.List.Insert(index, value);
        }

        public int IndexOf(BAPIPAREX value) {
            return this.List.IndexOf(value);
        }
        
        public bool Contains(BAPIPAREX value) {
            return this.List.Contains(value);
        }
        
        public void Remove(BAPIPAREX value) {
            this.List.Remove(value);
        }
        
        /// <summary>
        /// Copies rows into the typed array starting at the given array index; the array must have
        /// room for every row from that point.
        /// </summary>
        public void CopyTo(BAPIPAREX[] array, int index) {
            this.List.CopyTo(array, index);
        }
    }
    
    /// <summary>
    /// The same typed list wrapper as BAPIPAREXTable, for BAPIESLLTX rows. Each member forwards to
    /// the inherited List with a cast to BAPIESLLTX.
    /// </summary>
    [System.Serializable()]
    public class BAPIESLLTXTable : SAPTable {
        
        public override System.Type GetElementType() {
            return typeof(BAPIESLLTX);
        }
        
        /// <summary>
        /// Creates an empty BAPIESLLTX without adding it to the list.
        /// </summary>
        public override object CreateNewRow() {
            return new BAPIESLLTX();
        }
        
        /// <summary>
        /// A read casts to BAPIESLLTX and throws InvalidCastException if List holds another type at
        /// that index.
        /// </summary>
        public BAPIESLLTX this[int index] {
            get {
                return ((BAPIESLLTX)(this.List[index]));
            }
            set {
                this.List[index] = value;
            }
        }
        
        public int Add(BAPIESLLTX value) {
            return this.List.Add(value);
        }
        
        public void Insert(int index, BAPIESLLTX value) {
            this.List.Insert(index, value);
        }

        public int IndexOf(BAPIESLLTX value) {
            return this.List.IndexOf(value);
        }
        
        public bool Contains(BAPIESLLTX value) {
            return this.List.Contains(value);
        }
        
        public void Remove(BAPIESLLTX value) {
            this.List.Remove(value);
        }
        
        public void CopyTo(BAPIESLLTX[] array, int index) {
            this.List.CopyTo(array, index);
        }
    }
}

namespace EvdaTor.SAPConnector {
    
    
    /// <summary>
    /// Typed list of BAPI_INCINV_PSTNG_DATE_RA rows, declared in the EvdaTor.SAPConnector namespace
    /// next to the invoice structures. It holds nothing beyond the inherited List.
    /// </summary>
    [System.Serializable()]
    public class BAPI_INCINV_PSTNG_DATE_RATable : SAPTable {
        
        public override System.Type GetElementType() {
            return typeof(BAPI_INCINV_PSTNG_DATE_RA);
        }
        
        /// <summary>
        /// Makes an empty row of the declared element type; nothing is added to the table.
        /// </summary>
        public override object CreateNewRow() {
            return new BAPI_INCINV_PSTNG_DATE_RA();
        }
        
        /// <summary>
        /// The getter casts the raw List entry, so it throws InvalidCastException when an entry of
        /// another type was stored through the untyped List.
        /// </summary>
        public BAPI_INCINV_PSTNG_DATE_RA this[int index] {
            get {
                return ((BAPI_INCINV_PSTNG_DATE_RA)(this.List[index]));
            }
            set {
                this.List[index] = value;
            }
        }
        
        public int Add(BAPI_INCINV_PSTNG_DATE_RA value) {
            return this.List.Add(value);
        }
        
        public void Insert(int index, BAPI_INCINV_PSTNG_DATE_RA value) {
            this.List.Insert(index, value);
        }

        public int IndexOf(BAPI_INCINV_PSTNG_DATE_RA value) {
            return this.List.IndexOf(value);
        }
        
        public bool Contains(BAPI_INCINV_PSTNG_DATE_RA value) {
            return this.List.Contains(value);
        }
        
        public void Remove(BAPI_INCINV_PSTNG_DATE_RA value) {
            this.List.Remove(value);
        }
        
        public void CopyTo(BAPI_INCINV_PSTNG_DATE_RA[] array, int index) {
            this.List.CopyTo(array, index);
        }
    }
    
    /// <summary>
    /// A four-field record: one CHAR field and three packed-decimal (BCD) fields. Length 38 = 2 +
    /// 12 + 12 + 12. Length2 is 40 because only the CHAR field doubles in the second layout (2 to
    /// 4), while the BCD fields keep 12 bytes each.
    /// </summary>
    [System.Serializable()]
    [RfcStructure(AbapName="BAPI_INCINV_DETAIL_TAX", Length=38, Length2=40)]
    public class BAPI_INCINV_DETAIL_TAX : SAPStructure {
        
        /// <summary>
        /// Starts as null. The three decimal fields that follow start at 0 until set.
        /// </summary>
        private string _Tax_Code;
        
        private decimal _Tax_Amount;
        
        private decimal _Vend_Error;
        
        private decimal _Tax_Error;
        
        /// <summary>
        /// Two characters at offset 0. In the second layout it takes 4 bytes, which shifts every
        /// later Offset2 by 2 compared with Offset.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("TAX_CODE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="TAX_CODE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=0, Offset2=0)]
        public string Tax_Code {
            get {
                return this._Tax_Code;
            }
            set {
                this._Tax_Code = value;
            }
        }
        
        /// <summary>
        /// A 12-byte packed decimal with 4 decimal places, read into a .NET decimal. Offset 2
        /// follows TAX_CODE; Offset2 4 follows its doubled width of 4, and Length2 stays 12.
        /// </summary>
        [RfcField(AbapName="TAX_AMOUNT", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=2, Offset2=4)]
        [System.Xml.Serialization.XmlElementAttribute("TAX_AMOUNT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Tax_Amount {
            get {
                return this._Tax_Amount;
            }
            set {
                this._Tax_Amount = value;
            }
        }
        
        /// <summary>
        /// Offset 14 = 2 + 12 and Offset2 16 = 4 + 12. It uses the same 12-byte, 4-decimal packed
        /// format as TAX_AMOUNT.
        /// </summary>
        [RfcField(AbapName="VEND_ERROR", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=14, Offset2=16)]
        [System.Xml.Serialization.XmlElementAttribute("VEND_ERROR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Vend_Error {
            get {
                return this._Vend_Error;
            }
            set {
                this._Vend_Error = value;
            }
        }
        
        /// <summary>
        /// Offset 26 = 14 + 12, ending at 38, the structure Length. Offset2 28 + 12 = 40 matches
        /// Length2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("TAX_ERROR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="TAX_ERROR", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=26, Offset2=28)]
        public decimal Tax_Error {
            get {
                return this._Tax_Error;
            }
            set {
                this._Tax_Error = value;
            }
        }
    }
    
    /// <summary>
    /// Typed list of BAPI_INCINV_DETAIL_ITEM rows. Like the other table classes, it forwards each
    /// call to the inherited List and casts entries on read.
    /// </summary>
    [System.Serializable()]
    public class BAPI_INCINV_DETAIL_ITEMTable : SAPTable {
        
        public override System.Type GetElementType() {
            return typeof(BAPI_INCINV_DETAIL_ITEM);
        }
        
        /// <summary>
        /// Returns a new, empty BAPI_INCINV_DETAIL_ITEM without storing it in the table.
        /// </summary>
        public override object CreateNewRow() {
            return new BAPI_INCINV_DETAIL_ITEM();
        }
        
        /// <summary>
        /// Reading casts the List entry to BAPI_INCINV_DETAIL_ITEM, which throws
        /// InvalidCastException if an entry of another type was added through the untyped List.
        /// </summary>
        public BAPI_INCINV_DETAIL_ITEM this[int index] {
            get {
                return ((BAPI_INCINV_DETAIL_ITEM)(this.List[index]));
            }
            set {
                this.List[index] = value;
            }
        }
        
        public int Add(BAPI_INCINV_DETAIL_ITEM value) {
            return this.List.Add(value);
        }
        
        public void Insert(int index, BAPI_INCINV_DETAIL_ITEM value) {
            this.List.Insert(index, value);
        }

        public int IndexOf(BAPI_INCINV_DETAIL_ITEM value) {
            return this.List.IndexOf(value);
        }
        
        public bool Contains(BAPI_INCINV_DETAIL_ITEM value) {
            return this.List.Contains(value);
        }
        
        public void Remove(BAPI_INCINV_DETAIL_ITEM value) {
            this.List.Remove(value);
        }
        
        /// <summary>
        /// Fills the array from the given index onward with the rows in list order; the array must
        /// be long enough for all rows from that index.
        /// </summary>
        public void CopyTo(BAPI_INCINV_DETAIL_ITEM[] array, int index) {
            this.List.CopyTo(array, index);
        }
    }
}
