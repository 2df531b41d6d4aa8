/*
 * Maps the SAP structure UWLDYNATTR, a triple of name, value and type character fields, for SAP
 * .NET Connector calls and XML serialization. Each property's RfcFieldAttribute fixes where the
 * connector reads or writes it.
 */
using System;
using System.Xml.Serialization;

namespace SAPConnectionCommon
{
    [Serializable]
    [SAP.Connector.RfcStructureAttribute(AbapName = "UWLDYNATTR", Length = 288, Length2 = 576)]
    public class UWLDYNATTR : SAP.Connector.SAPStructure
    {
        private string _Name;
        private string _Value;
        private string _Type;
        
        [SAP.Connector.RfcFieldAttribute(AbapName = "NAME", RfcType = SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 32, Length2 = 64, Offset = 0, Offset2 = 0)]
        [XmlElement("NAME", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }
        
        /// <summary>
        /// VALUE begins where the 32-character NAME ends and runs for 255 characters, so TYPE
        /// starts at 32 + 255 = 287. In the two-byte layout these become 64, 510 and 574.
        /// </summary>
        [XmlElement("VALUE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName = "VALUE", RfcType = SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 255, Length2 = 510, Offset = 32, Offset2 = 64)]
        public string Value
        {
            get
            {
                return _Value;
            }
            set
            {
                _Value = value;
            }
        }
        
        /// <summary>
        /// The one-character TYPE closes the structure: 287 + 1 = 288 and 574 + 2 = 576, the
        /// lengths declared on the class.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName = "TYPE", RfcType = SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 287, Offset2 = 574)]
        [XmlElement("TYPE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Type
        {
            get
            {
                return _Type;
            }
            set
            {
                _Type = value;
            }
        }
    }
}
