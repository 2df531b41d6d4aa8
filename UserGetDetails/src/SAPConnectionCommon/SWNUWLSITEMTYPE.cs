/*
 * Maps the SAP structure SWNUWLSITEMTYPE for SAP .NET Connector calls. Its attributes give the
 * connector the byte layout and give XmlSerializer the element name.
 */
using System;
using System.Xml.Serialization;

namespace SAPConnectionCommon
{
    [Serializable]
    [SAP.Connector.RfcStructureAttribute(AbapName = "SWNUWLSITEMTYPE", Length = 255, Length2 = 510)]
    public class SWNUWLSITEMTYPE : SAP.Connector.SAPStructure
    {
        private string _Item_Type;
        
        /// <summary>
        /// The one 255-character field fills the whole structure, so its lengths equal the
        /// structure's 255 and 510.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName = "ITEM_TYPE", RfcType = SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 255, Length2 = 510, Offset = 0, Offset2 = 0)]
        [XmlElement("ITEM_TYPE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Item_Type
        {
            get
            {
                return _Item_Type;
            }
            set
            {
                _Item_Type = value;
            }
        }
    }
}
