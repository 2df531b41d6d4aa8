/*
 * Maps one row of the ABAP structure BAPIESLLTX for the SAP .NET Connector. Each property carries
 * an RfcFieldAttribute with its ABAP name, RFC type, byte length and offset, and the connector
 * places the value in the row buffer using those numbers. Length and Offset give a
 * one-byte-per-character layout, and Length2 and Offset2 give a two-byte-per-character layout,
 * which is why every number doubles here.
 */
namespace GetDetails {
    using System.Xml.Serialization;
    using SAP.Connector;
    
    
    /// <summary>
    /// The structure lengths 158 and 316 are the sums of the five field widths, 10+10+4+2+132 and
    /// twice that, so adding or widening a field means changing both totals and every later offset.
    /// </summary>
    [System.SerializableAttribute()]
    [RfcStructureAttribute(AbapName="BAPIESLLTX", Length=158, Length2=316)]
    public class BAPIESLLTX : SAPStructure {
        
        private string _Pckg_No;
        
        private string _Line_No;
        
        private string _Text_Id;
        
        private string _Format_Col;
        
        private string _Text_Line;
        
        /// <summary>
        /// This is numeric-character data but is kept as a string, so the ten digits pass through
        /// as text and converting to a number would lose any leading zeros. The same NUM 10 PCKG_NO
        /// field also appears in BAPIESSR, at offset 183 there.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="PCKG_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=0, Offset2=0)]
        [System.Xml.Serialization.XmlElementAttribute("PCKG_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Pckg_No {
            get {
                return this._Pckg_No;
            }
            set {
                this._Pckg_No = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="LINE_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=10, Offset2=20)]
        [System.Xml.Serialization.XmlElementAttribute("LINE_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Line_No {
            get {
                return this._Line_No;
            }
            set {
                this._Line_No = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="TEXT_ID", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=20, Offset2=40)]
        [System.Xml.Serialization.XmlElementAttribute("TEXT_ID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Text_Id {
            get {
                return this._Text_Id;
            }
            set {
                this._Text_Id = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="FORMAT_COL", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=24, Offset2=48)]
        [System.Xml.Serialization.XmlElementAttribute("FORMAT_COL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Format_Col {
            get {
                return this._Format_Col;
            }
            set {
                this._Format_Col = value;
            }
        }
        
        /// <summary>
        /// The last field starts at 10+10+4+2=26 and ends at 158, the structure Length. The setter
        /// stores any string and does not check it against the 132-character width.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="TEXT_LINE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=132, Length2=264, Offset=26, Offset2=52)]
        [System.Xml.Serialization.XmlElementAttribute("TEXT_LINE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Text_Line {
            get {
                return this._Text_Line;
            }
            set {
                this._Text_Line = value;
            }
        }
    }
}
