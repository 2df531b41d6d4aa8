/*
 * Holds one BAPIPARAM row of three character slots: 20 for Parid, 18 for Parva and 60 for Partxt,
 * 98 in all. The field names match BAPIPARAM1, but the Parva width differs, so the two classes are
 * not interchangeable on the wire.
 */
using System;
using SAP.Connector;
using System.Xml.Serialization;

namespace UserGetDetails
{
[Serializable()]
[RfcStructureAttribute(AbapName="BAPIPARAM", Length=98, Length2=196)]
public class BAPIPARAM: SAPStructure
{
				private string _Parid;
				private string _Parva;
				private string _Partxt;

				[RfcFieldAttribute(AbapName="PARID", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=0, Offset2=0)]
				[XmlElementAttribute("PARID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				public string Parid
				{
					get { return _Parid; }
					set { _Parid = value; }
				}

				/// <summary>
				/// Parva has only 18 characters here, so Partxt starts at 20 + 18 = 38 (76 in the
				/// doubled layout). A longer value does not fit this slot.
				/// </summary>
				[RfcFieldAttribute(AbapName="PARVA", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=18, Length2=36, Offset=20, Offset2=40)]
				[XmlElementAttribute("PARVA", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				public string Parva
				{
					get { return _Parva; }
					set { _Parva = value; }
				}

				[RfcFieldAttribute(AbapName="PARTXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=60, Length2=120, Offset=38, Offset2=76)]
				[XmlElementAttribute("PARTXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				public string Partxt
				{
					get { return _Partxt; }
					set { _Partxt = value; }
				}

				public BAPIPARAM()
				{
				}

} // end of class BAPIPARAM
} // end of namespace UserGetDetails
