/*
 * Maps the two-field SAP structure SWR_MESSAG for SAP .NET Connector calls. Each property carries
 * the RFC offset and length used for marshalling, and an unqualified XML element name for
 * XmlSerializer.
 */
using System;
using System.Xml.Serialization;

namespace SAPConnectionCommon
{
    [Serializable]
    [SAP.Connector.RfcStructureAttribute(AbapName = "SWR_MESSAG", Length = 274, Length2 = 548)]
    public class SWR_MESSAG : SAP.Connector.SAPStructure
    {
        private string _Msg_Type;
        private string _Line;
        
        [SAP.Connector.RfcFieldAttribute(AbapName = "MSG_TYPE", RfcType = SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 0, Offset2 = 0)]
        [XmlElement("MSG_TYPE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Msg_Type
        {
            get
            {
                return _Msg_Type;
            }
            set
            {
                _Msg_Type = value;
            }
        }
        
        /// <summary>
        /// LINE starts right after the one-character MSG_TYPE, so offset 1 plus 273 characters
        /// gives the structure length 274. In the two-byte layout, 2 plus 546 gives 548.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName = "LINE", RfcType = SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 273, Length2 = 546, Offset = 1, Offset2 = 2)]
        [XmlElement("LINE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Line
        {
            get
            {
                return _Line;
            }
            set
            {
                _Line = value;
            }
        }
    }
}
