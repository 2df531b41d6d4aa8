/*
 * Holds one row of the BAPIEKET structure in seventeen private fields, each exposed through a
 * get/set property whose setter checks nothing. The RfcField attributes give each field's ABAP
 * name and type, plus its byte offset and length in two layouts, Offset/Length and
 * Offset2/Length2. The XmlElement attributes give its XML element name. It is these attribute
 * values, not the C# names, that decide how a row maps to the remote structure.
 */
using System;
using SAP.Connector;
using System.Xml.Serialization;

namespace SapConnector
{
    /// <summary>
    /// Length 108 is where the last field, DEL_DATCAT_EXT at offset 107 and length 1, ends in the
    /// first layout. Length2 210 is its end in the second layout, at offset 208 and length 2.
    /// </summary>
    [RfcStructureAttribute(AbapName="BAPIEKET", Length=108, Length2=210)]
    [System.SerializableAttribute()]
    public class BAPIEKET : SAP.Connector.SAPStructure
    {
        
        /// <summary>
        /// Every field except _Quantity is a string, numeric-typed ones included. So a NUM value
        /// such as PO_ITEM is held as text, and nothing here checks that it is digits or that it
        /// fits its 5 places.
        /// </summary>
        private string _Po_Item;
        
        private string _Serial_No;
        
        private string _Del_Datcat;
        
        private string _Deliv_Date;
        
        private string _Deliv_Time;
        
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
        /// Leaves every string field null and Quantity at 0 until a property is set.
        /// </summary>
        public BAPIEKET() {
        }
        
