/*
 * Gives the Release namespace its own copy of the BAPIRETURN1 row layout, ten string fields packed
 * from offset 0 to 470, for the SAP connector to read and write. It is a separate type from the
 * same-named classes in GetReleaseInfo and ResetRelease even though the layouts match field for
 * field, so an object of one can't be assigned to a variable of another without copying each
 * property. The RETURN parameter of the Release client in this namespace is typed
 * BAPIRETURN1Table. The properties add no logic beyond storing the value.
 */
namespace Release {
    
    
    [System.SerializableAttribute()]
    [SAP.Connector.RfcStructureAttribute(AbapName="BAPIRETURN1", Length=470, Length2=940)]
    public partial class BAPIRETURN1 : SAP.Connector.SAPStructure {
        
        /// <summary>
        /// Backing fields are null until set, and a value longer than the ABAP width is stored as
        /// given.
        /// </summary>
        private string _Type;
        
        private string _Id;
        
        private string _Number;
        
        private string _Message;
        
        private string _Log_No;
        
        private string _Log_Msg_No;
        
        private string _Message_V1;
        
        private string _Message_V2;
        
        private string _Message_V3;
        
        private string _Message_V4;
        
        /// <summary>
        /// TYPE holds a single character at offset 0. Length2 and Offset2 throughout this class are
        /// twice Length and Offset.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="TYPE", Length=1, Length2=2, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Offset=0, Offset2=0)]
        [System.Xml.Serialization.XmlElementAttribute("TYPE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Type {
            get {
                return this._Type;
            }
            set {
                this._Type = value;
            }
        }
        
        /// <summary>
        /// ID runs 20 characters, from offset 1 to 21.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="ID", Length=20, Length2=40, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Offset=1, Offset2=2)]
        [System.Xml.Serialization.XmlElementAttribute("ID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Id {
            get {
                return this._Id;
            }
            set {
                this._Id = value;
            }
        }
        
        /// <summary>
        /// NUMBER is RFCTYPE_NUM, 3 wide at offset 21, yet exposed as a string, so callers compare
        /// it as text.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="NUMBER", Length=3, Length2=6, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Offset=21, Offset2=42)]
        [System.Xml.Serialization.XmlElementAttribute("NUMBER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Number {
            get {
                return this._Number;
            }
            set {
                this._Number = value;
            }
        }
        
        /// <summary>
        /// MESSAGE spans offsets 24 to 244, 220 characters, the largest single field.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="MESSAGE", Length=220, Length2=440, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Offset=24, Offset2=48)]
        [System.Xml.Serialization.XmlElementAttribute("MESSAGE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Message {
            get {
                return this._Message;
            }
            set {
                this._Message = value;
            }
        }
        
        /// <summary>
        /// LOG_NO fills 244 to 264, immediately followed by LOG_MSG_NO.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="LOG_NO", Length=20, Length2=40, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Offset=244, Offset2=488)]
        [System.Xml.Serialization.XmlElementAttribute("LOG_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Log_No {
            get {
                return this._Log_No;
            }
            set {
                this._Log_No = value;
            }
        }
        
        /// <summary>
        /// LOG_MSG_NO is another numeric RFC field kept as text, 6 wide, ending at 270.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="LOG_MSG_NO", Length=6, Length2=12, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Offset=264, Offset2=528)]
        [System.Xml.Serialization.XmlElementAttribute("LOG_MSG_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Log_Msg_No {
            get {
                return this._Log_Msg_No;
            }
            set {
                this._Log_Msg_No = value;
            }
        }
        
        /// <summary>
        /// MESSAGE_V1 through MESSAGE_V4 are 50 characters each at offsets 270, 320, 370 and 420.
        /// The final one reaches 470, exactly the structure Length, so moving or widening any field
        /// would shift every offset after it.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="MESSAGE_V1", Length=50, Length2=100, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Offset=270, Offset2=540)]
        [System.Xml.Serialization.XmlElementAttribute("MESSAGE_V1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Message_V1 {
            get {
                return this._Message_V1;
            }
            set {
                this._Message_V1 = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="MESSAGE_V2", Length=50, Length2=100, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Offset=320, Offset2=640)]
        [System.Xml.Serialization.XmlElementAttribute("MESSAGE_V2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Message_V2 {
            get {
                return this._Message_V2;
            }
            set {
                this._Message_V2 = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="MESSAGE_V3", Length=50, Length2=100, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Offset=370, Offset2=740)]
        [System.Xml.Serialization.XmlElementAttribute("MESSAGE_V3", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Message_V3 {
            get {
                return this._Message_V3;
            }
            set {
                this._Message_V3 = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="MESSAGE_V4", Length=50, Length2=100, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Offset=420, Offset2=840)]
        [System.Xml.Serialization.XmlElementAttribute("MESSAGE_V4", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Message_V4 {
            get {
                return this._Message_V4;
            }
            set {
                this._Message_V4 = value;
            }
        }
    }
}
