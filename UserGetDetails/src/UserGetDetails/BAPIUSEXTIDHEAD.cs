/*
 * Describes one row of the BAPIUSEXTIDHEAD structure as a plain data holder that the SAP connector
 * can marshal over RFC and that XmlSerializer can write. Each private field backs one property,
 * and that property's RfcField attribute gives the ABAP name, RFC type, byte length and byte
 * offset in two layouts (Length/Offset and Length2/Offset2). The properties do no checking or
 * conversion. All layout rules live in the attributes, so resizing or reordering a field means
 * changing both offset sets for it and for every later field.
 */
using System;
using System.Web.Services;
using System.Xml.Serialization;
using SAP.Connector;

namespace UserGetDetails {
    /// <summary>
    /// The structure is 36 bytes in the first layout and 48 in the second, where character fields
    /// take two bytes per character. The field offsets below add up to exactly these totals, with
    /// one unused byte in each layout.
    /// </summary>
    [System.Serializable]
    [RfcStructureAttribute(AbapName="BAPIUSEXTIDHEAD", Length=36, Length2=48)]
    public class BAPIUSEXTIDHEAD : SAPStructure {
        /// <summary>
        /// SEQ_NO_ID is an RFCTYPE_NUM field but is kept as a string, so leading zeros and any
        /// other text pass through the setter unchanged.
        /// </summary>
        private string _Seq_No_Id;
        private string _Type ;
        private string _Code_Type;
        private short _Extid_Len ;
        private short _Issuer_Len;
        private short _Serial_Len;
        /// <summary>
        /// The setter accepts null or an array of any length, although VALITYINFO is declared as a
        /// fixed 16-byte field in both layouts.
        /// </summary>
        private byte[] _Valityinfo ;
        /// <summary>
        /// RFCTYPE_INT1 maps to byte, so Version ranges from 0 to 255.
        /// </summary>
        private byte _Version  ;
        private string _Status ;
        private string _Extflag;

        /// <summary>
        /// Every XmlElement attribute in this class uses the ABAP field name, unqualified, as the
        /// element name, so the XML shows RFC names rather than C# property names.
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "TYPE")]
        [ RfcField(AbapName="TYPE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=4, Offset2=8)]
        public string Type {
            get {
                return this._Type;
            }
            set {
                this._Type = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "CODE_TYPE")]
        [ RfcField(AbapName="CODE_TYPE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=6, Offset2=12)]
        public string Code_Type {
            get {
                return this._Code_Type;
            }
            set {
                this._Code_Type = value;
            }
        }
        
        /// <summary>
        /// In the first layout Code_Type ends at byte 7 but this field starts at 8, so byte 7 is
        /// unused and the two-byte integer begins on an even offset; in the second layout Code_Type
        /// already ends at 14.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "EXTID_LEN")]
        [ RfcField(AbapName="EXTID_LEN", RfcType=RFCTYPE.RFCTYPE_INT2, Length=2, Length2=2, Offset=8, Offset2=14)]
        public short Extid_Len {
            get {
                return this._Extid_Len;
            }
            set {
                this._Extid_Len = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "ISSUER_LEN")]
        [ RfcField(AbapName="ISSUER_LEN", RfcType=RFCTYPE.RFCTYPE_INT2, Length=2, Length2=2, Offset=10, Offset2=16)]
        public short Issuer_Len {
            get {
                return this._Issuer_Len;
            }
            set {
                this._Issuer_Len = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "SERIAL_LEN")]
        [ RfcField(AbapName="SERIAL_LEN", RfcType=RFCTYPE.RFCTYPE_INT2, Length=2, Length2=2, Offset=12, Offset2=18)]
        public short Serial_Len {
            get {
                return this._Serial_Len;
            }
            set {
                this._Serial_Len = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "VALITYINFO")]
        [ RfcField(AbapName="VALITYINFO", RfcType=RFCTYPE.RFCTYPE_BYTE, Length=16, Length2=16, Offset=14, Offset2=20)]
        public byte[] Valityinfo {
            get {
                return this._Valityinfo;
            }
            set {
                this._Valityinfo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "VERSION")]
        [ RfcField(AbapName="VERSION", RfcType=RFCTYPE.RFCTYPE_INT1, Length=1, Length2=1, Offset=30, Offset2=36)]
        public byte Version {
            get {
                return this._Version;
            }
            set {
                this._Version = value;
            }
        }
        
        /// <summary>
        /// In the second layout Version ends at byte 37 but Status starts at 38, so byte 37 is
        /// unused; in the first layout Status follows Version directly at 31.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "STATUS")]
        [ RfcField(AbapName="STATUS", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=31, Offset2=38)]
        public string Status {
            get {
                return this._Status;
            }
            set {
                this._Status = value;
            }
        }
        
        /// <summary>
        /// Extflag closes the structure: 32 + 4 = 36 and 40 + 8 = 48, the two lengths in the class
        /// attribute.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "EXTFLAG")]
        [ RfcField(AbapName="EXTFLAG", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=32, Offset2=40)]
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
