/*
 * Mirrors the SAP structure BAPIREFUS, whose only field REF_USER spans the whole record: 12
 * characters at offset 0, or 24 bytes in the Length2 layout, where each character takes two bytes.
 */
using System.Xml.Serialization;
using SAP.Connector;

namespace UserGetDetails
{
    [System.SerializableAttribute()]
    [RfcStructureAttribute(AbapName="BAPIREFUS", Length=12, Length2=24)]
    public class BAPIREFUS : SAPStructure
    {
		
		private string _Ref_User;

        [XmlElementAttribute("REF_USER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName="REF_USER", RfcType= RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=0, Offset2=0)]
        public string Ref_User
        {
            get
            {
                return this._Ref_User;
            }
            set
            {
                this._Ref_User = value;
            }
        }
    }
}
