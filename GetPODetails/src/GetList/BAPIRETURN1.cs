namespace GetList {
    using SAP.Connector;

    /// <summary>
    /// SAP Structure <b>BAPIRETURN1</b><br />
    /// Return Parameter
    /// </summary>
    [System.Serializable()]
    [RfcStructure(AbapName="BAPIRETURN1", Length=470, Length2=940)]
    public class BAPIRETURN1 : SAP.Connector.SAPStructure {

        
        /// <summary>
        /// SAP Structure <b>BAPIRETURN1</b>, element <b>TYPE</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_CHAR CHAR (0)}<br/>
        /// <br/>
        /// Message type
        /// </summary>
        private string _Type;
        
        /// <summary>
        /// SAP Element, Message type
        /// </summary>
        [RfcField(AbapName="TYPE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=0, Offset2=0)]
        [System.Xml.Serialization.XmlElement("TYPE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Type {
            // TYPE is a single character at offset 0 that classifies the message. Callers decide
            // success or failure from it. Check it before reading MESSAGE.
            get {
                return this._Type;
            }
            set {
                this._Type = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIRETURN1</b>, element <b>ID</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_CHAR CHAR (0)}<br/>
        /// <br/>
        /// Message Class
        /// </summary>
        private string _Id;
        
        /// <summary>
        /// SAP Element, Message Class
        /// </summary>
        [RfcField(AbapName="ID", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=1, Offset2=2)]
        [System.Xml.Serialization.XmlElement("ID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Id {
            // The message class is 20 characters at 1 / 2. Together with NUMBER it identifies the
            // message independently of the text language.
            get {
                return this._Id;
            }
            set {
                this._Id = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIRETURN1</b>, element <b>NUMBER</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_NUM NUM (6)}<br/>
        /// <br/>
        /// Message Number
        /// </summary>
        private string _Number;
        
        /// <summary>
        /// SAP Element, Message Number
        /// </summary>
        [RfcField(AbapName="NUMBER", RfcType=RFCTYPE.RFCTYPE_NUM, Length=3, Length2=6, Offset=21, Offset2=42)]
        [System.Xml.Serialization.XmlElement("NUMBER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Number {
            // NUMBER is a 3-digit NUM kept as a string, so message 5 arrives as "005". Compare it
            // as text with its leading zeros.
            get {
                return this._Number;
            }
            set {
                this._Number = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIRETURN1</b>, element <b>MESSAGE</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_CHAR CHAR (0)}<br/>
        /// <br/>
        /// Message Text
        /// </summary>
        private string _Message;
        
        /// <summary>
        /// SAP Element, Message Text
        /// </summary>
        [RfcField(AbapName="MESSAGE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=220, Length2=440, Offset=24, Offset2=48)]
        [System.Xml.Serialization.XmlElement("MESSAGE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Message {
            // MESSAGE is the 220-character text at 24 / 48. Trailing blanks may be present from
            // the fixed width.
            get {
                return this._Message;
            }
            set {
                this._Message = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIRETURN1</b>, element <b>LOG_NO</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_CHAR CHAR (0)}<br/>
        /// <br/>
        /// Application log: log number
        /// </summary>
        private string _Log_No;
        
        /// <summary>
        /// SAP Element, Application log: log number
        /// </summary>
        [RfcField(AbapName="LOG_NO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=244, Offset2=488)]
        [System.Xml.Serialization.XmlElement("LOG_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Log_No {
            // LOG_NO is 20 characters at 244 / 488. It is blank when no application log entry is
            // involved.
            get {
                return this._Log_No;
            }
            set {
                this._Log_No = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIRETURN1</b>, element <b>LOG_MSG_NO</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_NUM NUM (6)}<br/>
        /// <br/>
        /// Application log: Sequential number of the log message
        /// </summary>
        private string _Log_Msg_No;
        
        /// <summary>
        /// SAP Element, Application log: Sequential number of the log message
        /// </summary>
        [RfcField(AbapName="LOG_MSG_NO", RfcType=RFCTYPE.RFCTYPE_NUM, Length=6, Length2=12, Offset=264, Offset2=528)]
        [System.Xml.Serialization.XmlElement("LOG_MSG_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Log_Msg_No {
            // LOG_MSG_NO is a 6-digit NUM at 264 / 528, kept as a string for its leading zeros.
            get {
                return this._Log_Msg_No;
            }
            set {
                this._Log_Msg_No = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIRETURN1</b>, element <b>MESSAGE_V1</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_CHAR CHAR (0)}<br/>
        /// <br/>
        /// Message Variable
        /// </summary>
        private string _Message_V1;
        
        /// <summary>
        /// SAP Element, Message Variable
        /// </summary>
        [RfcField(AbapName="MESSAGE_V1", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=270, Offset2=540)]
        [System.Xml.Serialization.XmlElement("MESSAGE_V1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Message_V1 {
            // MESSAGE_V1 to MESSAGE_V4 are 50-character slots each, spaced 50 apart: 270, 320, 370
            // and 420. They hold the values substituted into the message text.
            get {
                return this._Message_V1;
            }
            set {
                this._Message_V1 = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIRETURN1</b>, element <b>MESSAGE_V2</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_CHAR CHAR (0)}<br/>
        /// <br/>
        /// Message Variable
        /// </summary>
        private string _Message_V2;
        
        /// <summary>
        /// SAP Element, Message Variable
        /// </summary>
        [RfcField(AbapName="MESSAGE_V2", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=320, Offset2=640)]
        [System.Xml.Serialization.XmlElement("MESSAGE_V2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Message_V2 {
            get {
                return this._Message_V2;
            }
            set {
                this._Message_V2 = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIRETURN1</b>, element <b>MESSAGE_V3</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_CHAR CHAR (0)}<br/>
        /// <br/>
        /// Message Variable
        /// </summary>
        private string _Message_V3;
        
        /// <summary>
        /// SAP Element, Message Variable
        /// </summary>
        [RfcField(AbapName="MESSAGE_V3", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=370, Offset2=740)]
        [System.Xml.Serialization.XmlElement("MESSAGE_V3", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Message_V3 {
            get {
                return this._Message_V3;
            }
            set {
                this._Message_V3 = value;
            }
        }
        
        
        /// <summary>
        /// SAP Structure <b>BAPIRETURN1</b>, element <b>MESSAGE_V4</b> {@link SAP.Connector.RFCTYPE.RFCTYPE_CHAR CHAR (0)}<br/>
        /// <br/>
        /// Message Variable
        /// </summary>
        private string _Message_V4;
        
        /// <summary>
        /// SAP Element, Message Variable
        /// </summary>
        [RfcField(AbapName="MESSAGE_V4", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=420, Offset2=840)]
        [System.Xml.Serialization.XmlElement("MESSAGE_V4", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Message_V4 {
            get {
                return this._Message_V4;
            }
            set {
                // This is the last field: 420 + 50 = 470 and 840 + 100 = 940. These match the
                // declared Length and Length2, so no padding is needed here.
                this._Message_V4 = value;
            }
        }
    }
}
