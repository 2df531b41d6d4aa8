/*
 * Mirrors the SAP structure BAPIRCVSYS as a single ten-character SUBSYSTEM field. The connector
 * copies it to and from RFC calls, and XmlSerializer writes it as one unqualified element.
 */
using System.Xml.Serialization;
using SAP.Connector;

namespace UserGetDetails
{
    [System.SerializableAttribute()]
    [RfcStructureAttribute(AbapName="BAPIRCVSYS", Length=10, Length2=20)]
    public class BAPIRCVSYS : SAPStructure
    {
		
		private string _Subsystem;

        [XmlElementAttribute("SUBSYSTEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName="SUBSYSTEM", RfcType= RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=0, Offset2=0)]
        public string Subsystem
        {
            get
            {
                return this._Subsystem;
            }
            set
            {
                this._Subsystem = value;
            }
        }
    }
}
