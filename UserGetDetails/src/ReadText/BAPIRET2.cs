/*
 * Describes the SAP BAPIRET2 return-message structure as a .NET class, so that the SAP .NET
 * Connector can copy it field by field to and from an RFC buffer and XML serialization can write
 * it as unqualified elements. Each private field backs one public property. Each property carries
 * an RfcFieldAttribute that gives its ABAP name, RFC type, width and offset in two layouts. The
 * properties only store and return values, and all conversion is left to the connector base class.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Xml.Schema;
using SAP.Connector;


namespace ReadText
{
	/// <summary>
	/// Both sizes equal the end of the last field: SYSTEM starts at 538 and is 10 wide, so 538+10 =
	/// 548, and in the second layout 1068+20 = 1088. Character widths and offsets double in that
	/// layout, while the four-byte INT field stays at 4.
	/// </summary>
	[Serializable()]
    [RfcStructureAttribute(AbapName="BAPIRET2", Length=548, Length2=1088)]
	public class BAPIRET2 : global::SAP.Connector.SAPStructure
	{
        /// <summary>
        /// Backing fields hold whatever the setters were given, null included, and nothing here
        /// pads, trims or checks them against the declared widths.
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

        private string _Parameter;

        private int _Row;

        private string _Field;

        private string _System;

        [RfcFieldAttribute(AbapName="TYPE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=0, Offset2=0)]
        [XmlElement("TYPE", Form=XmlSchemaForm.Unqualified)]
        public string Type {
            get {
                return this._Type;
            }
            set {
                this._Type = value;
            }
        }

        /// <summary>
        /// Each Offset must stay in step with the widths before it: TYPE fills position 0, so ID
        /// begins at 1, and ID's 20 characters push NUMBER to 21.
        /// </summary>
        [RfcFieldAttribute(AbapName="ID", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=1, Offset2=2)]
        [XmlElement("ID", Form=XmlSchemaForm.Unqualified)]
        public string Id {
            get {
                return this._Id;
            }
            set {
                this._Id = value;
            }
        }

        /// <summary>
        /// NUMBER is an RFC NUM field of 3 digits but is carried as a string, so its digits stay
        /// text and are not parsed into an int.
        /// </summary>
        [RfcFieldAttribute(AbapName="NUMBER", RfcType=RFCTYPE.RFCTYPE_NUM, Length=3, Length2=6, Offset=21, Offset2=42)]
        [XmlElement("NUMBER", Form=XmlSchemaForm.Unqualified)]
        public string Number {
            get {
                return this._Number;
            }
            set {
                this._Number = value;
            }
        }

        /// <summary>
        /// MESSAGE is the widest field, 220 characters from offset 24, which is why LOG_NO starts
        /// at 24+220 = 244.
        /// </summary>
        [RfcFieldAttribute(AbapName="MESSAGE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=220, Length2=440, Offset=24, Offset2=48)]
        [XmlElement("MESSAGE", Form=XmlSchemaForm.Unqualified)]
        public string Message {
            get {
                return this._Message;
            }
            set {
                this._Message = value;
            }
        }

        [RfcFieldAttribute(AbapName="LOG_NO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=244, Offset2=488)]
        [XmlElement("LOG_NO", Form=XmlSchemaForm.Unqualified)]
        public string Log_No {
            get {
                return this._Log_No;
            }
            set {
                this._Log_No = value;
            }
        }

        /// <summary>
        /// LOG_MSG_NO is another NUM field kept as a 6-digit string, starting at 244+20 = 264 right
        /// after LOG_NO.
        /// </summary>
        [RfcFieldAttribute(AbapName="LOG_MSG_NO", RfcType=RFCTYPE.RFCTYPE_NUM, Length=6, Length2=12, Offset=264, Offset2=528)]
        [XmlElement("LOG_MSG_NO", Form=XmlSchemaForm.Unqualified)]
        public string Log_Msg_No {
            get {
                return this._Log_Msg_No;
            }
            set {
                this._Log_Msg_No = value;
            }
        }

        /// <summary>
        /// The four MESSAGE_V fields sit back to back in 50-character steps at 270, 320, 370 and
        /// 420, and end at 470, where PARAMETER begins.
        /// </summary>
        [RfcFieldAttribute(AbapName="MESSAGE_V1", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=270, Offset2=540)]
        [XmlElement("MESSAGE_V1", Form=XmlSchemaForm.Unqualified)]
        public string Message_V1 {
            get {
                return this._Message_V1;
            }
            set {
                this._Message_V1 = value;
            }
        }

        [RfcFieldAttribute(AbapName="MESSAGE_V2", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=320, Offset2=640)]
        [XmlElement("MESSAGE_V2", Form=XmlSchemaForm.Unqualified)]
        public string Message_V2 {
            get {
                return this._Message_V2;
            }
            set {
                this._Message_V2 = value;
            }
        }

        [RfcFieldAttribute(AbapName="MESSAGE_V3", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=370, Offset2=740)]
        [XmlElement("MESSAGE_V3", Form=XmlSchemaForm.Unqualified)]
        public string Message_V3 {
            get {
                return this._Message_V3;
            }
            set {
                this._Message_V3 = value;
            }
        }

        [RfcFieldAttribute(AbapName="MESSAGE_V4", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=420, Offset2=840)]
        [XmlElement("MESSAGE_V4", Form=XmlSchemaForm.Unqualified)]
        public string Message_V4 {
            get {
                return this._Message_V4;
            }
            set {
                this._Message_V4 = value;
            }
        }

        [RfcFieldAttribute(AbapName="PARAMETER", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Offset=470, Offset2=940)]
        [XmlElement("PARAMETER", Form=XmlSchemaForm.Unqualified)]
        public string Parameter {
            get {
                return this._Parameter;
            }
            set {
                this._Parameter = value;
            }
        }

        /// <summary>
        /// ROW is the only int property and maps to a four-byte INT. PARAMETER ends at 470+32 =
        /// 502, yet ROW starts at 504, which leaves two bytes so the integer sits on a four-byte
        /// boundary. In the second layout PARAMETER ends at 940+64 = 1004, which is already
        /// aligned, so there is no gap. Changing any width above this field means recomputing this
        /// offset by the same rule.
        /// </summary>
        [RfcFieldAttribute(AbapName="ROW", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=504, Offset2=1004)]
        [XmlElement("ROW", Form=XmlSchemaForm.Unqualified)]
        public int Row {
            get {
                return this._Row;
            }
            set {
                this._Row = value;
            }
        }

        [RfcFieldAttribute(AbapName="FIELD", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Length2=60, Offset=508, Offset2=1008)]
        [XmlElement("FIELD", Form=XmlSchemaForm.Unqualified)]
        public string Field {
            get {
                return this._Field;
            }
            set {
                this._Field = value;
            }
        }

        [RfcFieldAttribute(AbapName="SYSTEM", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=538, Offset2=1068)]
        [XmlElement("SYSTEM", Form=XmlSchemaForm.Unqualified)]
        public string System {
            get {
                return this._System;
            }
            set {
                this._System = value;
            }
        }
    }
}
