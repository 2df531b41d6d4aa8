/*
 * Describes one fixed-width record that the SAP .NET Connector exchanges with an SAP system. The
 * connector places its seven fields by byte offset, and XML serialization writes them as
 * unqualified elements named after the ABAP fields. The properties are plain get/set wrappers, so
 * the class only holds data and leaves packing and unpacking to the SAPStructure base.
 */
namespace Create {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using SAP.Connector;
    
    
    /// <summary>
    /// Length gives a 40-byte layout and Length2 a 66-byte one. In the second layout, numeric-text
    /// fields take twice their Length while packed BCD fields keep the same size, as the Offset2
    /// values below show.
    /// </summary>
    [System.SerializableAttribute()]
    [SAP.Connector.RfcStructureAttribute(AbapName="BAPIESKLC", Length=40, Length2=66)]
    public class BAPIESKLC : SAP.Connector.SAPStructure {
        
        /// <summary>
        /// Backing fields start as null or 0. The setters store any value unchanged, so the length
        /// and digit limits in the RFC attributes are not checked in this class.
        /// </summary>
        private string _Pckg_No;
        
        private string _Line_No;
        
        private string _Serno_Line;
        
        private decimal _Percentage;
        
        private string _Serial_No;
        
        private decimal _Quantity;
        
        private decimal _Net_Value;
        

        /// <summary>
        /// Occupies bytes 0 to 9, and Line_No follows directly at byte 10; NUM fields are held as
        /// strings, not as numbers.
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
        
        [SAP.Connector.RfcFieldAttribute(AbapName="SERNO_LINE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=2, Length2=4, Offset=20, Offset2=40)]
        [System.Xml.Serialization.XmlElementAttribute("SERNO_LINE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Serno_Line {
            get {
                return this._Serno_Line;
            }
            set {
                this._Serno_Line = value;
            }
        }
        
        /// <summary>
        /// Packed BCD of 3 bytes holds 5 digits plus a sign nibble, so with Decimals=1 the largest
        /// magnitude is 9999.9.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="PERCENTAGE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=3, Length2=3, Decimals=1, Offset=22, Offset2=44)]
        [System.Xml.Serialization.XmlElementAttribute("PERCENTAGE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Percentage {
            get {
                return this._Percentage;
            }
            set {
                this._Percentage = value;
            }
        }
        
        /// <summary>
        /// Offset2 is 48, not 47 where Percentage ends (44 + 3), which leaves one unused byte in
        /// the second layout.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="SERIAL_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=2, Length2=4, Offset=25, Offset2=48)]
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
        /// Seven packed bytes hold 13 digits; with Decimals=3 that gives 10 whole digits, so
        /// 1234567890.123 fits.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="QUANTITY", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=27, Offset2=52)]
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
        /// Ends the record at byte 40 (34 + 6) in the first layout. In the second it ends at 65 (59
        /// + 6), while Length2 is 66.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="NET_VALUE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=6, Length2=6, Decimals=2, Offset=34, Offset2=59)]
        [System.Xml.Serialization.XmlElementAttribute("NET_VALUE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Net_Value {
            get {
                return this._Net_Value;
            }
            set {
                this._Net_Value = value;
            }
        }
    }
}
