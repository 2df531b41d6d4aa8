/*
 * Declares one fixed-width record of the remote BAPIRETURN structure: nine string fields, each
 * tied by attributes to an ABAP name, type, offset and length, and mirrored as an XML element. The
 * properties only store and return values, so all layout knowledge sits in the attributes. The
 * offsets must run back to back and end at the declared Length of 452.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using SAP.Connector;
namespace SapConnector {
    /// <summary>
    /// Length 452 is where MESSAGE_V4 ends (402 + 50). Every Offset2 and Length2, including 904, is
    /// exactly double its partner, so changing one field's length shifts every later offset in both
    /// columns.
    /// </summary>
    [SAP.Connector.RfcStructureAttribute(AbapName="BAPIRETURN", Length=452, Length2=904)]
    [Serializable()]
    public class BAPIRETURN : SAP.Connector.SAPStructure {
        
        private string _Type;
        
        private string _Code;
        
        private string _Message;
        
        private string _Log_No;
        
        private string _Log_Msg_No;
        
        private string _Message_V1;
        
        private string _Message_V2;
        
        private string _Message_V3;
        
        private string _Message_V4;
        
        /// <summary>
        /// TYPE is one character at offset 0, and CODE follows at 1 with 5 characters, so MESSAGE
        /// starts at 6.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("TYPE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="TYPE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Offset=0, Offset2=0, Length=1, Length2=2)]
        public string Type {
            get {
                return this._Type;
            }
            set {
                this._Type = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CODE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="CODE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Offset=1, Offset2=2, Length=5, Length2=10)]
        public string Code {
            get {
                return this._Code;
            }
            set {
                this._Code = value;
            }
        }
        
        /// <summary>
        /// MESSAGE is the widest field: 220 characters from offset 6, ending at 226 where LOG_NO
        /// begins.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MESSAGE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="MESSAGE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Offset=6, Offset2=12, Length=220, Length2=440)]
        public string Message {
            get {
                return this._Message;
            }
            set {
                this._Message = value;
            }
        }
        
        /// <summary>
        /// LOG_NO takes 20 characters, 226 to 246.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("LOG_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="LOG_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Offset=226, Offset2=452, Length=20, Length2=40)]
        public string Log_No {
            get {
                return this._Log_No;
            }
            set {
                this._Log_No = value;
            }
        }
        
        /// <summary>
        /// LOG_MSG_NO is the only RFCTYPE_NUM field, yet it is exposed as a string and no numeric
        /// conversion happens in this class. It runs 246 + 6 = 252.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("LOG_MSG_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="LOG_MSG_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Offset=246, Offset2=492, Length=6, Length2=12)]
        public string Log_Msg_No {
            get {
                return this._Log_Msg_No;
            }
            set {
                this._Log_Msg_No = value;
            }
        }
        
        /// <summary>
        /// The four MESSAGE_V fields are equal 50-character slots laid back to back at 252, 302,
        /// 352 and 402.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MESSAGE_V1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="MESSAGE_V1", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Offset=252, Offset2=504, Length=50, Length2=100)]
        public string Message_V1 {
            get {
                return this._Message_V1;
            }
            set {
                this._Message_V1 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MESSAGE_V2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="MESSAGE_V2", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Offset=302, Offset2=604, Length=50, Length2=100)]
        public string Message_V2 {
            get {
                return this._Message_V2;
            }
            set {
                this._Message_V2 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MESSAGE_V3", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="MESSAGE_V3", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Offset=352, Offset2=704, Length=50, Length2=100)]
        public string Message_V3 {
            get {
                return this._Message_V3;
            }
            set {
                this._Message_V3 = value;
            }
        }
        
        /// <summary>
        /// MESSAGE_V4 ends at 402 + 50 = 452, exactly the structure Length, so no bytes are
        /// declared after it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MESSAGE_V4", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="MESSAGE_V4", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Offset=402, Offset2=804, Length=50, Length2=100)]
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