        /// <summary>
        /// Fields sit back to back in the first layout: PO_ITEM covers offsets 0 to 4, so SERIAL_NO
        /// starts at 5. In the second layout each character-like field takes twice the bytes, 0 to
        /// 9 and then 10.
        /// </summary>
        [RfcFieldAttribute(AbapName="PO_ITEM", RfcType=RFCTYPE.RFCTYPE_NUM, Offset=0, Offset2=0, Length=5, Length2=10)]
        [XmlElementAttribute("PO_ITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Po_Item {
            get {
                return this._Po_Item;
            }
            set {
                this._Po_Item = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="SERIAL_NO", RfcType=RFCTYPE.RFCTYPE_NUM, Offset=5, Offset2=10, Length=4, Length2=8)]
        [XmlElementAttribute("SERIAL_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Serial_No {
            get {
                return this._Serial_No;
            }
            set {
                this._Serial_No = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="DEL_DATCAT", RfcType=RFCTYPE.RFCTYPE_CHAR, Offset=9, Offset2=18, Length=1, Length2=2)]
        [XmlElementAttribute("DEL_DATCAT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Del_Datcat {
            get {
                return this._Del_Datcat;
            }
            set {
                this._Del_Datcat = value;
            }
        }
        
        /// <summary>
        /// An 8-character date at offset 10, held as a plain string with no parsing or validation
        /// here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DELIV_DATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="DELIV_DATE", RfcType=RFCTYPE.RFCTYPE_DATE, Offset=10, Offset2=20, Length=8, Length2=16)]
        public string Deliv_Date {
            get {
                return this._Deliv_Date;
            }
            set {
                this._Deliv_Date = value;
            }
        }
        
        /// <summary>
        /// A 6-character time that starts at 18, because the date runs 8 characters from offset 10.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DELIV_TIME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="DELIV_TIME", RfcType=RFCTYPE.RFCTYPE_TIME, Offset=18, Offset2=36, Length=6, Length2=12)]
        public string Deliv_Time {
            get {
                return this._Deliv_Time;
            }
            set {
                this._Deliv_Time = value;
            }
        }
        
        /// <summary>
        /// QUANTITY is the only packed-decimal field, with three decimals, and its Length2 stays 7
        /// instead of doubling. In the second layout it covers 48 to 54 and PREQ_NO starts at 56,
        /// so byte 55 is left unused.
        /// </summary>
        [RfcFieldAttribute(AbapName="QUANTITY", RfcType=RFCTYPE.RFCTYPE_BCD, Offset=24, Offset2=48, Length=7, Length2=7, Decimals=3)]
        [XmlElementAttribute("QUANTITY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Quantity {
            get {
                return this._Quantity;
            }
            set {
                this._Quantity = value;
            }
        }
        
        /// <summary>
        /// Starts at 31 in the first layout, because QUANTITY takes 7 bytes from offset 24.
        /// </summary>
        [RfcFieldAttribute(AbapName="PREQ_NO", RfcType=RFCTYPE.RFCTYPE_CHAR, Offset=31, Offset2=56, Length=10, Length2=20)]
        [XmlElementAttribute("PREQ_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Preq_No {
            get {
                return this._Preq_No;
            }
            set {
                this._Preq_No = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="PREQ_ITEM", RfcType=RFCTYPE.RFCTYPE_NUM, Offset=41, Offset2=76, Length=5, Length2=10)]
        [XmlElementAttribute("PREQ_ITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Preq_Item {
            get {
                return this._Preq_Item;
            }
            set {
                this._Preq_Item = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="CREATE_IND", RfcType=RFCTYPE.RFCTYPE_CHAR, Offset=46, Offset2=86, Length=1, Length2=2)]
        [XmlElementAttribute("CREATE_IND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Create_Ind {
            get {
                return this._Create_Ind;
            }
            set {
                this._Create_Ind = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="QUOTA_NO", RfcType=RFCTYPE.RFCTYPE_CHAR, Offset=47, Offset2=88, Length=10, Length2=20)]
        [XmlElementAttribute("QUOTA_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Quota_No {
            get {
                return this._Quota_No;
            }
            set {
                this._Quota_No = value;
            }
        }
        
        /// <summary>
        /// QUOTA_ITEM is three digits, so BOMEXPL_NO begins at 57 + 3 = 60.
        /// </summary>
        [RfcFieldAttribute(AbapName="QUOTA_ITEM", RfcType=RFCTYPE.RFCTYPE_NUM, Offset=57, Offset2=108, Length=3, Length2=6)]
        [XmlElementAttribute("QUOTA_ITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Quota_Item {
            get {
                return this._Quota_Item;
            }
            set {
                this._Quota_Item = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="BOMEXPL_NO", RfcType=RFCTYPE.RFCTYPE_CHAR, Offset=60, Offset2=114, Length=8, Length2=16)]
        [XmlElementAttribute("BOMEXPL_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Bomexpl_No {
            get {
                return this._Bomexpl_No;
            }
            set {
                this._Bomexpl_No = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="RESERV_NO", RfcType=RFCTYPE.RFCTYPE_NUM, Offset=68, Offset2=130, Length=10, Length2=20)]
        [XmlElementAttribute("RESERV_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Reserv_No {
            get {
                return this._Reserv_No;
            }
            set {
                this._Reserv_No = value;
            }
        }
        
        /// <summary>
        /// BATCH starts at 78, after RESERV_NO's ten digits from 68. In the second layout, 130 + 20
        /// gives 150.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("BATCH", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="BATCH", RfcType=RFCTYPE.RFCTYPE_CHAR, Offset=78, Offset2=150, Length=10, Length2=20)]
        public string Batch {
            get {
                return this._Batch;
            }
            set {
                this._Batch = value;
            }
        }
        
        /// <summary>
        /// VEND_BATCH is the widest field, 15 characters in the first layout and 30 in the second.
        /// </summary>
        [RfcFieldAttribute(AbapName="VEND_BATCH", RfcType=RFCTYPE.RFCTYPE_CHAR, Offset=88, Offset2=170, Length=15, Length2=30)]
        [XmlElementAttribute("VEND_BATCH", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Vend_Batch {
            get {
                return this._Vend_Batch;
            }
            set {
                this._Vend_Batch = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("VERSION", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="VERSION", RfcType=RFCTYPE.RFCTYPE_CHAR, Offset=103, Offset2=200, Length=4, Length2=8)]
        public string Version {
            get {
                return this._Version;
            }
            set {
                this._Version = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="DEL_DATCAT_EXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Offset=107, Offset2=208, Length=1, Length2=2)]
        [XmlElementAttribute("DEL_DATCAT_EXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
