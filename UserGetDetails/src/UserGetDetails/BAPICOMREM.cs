/*
 * Holds one row of the BAPICOMREM structure: six string slots packed back to back at fixed offsets
 * for RFC marshalling. Each property is also exposed as an unqualified XML element named after its
 * ABAP field. The properties are simple pass-throughs, so whatever the connector or a caller
 * stores is returned unchanged.
 */
using System;
using SAP.Connector;
using System.Xml.Serialization;

namespace UserGetDetails
{
/// <summary>
/// The widths add up to the length: 3 + 1 + 2 + 50 + 3 + 1 = 60 characters. Each character slot
/// doubles in the Length2 layout, giving 120.
/// </summary>
[Serializable()]
[RfcStructureAttribute(AbapName="BAPICOMREM", Length=60, Length2=120)]
public class BAPICOMREM: SAPStructure
{
				private string _Comm_Type;
				private string _Langu;
				private string _Langu_Iso;
				private string _Comm_Notes;
				private string _Consnumber;
				private string _Errorflag;

				[XmlElementAttribute("COMM_TYPE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				[RfcFieldAttribute(AbapName="COMM_TYPE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=0, Offset2=0)]
				public string Comm_Type
				{
					get { return _Comm_Type; }
					set { _Comm_Type = value; }
				}

				/// <summary>
				/// Langu and Langu_Iso are separate slots of 1 and 2 characters at offsets 3 and 4.
				/// Nothing in this class keeps the two values consistent.
				/// </summary>
				[RfcFieldAttribute(AbapName="LANGU", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=3, Offset2=6)]
				[XmlElementAttribute("LANGU", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				public string Langu
				{
					get { return _Langu; }
					set { _Langu = value; }
				}

				[RfcFieldAttribute(AbapName="LANGU_ISO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=4, Offset2=8)]
				[XmlElementAttribute("LANGU_ISO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				public string Langu_Iso
				{
					get { return _Langu_Iso; }
					set { _Langu_Iso = value; }
				}

				[XmlElementAttribute("COMM_NOTES", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				[RfcFieldAttribute(AbapName="COMM_NOTES", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=6, Offset2=12)]
				public string Comm_Notes
				{
					get { return _Comm_Notes; }
					set { _Comm_Notes = value; }
				}

				/// <summary>
				/// CONSNUMBER is typed RFCTYPE_NUM but held as a string, so a three-digit value
				/// such as 001 keeps its leading zeros.
				/// </summary>
				[XmlElementAttribute("CONSNUMBER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				[RfcFieldAttribute(AbapName="CONSNUMBER", RfcType=RFCTYPE.RFCTYPE_NUM, Length=3, Length2=6, Offset=56, Offset2=112)]
				public string Consnumber
				{
					get { return _Consnumber; }
					set { _Consnumber = value; }
				}

				[RfcFieldAttribute(AbapName="ERRORFLAG", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=59, Offset2=118)]
				[XmlElementAttribute("ERRORFLAG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				public string Errorflag
				{
					get { return _Errorflag; }
					set { _Errorflag = value; }
				}

				public BAPICOMREM()
				{
				}

} // end of class BAPICOMREM
} // end of namespace UserGetDetails
