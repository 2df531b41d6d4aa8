/*
 * Maps the ABAP structure BAPIRLCOES: a 10-character SHEET_NO followed by eight 2-character
 * REL_CODE slots, 26 characters in all. Each property carries an RfcFieldAttribute with its width
 * and offset, which the SAP connector uses to place the value in the row, and an
 * XmlElementAttribute that names the XML element after the ABAP field. The eight slots are
 * separate properties, not an array, so code that walks them has to name each one in turn. The
 * getters and setters only store and return strings.
 */
namespace GetReleaseInfo {
    
    
    [System.SerializableAttribute()]
    [SAP.Connector.RfcStructureAttribute(AbapName="BAPIRLCOES", Length=26, Length2=52)]
    public partial class BAPIRLCOES : SAP.Connector.SAPStructure {
        
        /// <summary>
        /// Every backing field starts as null until the connector or a caller sets it, and no width
        /// limit is enforced here.
        /// </summary>
        private string _Sheet_No;
        
        private string _Rel_Code1;
        
        private string _Rel_Code2;
        
        private string _Rel_Code3;
        
        private string _Rel_Code4;
        
        private string _Rel_Code5;
        
        private string _Rel_Code6;
        
        private string _Rel_Code7;
        
        private string _Rel_Code8;
        
        /// <summary>
        /// SHEET_NO covers offsets 0 to 10. Its width of 10 equals that of the ENTRYSHEET parameter
        /// on the Release and ResetRelease clients.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="SHEET_NO", Length=10, Length2=20, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Offset=0, Offset2=0)]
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
        /// REL_CODEn sits at offset 10 + 2 × (n − 1), so REL_CODE1 is at 10, REL_CODE5 at 18 and
        /// REL_CODE8 at 24. Each is 2 wide, the same width as the REL_CODE parameter the clients
        /// send.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="REL_CODE1", Length=2, Length2=4, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Offset=10, Offset2=20)]
        [System.Xml.Serialization.XmlElementAttribute("REL_CODE1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Rel_Code1 {
            get {
                return this._Rel_Code1;
            }
            set {
                this._Rel_Code1 = value;
            }
        }
        
        /// <summary>
        /// As in every field here, Length2 and Offset2 are double Length and Offset: 4 and 24 for
        /// this slot.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="REL_CODE2", Length=2, Length2=4, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Offset=12, Offset2=24)]
        [System.Xml.Serialization.XmlElementAttribute("REL_CODE2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Rel_Code2 {
            get {
                return this._Rel_Code2;
            }
            set {
                this._Rel_Code2 = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="REL_CODE3", Length=2, Length2=4, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Offset=14, Offset2=28)]
        [System.Xml.Serialization.XmlElementAttribute("REL_CODE3", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Rel_Code3 {
            get {
                return this._Rel_Code3;
            }
            set {
                this._Rel_Code3 = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="REL_CODE4", Length=2, Length2=4, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Offset=16, Offset2=32)]
        [System.Xml.Serialization.XmlElementAttribute("REL_CODE4", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Rel_Code4 {
            get {
                return this._Rel_Code4;
            }
            set {
                this._Rel_Code4 = value;
            }
        }
        
        /// <summary>
        /// REL_CODE5 starts at 10 + 2 × 4 = 18.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="REL_CODE5", Length=2, Length2=4, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Offset=18, Offset2=36)]
        [System.Xml.Serialization.XmlElementAttribute("REL_CODE5", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Rel_Code5 {
            get {
                return this._Rel_Code5;
            }
            set {
                this._Rel_Code5 = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="REL_CODE6", Length=2, Length2=4, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Offset=20, Offset2=40)]
        [System.Xml.Serialization.XmlElementAttribute("REL_CODE6", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Rel_Code6 {
            get {
                return this._Rel_Code6;
            }
            set {
                this._Rel_Code6 = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="REL_CODE7", Length=2, Length2=4, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Offset=22, Offset2=44)]
        [System.Xml.Serialization.XmlElementAttribute("REL_CODE7", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Rel_Code7 {
            get {
                return this._Rel_Code7;
            }
            set {
                this._Rel_Code7 = value;
            }
        }
        
        /// <summary>
        /// REL_CODE8 ends at 24 + 2 = 26, the structure's Length. The doubled total of 52 matches
        /// Length2.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="REL_CODE8", Length=2, Length2=4, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Offset=24, Offset2=48)]
        [System.Xml.Serialization.XmlElementAttribute("REL_CODE8", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Rel_Code8 {
            get {
                return this._Rel_Code8;
            }
            set {
                this._Rel_Code8 = value;
            }
        }
    }
}
