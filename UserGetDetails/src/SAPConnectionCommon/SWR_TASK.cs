/*
 * Maps the one-field SAP structure SWR_TASK for SAP .NET Connector calls and XML serialization.
 */
using System;
using System.Xml.Serialization;

namespace SAPConnectionCommon
{
    [Serializable]
    [SAP.Connector.RfcStructureAttribute(AbapName = "SWR_TASK", Length = 14, Length2 = 28)]
    public class SWR_TASK : SAP.Connector.SAPStructure
    {
        private string _Wi_Rh_Task;
        
        /// <summary>
        /// WI_RH_TASK fills the structure from offset 0. Its 14 characters, 28 bytes in the
        /// two-byte layout, equal the structure length.
        /// </summary>
        [XmlElement("WI_RH_TASK", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName = "WI_RH_TASK", RfcType = SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 14, Length2 = 28, Offset = 0, Offset2 = 0)]
        public string Wi_Rh_Task
        {
            get
            {
                return _Wi_Rh_Task;
            }
            set
            {
                _Wi_Rh_Task = value;
            }
        }
    }
}
