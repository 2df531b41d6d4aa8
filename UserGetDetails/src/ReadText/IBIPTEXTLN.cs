/*
 * Describes one text line as an RFC structure, so the connector can copy it to and from the ABAP
 * structure IBIPTEXTLN, and the same object can be XML-serialized under the ABAP field names. Each
 * of the eight string properties wraps a private field with no checks. Each property's
 * RfcFieldAttribute gives the field's type, length and position in the flat record.
 */
namespace ReadText {
    using SAP.Connector;
    using System.Xml.Serialization;

    /// <summary>
    /// Length 225 is the sum of the field lengths laid end to end. Length2 and every Offset2 and
    /// Length2 below are exactly double their counterparts, which gives a second layout of 450 with
    /// the same field order.
    /// </summary>
    [System.SerializableAttribute()]
    [SAP.Connector.RfcStructureAttribute(AbapName="IBIPTEXTLN", Length=225, Length2=450)]
    public class IBIPTEXTLN : SAPStructure {
        /// <summary>
        /// Backing fields start as null, and nothing in this class pads or trims values to their
        /// declared lengths.
        /// </summary>
        private string _Mandt;
        
        private string _Tdobject;
        
        private string _Tdname;
        
        private string _Tdid;
        
        private string _Tdspras;
        
        private string _Counter;
        
        private string _Tdformat;
        
        private string _Tdline;

        [SAP.Connector.RfcFieldAttribute(AbapName="MANDT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=0, Offset2=0)]
        [System.Xml.Serialization.XmlElementAttribute("MANDT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Mandt {
            get {
                return this._Mandt;
            }
            set {
                this._Mandt = value;
            }
        }

        [SAP.Connector.RfcFieldAttribute(AbapName="TDOBJECT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=3, Offset2=6)]
        [System.Xml.Serialization.XmlElementAttribute("TDOBJECT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Tdobject {
            get {
                return this._Tdobject;
            }
            set {
                this._Tdobject = value;
            }
        }

        /// <summary>
        /// TDNAME spans offsets 13 to 82, because MANDT takes 0 to 2 and TDOBJECT takes 3 to 12.
        /// Each Offset is the previous Offset plus the previous field's Length.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="TDNAME", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=70, Length2=140, Offset=13, Offset2=26)]
        [System.Xml.Serialization.XmlElementAttribute("TDNAME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Tdname {
            get {
                return this._Tdname;
            }
            set {
                this._Tdname = value;
            }
        }

        [SAP.Connector.RfcFieldAttribute(AbapName="TDID", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=83, Offset2=166)]
        [System.Xml.Serialization.XmlElementAttribute("TDID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Tdid {
            get {
                return this._Tdid;
            }
            set {
                this._Tdid = value;
            }
        }

        [SAP.Connector.RfcFieldAttribute(AbapName="TDSPRAS", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=87, Offset2=174)]
        [System.Xml.Serialization.XmlElementAttribute("TDSPRAS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Tdspras {
            get {
                return this._Tdspras;
            }
            set {
                this._Tdspras = value;
            }
        }

        /// <summary>
        /// COUNTER is typed RFCTYPE_NUM yet exposed as a string three characters wide, so callers
        /// supply and read digit text rather than an integer.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="COUNTER", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=3, Length2=6, Offset=88, Offset2=176)]
        [System.Xml.Serialization.XmlElementAttribute("COUNTER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Counter {
            get {
                return this._Counter;
            }
            set {
                this._Counter = value;
            }
        }

        [SAP.Connector.RfcFieldAttribute(AbapName="TDFORMAT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=91, Offset2=182)]
        [System.Xml.Serialization.XmlElementAttribute("TDFORMAT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Tdformat {
            get {
                return this._Tdformat;
            }
            set {
                this._Tdformat = value;
            }
        }

        /// <summary>
        /// TDLINE is the last field: offset 93 plus length 132 ends at 225, the structure's total
        /// length, so this field holds up to 132 characters of the line's text.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="TDLINE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=132, Length2=264, Offset=93, Offset2=186)]
        [System.Xml.Serialization.XmlElementAttribute("TDLINE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Tdline {
            get {
                return this._Tdline;
            }
            set {
                this._Tdline = value;
            }
        }
    }
}
