/*
 * Mirrors the SAP structure BAPIUSCOMP, a single 42-character COMPANY field that fills the whole
 * record, or 84 bytes when each character takes two. It is mapped for RFC calls and written as one
 * XML element.
 */
using System.Xml.Serialization;
using SAP.Connector;

namespace UserGetDetails
{
    [System.SerializableAttribute()]
    [RfcStructureAttribute(AbapName="BAPIUSCOMP", Length=42, Length2=84)]
    public class BAPIUSCOMP : SAPStructure
    {
		
		private string _Company;

        [XmlElementAttribute("COMPANY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName="COMPANY", RfcType= RFCTYPE.RFCTYPE_CHAR, Length=42, Length2=84, Offset=0, Offset2=0)]
        public string Company
        {
            get
            {
                return this._Company;
            }
            set
            {
                this._Company = value;
            }
        }
    }
}
