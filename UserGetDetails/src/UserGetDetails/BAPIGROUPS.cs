/*
 * Wraps the one 12-character USERGROUP field of the BAPIGROUPS structure for RFC marshalling and
 * for XML output as an unqualified USERGROUP element.
 */
using System;
using SAP.Connector;
using System.Xml.Serialization;

namespace UserGetDetails
{
[Serializable()]
[RfcStructureAttribute(AbapName="BAPIGROUPS", Length=12, Length2=24)]
public class BAPIGROUPS: SAPStructure
{
				private string _Usergroup;

				[XmlElementAttribute("USERGROUP", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				[RfcFieldAttribute(AbapName="USERGROUP", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=0, Offset2=0)]
				public string Usergroup
				{
					get { return _Usergroup; }
					set { _Usergroup = value; }
				}

				public BAPIGROUPS()
				{
				}

} // end of class BAPIGROUPS
} // end of namespace UserGetDetails
