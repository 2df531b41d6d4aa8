/*
 * Maps one row of the ABAP structure BAPIEKET onto a .NET object, so the SAP connector can move it
 * through an RFC call and XmlSerializer can write it as XML. Each public property wraps a private
 * backing field. Its RfcFieldAttribute gives the ABAP name, the RFC type, and the field's byte
 * length and offset in two layouts: Length and Offset count one byte per character, while Length2
 * and Offset2 count two bytes per character. The 17 fields lie end to end in declaration order, so
 * resizing one shifts every later offset and the structure totals. The accessors only read and
 * write the backing field.
 */
namespace GetPODetails {
    using SAP.Connector;
    using System.Xml.Serialization;


    #pragma warning disable 1591

    /// <summary>
    /// Length 108 is the last field's Offset 107 plus its length 1, and Length2 210 is its Offset2
    /// 208 plus 2. The 7 BCD bytes are not doubled, so the 101 character bytes become 202, plus 7
    /// BCD bytes and 1 padding byte, which gives 210. Serializable lets the object go through
    /// runtime serialization as well as the XML form.
    /// </summary>
    [System.Serializable()]
    [RfcStructureAttribute(AbapName="BAPIEKET", Length=108, Length2=210)]
    public class BAPIEKET : SAPStructure {
        
        /// <summary>
        /// Typed as string because RFC NUM fields are fixed-width digit text rather than numbers;
        /// the same holds for every NUM field below.
        /// </summary>
        private string _Po_Item;
        
        private string _Serial_No;
        
        private string _Del_Datcat;
        
        private string _Deliv_Date;
        
        private string _Deliv_Time;
        
        /// <summary>
        /// The only decimal in this class, matching the packed BCD QUANTITY field; all other
        /// backing fields are strings.
        /// </summary>
        private decimal _Quantity;
        
        private string _Preq_No;
        
        private string _Preq_Item;
        
        private string _Create_Ind;
        
        private string _Quota_No;
        
        private string _Quota_Item;
        
        private string _Bomexpl_No;
        
        private string _Reserv_No;
        
        private string _Batch;
        
        private string _Vend_Batch;
        
        private string _Version;
        
        private string _Del_Datcat_Ext;
        
