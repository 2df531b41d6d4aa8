/*
 * Holds one BAPIPARAM1 row with the same three fields as BAPIPARAM. Here Parva is 40 characters
 * instead of 18, so the record grows to 20 + 40 + 60 = 120 characters (240 with doubled slots).
 */
using System;
using SAP.Connector;
using System.Xml.Serialization;

namespace UserGetDetails
{
[Serializable()]
[RfcStructureAttribute(AbapName="BAPIPARAM1", Length=120, Length2=240)]
public class BAPIPARAM1: SAPStructure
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
				/// The wider 40-character Parva pushes Partxt to offset 60 (120 in the doubled
				/// layout). That is 22 characters later than in BAPIPARAM.
				/// </summary>
				[XmlElementAttribute("PARVA", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				[RfcFieldAttribute(AbapName="PARVA", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=40, Length2=80, Offset=20, Offset2=40)]
				public string Parva
				{
					get { return _Parva; }
					set { _Parva = value; }
				}

				[RfcFieldAttribute(AbapName="PARTXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=60, Length2=120, Offset=60, Offset2=120)]
				[XmlElementAttribute("PARTXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				public string Partxt
				{
					get { return _Partxt; }
					set { _Partxt = value; }
				}

				public BAPIPARAM1()
				{
				}

} // end of class BAPIPARAM1
} // end of namespace UserGetDetails
