/*
 * Describes one row of the BAPIUSEXTIDPART structure for RFC marshaling and XML serialization,
 * using five string-backed properties whose RfcField attributes fix each field's byte offset and
 * length in two layouts. Every field is character-like, so each Length2 and Offset2 is exactly
 * double its first-layout value and the layouts have no unused bytes.
 */
using System;
using System.Web.Services;
using System.Xml.Serialization;
using SAP.Connector;

namespace UserGetDetails {
    /// <summary>
    /// The first layout totals 234 bytes (4 + 30 + 4 + 192 + 4), and doubling each field gives the
    /// 468 bytes of the second layout.
    /// </summary>
    [System.Serializable]
    [RfcStructureAttribute(AbapName="BAPIUSEXTIDPART", Length=234, Length2=468)]
    public class BAPIUSEXTIDPART : SAPStructure {
        private string _Seq_No_Id;
        private string _Fieldname;
        private string _Seq_No_Part;
        private string _Part_Data ;
        private string _Extflag;

        /// <summary>
        /// SEQ_NO_ID has the same type, length and offset 0 as the first field of BAPIUSEXTIDHEAD;
        /// as there, it is a NUM field kept as a string.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "SEQ_NO_ID")]
        [ RfcField(AbapName="SEQ_NO_ID", RfcType=RFCTYPE.RFCTYPE_NUM, Length=4, Length2=8, Offset=0, Offset2=0)]
        public string Seq_No_Id {
            get {
                return this._Seq_No_Id;
            }
            set {
                this._Seq_No_Id = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "FIELDNAME")]
        [ RfcField(AbapName="FIELDNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Length2=60, Offset=4, Offset2=8)]
        public string Fieldname {
            get {
                return this._Fieldname;
            }
            set {
                this._Fieldname = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "SEQ_NO_PART")]
        [ RfcField(AbapName="SEQ_NO_PART", RfcType=RFCTYPE.RFCTYPE_NUM, Length=4, Length2=8, Offset=34, Offset2=68)]
        public string Seq_No_Part {
            get {
                return this._Seq_No_Part;
            }
            set {
                this._Seq_No_Part = value;
            }
        }
        
        /// <summary>
        /// PART_DATA is declared as 192 characters in the RFC layout, but the setter neither
        /// truncates nor checks longer strings.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "PART_DATA")]
        [ RfcField(AbapName="PART_DATA", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=192, Length2=384, Offset=38, Offset2=76)]
        public string Part_Data {
            get {
                return this._Part_Data;
            }
            set {
                this._Part_Data = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "EXTFLAG")]
        [ RfcField(AbapName="EXTFLAG", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=230, Offset2=460)]
        public string Extflag {
            get {
                return this._Extflag;
            }
            set {
                this._Extflag = value;
            }
        }
    }
}