        /// <summary>
        /// First field, at offset 0 in both layouts; NUM length 5 becomes Length2 10 because each
        /// character takes two bytes in the wide layout.
        /// </summary>
        [RfcFieldAttribute(AbapName="PO_ITEM", RfcType=RFCTYPE.RFCTYPE_NUM, Length=5, Length2=10, Offset=0, Offset2=0)]
        [System.Xml.Serialization.XmlElementAttribute("PO_ITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Po_Item {
            get {
                return this._Po_Item;
            }
            // The setter stores the value as given, with no length, digit or padding check.
            set {
                this._Po_Item = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="SERIAL_NO", RfcType=RFCTYPE.RFCTYPE_NUM, Length=4, Length2=8, Offset=5, Offset2=10)]
        [System.Xml.Serialization.XmlElementAttribute("SERIAL_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Serial_No {
            get {
                return this._Serial_No;
            }
            set {
                this._Serial_No = value;
            }
        }
        
        /// <summary>
        /// One-character field right after SERIAL_NO: narrow offset 9 is 5 + 4, and wide offset 18
        /// is 10 + 8.
        /// </summary>
        [RfcFieldAttribute(AbapName="DEL_DATCAT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=9, Offset2=18)]
        [System.Xml.Serialization.XmlElementAttribute("DEL_DATCAT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Del_Datcat {
            get {
                return this._Del_Datcat;
            }
            set {
                this._Del_Datcat = value;
            }
        }
        
        /// <summary>
        /// An RFC DATE holds eight characters in the form YYYYMMDD; it stays a string here, so
        /// nothing converts it to DateTime.
        /// </summary>
        [RfcFieldAttribute(AbapName="DELIV_DATE", RfcType=RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=10, Offset2=20)]
        [System.Xml.Serialization.XmlElementAttribute("DELIV_DATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Deliv_Date {
            get {
                return this._Deliv_Date;
            }
            set {
                this._Deliv_Date = value;
            }
        }
        
        /// <summary>
        /// An RFC TIME holds six characters, HHMMSS; narrow offset 18 is DELIV_DATE's 10 plus 8,
        /// and wide offset 36 is 20 plus 16.
        /// </summary>
        [RfcFieldAttribute(AbapName="DELIV_TIME", RfcType=RFCTYPE.RFCTYPE_TIME, Length=6, Length2=12, Offset=18, Offset2=36)]
        [System.Xml.Serialization.XmlElementAttribute("DELIV_TIME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Deliv_Time {
            get {
                return this._Deliv_Time;
            }
            set {
                this._Deliv_Time = value;
            }
        }
        
        /// <summary>
        /// Packed BCD keeps 7 bytes in both layouts because it stores digits, two per byte, not
        /// characters. That gives 13 digits plus a sign nibble, and Decimals 3 leaves 10 digits
        /// before the point. Offset2 48 is DELIV_TIME's 36 plus 12.
        /// </summary>
        [RfcFieldAttribute(AbapName="QUANTITY", RfcType=RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=24, Offset2=48)]
        [System.Xml.Serialization.XmlElementAttribute("QUANTITY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Quantity {
            get {
                return this._Quantity;
            }
            set {
                this._Quantity = value;
            }
        }
        
        /// <summary>
        /// Narrow offset 31 is 24 + 7, but Offset2 is 56, not 48 + 7 = 55: the wide layout leaves
        /// one byte after the odd-length BCD field so this character field starts on an even byte.
        /// </summary>
        [RfcFieldAttribute(AbapName="PREQ_NO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=31, Offset2=56)]
        [System.Xml.Serialization.XmlElementAttribute("PREQ_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Preq_No {
            get {
                return this._Preq_No;
            }
            set {
                this._Preq_No = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="PREQ_ITEM", RfcType=RFCTYPE.RFCTYPE_NUM, Length=5, Length2=10, Offset=41, Offset2=76)]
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
        /// One-character field; its offsets are 46 = 41 + 5 and 86 = 76 + 10.
        /// </summary>
        [RfcFieldAttribute(AbapName="CREATE_IND", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=46, Offset2=86)]
        [System.Xml.Serialization.XmlElementAttribute("CREATE_IND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Create_Ind {
            get {
                return this._Create_Ind;
            }
            set {
                this._Create_Ind = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="QUOTA_NO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=47, Offset2=88)]
        [System.Xml.Serialization.XmlElementAttribute("QUOTA_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Quota_No {
            get {
                return this._Quota_No;
            }
            set {
                this._Quota_No = value;
            }
        }
        
        /// <summary>
        /// Offsets follow QUOTA_NO: 57 = 47 + 10 and 108 = 88 + 20.
        /// </summary>
        [RfcFieldAttribute(AbapName="QUOTA_ITEM", RfcType=RFCTYPE.RFCTYPE_NUM, Length=3, Length2=6, Offset=57, Offset2=108)]
        [System.Xml.Serialization.XmlElementAttribute("QUOTA_ITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Quota_Item {
            get {
                return this._Quota_Item;
            }
            set {
                this._Quota_Item = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="BOMEXPL_NO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=8, Length2=16, Offset=60, Offset2=114)]
        [System.Xml.Serialization.XmlElementAttribute("BOMEXPL_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Bomexpl_No {
            get {
                return this._Bomexpl_No;
            }
            set {
                this._Bomexpl_No = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="RESERV_NO", RfcType=RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=68, Offset2=130)]
        [System.Xml.Serialization.XmlElementAttribute("RESERV_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Reserv_No {
            get {
                return this._Reserv_No;
            }
            set {
                this._Reserv_No = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="BATCH", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=78, Offset2=150)]
        [System.Xml.Serialization.XmlElementAttribute("BATCH", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Batch {
            get {
                return this._Batch;
            }
            set {
                this._Batch = value;
            }
        }
        
        /// <summary>
        /// Widest field in the structure, 15 characters or 30 bytes wide, ending at 103 and 200,
        /// where VERSION begins.
        /// </summary>
        [RfcFieldAttribute(AbapName="VEND_BATCH", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=15, Length2=30, Offset=88, Offset2=170)]
        [System.Xml.Serialization.XmlElementAttribute("VEND_BATCH", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Vend_Batch {
            get {
                return this._Vend_Batch;
            }
            set {
                this._Vend_Batch = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="VERSION", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=103, Offset2=200)]
        [System.Xml.Serialization.XmlElementAttribute("VERSION", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Version {
            get {
                return this._Version;
            }
            set {
                this._Version = value;
            }
        }
        
        /// <summary>
        /// Last field; its end, 107 + 1 and 208 + 2, gives the structure totals 108 and 210 on the
        /// class attribute.
        /// </summary>
        [RfcFieldAttribute(AbapName="DEL_DATCAT_EXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=107, Offset2=208)]
        [System.Xml.Serialization.XmlElementAttribute("DEL_DATCAT_EXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Del_Datcat_Ext {
            get {
                return this._Del_Datcat_Ext;
            }
            set {
                this._Del_Datcat_Ext = value;
            }
        }
    }
}
#pragma warning restore 1591
