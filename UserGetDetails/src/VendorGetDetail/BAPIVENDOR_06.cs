/*
 * Maps the BAPIVENDOR_06 ABAP structure onto a .NET class so SAP.Connector can marshal it over RFC
 * and XmlSerializer can write it as XML. Each string property wraps a private field and carries
 * two attributes. RfcFieldAttribute gives the field's ABAP name, character type and place in the
 * flat record. XmlElementAttribute gives the unqualified element name, which matches the ABAP
 * name. The class has no logic of its own: values move in and out only through the property
 * accessors.
 */
namespace VendorGetDetail {
    using System.Xml.Serialization;
    using System;
    using SAP.Connector;
    
    
    /// <summary>
    /// Length 73 is the sum of all field lengths, because the fields are packed back to back: the
    /// last field, BANK_REF, starts at 53 and is 20 long, so it ends at 73. Length2, and every
    /// Length2 and Offset2 below, is exactly double its counterpart.
    /// </summary>
    [RfcStructureAttribute(AbapName = "BAPIVENDOR_06", Length = 73, Length2 = 146)]
    [SerializableAttribute()]
    public class BAPIVENDOR_06 : SAPStructure {
        
        /// <summary>
        /// Each Offset is the previous field's Offset plus its Length. VENDOR spans 0 to 9, so
        /// BANK_CTRY starts at 10, BANK_KEY at 10+3=13 and BANK_ACCT at 13+15=28. Changing one
        /// Length means shifting every later Offset and Offset2, and the structure Length.
        /// </summary>
        [RfcFieldAttribute(AbapName = "VENDOR", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 0, Offset2 = 0)]
        [XmlElementAttribute("VENDOR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Vendor {
            get {
                return this._Vendor;
            }
            set {
                this._Vendor = value;
            }
        }
        
        [RfcFieldAttribute(AbapName = "BANK_CTRY", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6, Offset = 10, Offset2 = 20)]
        [XmlElementAttribute("BANK_CTRY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Bank_Ctry {
            get {
                return this._Bank_Ctry;
            }
            set {
                this._Bank_Ctry = value;
            }
        }
        
        [RfcFieldAttribute(AbapName = "BANK_KEY", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 15, Length2 = 30, Offset = 13, Offset2 = 26)]
        [XmlElementAttribute("BANK_KEY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Bank_Key {
            get {
                return this._Bank_Key;
            }
            set {
                this._Bank_Key = value;
            }
        }
        
        [RfcFieldAttribute(AbapName = "BANK_ACCT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 18, Length2 = 36, Offset = 28, Offset2 = 56)]
        [XmlElementAttribute("BANK_ACCT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Bank_Acct {
            get {
                return this._Bank_Acct;
            }
            set {
                this._Bank_Acct = value;
            }
        }
        
        /// <summary>
        /// CTRL_KEY starts at 28+18=46 and ends at 48, where PARTNER_BK begins. PARTNER_BK runs to
        /// 52, where the one-character COLL_AUTH sits.
        /// </summary>
        [RfcFieldAttribute(AbapName = "CTRL_KEY", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 2, Length2 = 4, Offset = 46, Offset2 = 92)]
        [XmlElementAttribute("CTRL_KEY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ctrl_Key {
            get {
                return this._Ctrl_Key;
            }
            set {
                this._Ctrl_Key = value;
            }
        }
        
        [RfcFieldAttribute(AbapName = "PARTNER_BK", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 4, Length2 = 8, Offset = 48, Offset2 = 96)]
        [XmlElementAttribute("PARTNER_BK", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Partner_Bk {
            get {
                return this._Partner_Bk;
            }
            set {
                this._Partner_Bk = value;
            }
        }
        
        [RfcFieldAttribute(AbapName = "COLL_AUTH", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 52, Offset2 = 104)]
        [XmlElementAttribute("COLL_AUTH", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Coll_Auth {
            get {
                return this._Coll_Auth;
            }
            set {
                this._Coll_Auth = value;
            }
        }
        
        [RfcFieldAttribute(AbapName = "BANK_REF", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 20, Length2 = 40, Offset = 53, Offset2 = 106)]
        [XmlElementAttribute("BANK_REF", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Bank_Ref {
            get {
                return this._Bank_Ref;
            }
            set {
                this._Bank_Ref = value;
            }
        }
        
        /// <summary>
        /// The backing fields start as null. The properties do no padding, trimming or length
        /// check, so a value longer than its declared Length is not rejected here.
        /// </summary>
        private string _Vendor;
        
        private string _Bank_Ctry;
        
        private string _Bank_Key;
        
        private string _Bank_Acct;
        
        private string _Ctrl_Key;
        
        private string _Partner_Bk;
        
        private string _Coll_Auth;
        
        private string _Bank_Ref;
    }
}
