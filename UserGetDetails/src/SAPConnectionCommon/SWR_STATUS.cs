/*
 * Maps the SAP structure SWR_STATUS, a single 12-character field, for SAP .NET Connector calls and
 * XML serialization.
 */
using System;
using System.Xml.Serialization;

namespace SAPConnectionCommon
{
    [Serializable]
    [SAP.Connector.RfcStructureAttribute(AbapName = "SWR_STATUS", Length = 12, Length2 = 24)]
    public class SWR_STATUS : SAP.Connector.SAPStructure
    {
        private string _Wi_Stat;
        
        /// <summary>
        /// The field spans the whole structure, so its lengths of 12 and 24 match the structure's.
        /// </summary>
        [XmlElement("WI_STAT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName = "WI_STAT", RfcType = SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 12, Length2 = 24, Offset = 0, Offset2 = 0)]
        public string Wi_Stat
        {
            get
            {
                return _Wi_Stat;
            }
            set
            {
                _Wi_Stat = value;
            }
        }
    }
}
