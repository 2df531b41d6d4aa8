/*
 * Maps the BAPIDEFAUL structure to twelve string properties laid out in a 70-character record.
 * Seven of the slots are single characters. Each property carries two attributes:
 * RfcFieldAttribute gives its offset and length for the SAP .NET Connector, and
 * XmlElementAttribute gives its unqualified XML name. Because every slot sits at a fixed offset,
 * changing one width means shifting the Offset and Offset2 of every later field and the structure
 * lengths as well.
 */
using System;
using SAP.Connector;
using System.Xml.Serialization;

namespace UserGetDetails
{
/// <summary>
/// 20 + 4 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 8 + 30 + 1 = 70 characters. Every slot doubles in the
/// Length2 layout, giving 140.
/// </summary>
[Serializable()]
[RfcStructureAttribute(AbapName="BAPIDEFAUL", Length=70, Length2=140)]
public class BAPIDEFAUL: SAPStructure
{
				/// <summary>
				/// Backing fields start as null, so a property that has never been set returns null
				/// rather than a blank string.
				/// </summary>
				private string _Stcod;
				private string _Spld;
				private string _Splg;
				private string _Spdb;
				private string _Spda;
				private string _Datfm;
				private string _Dcpfm;
				private string _Langu;
				private string _Cattkennz;
				private string _Kostl;
				private string _Start_Menu;
				private string _Timefm;

				[XmlElementAttribute("STCOD", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				[RfcFieldAttribute(AbapName="STCOD", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=0, Offset2=0)]
				public string Stcod
				{
					get { return _Stcod; }
					set { _Stcod = value; }
				}

				[XmlElementAttribute("SPLD", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				[RfcFieldAttribute(AbapName="SPLD", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=20, Offset2=40)]
				public string Spld
				{
					get { return _Spld; }
					set { _Spld = value; }
				}

				/// <summary>
				/// Splg, Spdb, Spda, Datfm, Dcpfm, Langu and Cattkennz are seven one-character
				/// slots packed back to back from offset 24 through 30.
				/// </summary>
				[RfcFieldAttribute(AbapName="SPLG", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=24, Offset2=48)]
				[XmlElementAttribute("SPLG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				public string Splg
				{
					get { return _Splg; }
					set { _Splg = value; }
				}

				[RfcFieldAttribute(AbapName="SPDB", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=25, Offset2=50)]
				[XmlElementAttribute("SPDB", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				public string Spdb
				{
					get { return _Spdb; }
					set { _Spdb = value; }
				}

				[XmlElementAttribute("SPDA", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				[RfcFieldAttribute(AbapName="SPDA", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=26, Offset2=52)]
				public string Spda
				{
					get { return _Spda; }
					set { _Spda = value; }
				}

				[XmlElementAttribute("DATFM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				[RfcFieldAttribute(AbapName="DATFM", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=27, Offset2=54)]
				public string Datfm
				{
					get { return _Datfm; }
					set { _Datfm = value; }
				}

				[XmlElementAttribute("DCPFM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				[RfcFieldAttribute(AbapName="DCPFM", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=28, Offset2=56)]
				public string Dcpfm
				{
					get { return _Dcpfm; }
					set { _Dcpfm = value; }
				}

				[RfcFieldAttribute(AbapName="LANGU", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=29, Offset2=58)]
				[XmlElementAttribute("LANGU", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				public string Langu
				{
					get { return _Langu; }
					set { _Langu = value; }
				}

				[XmlElementAttribute("CATTKENNZ", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				[RfcFieldAttribute(AbapName="CATTKENNZ", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=30, Offset2=60)]
				public string Cattkennz
				{
					get { return _Cattkennz; }
					set { _Cattkennz = value; }
				}

				/// <summary>
				/// Kostl takes 8 characters starting at offset 31, which is why Start_Menu begins
				/// at 39 (78 in the doubled layout).
				/// </summary>
				[RfcFieldAttribute(AbapName="KOSTL", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=8, Length2=16, Offset=31, Offset2=62)]
				[XmlElementAttribute("KOSTL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				public string Kostl
				{
					get { return _Kostl; }
					set { _Kostl = value; }
				}

				[RfcFieldAttribute(AbapName="START_MENU", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Length2=60, Offset=39, Offset2=78)]
				[XmlElementAttribute("START_MENU", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				public string Start_Menu
				{
					get { return _Start_Menu; }
					set { _Start_Menu = value; }
				}

				/// <summary>
				/// Timefm is the final slot. Offset 69 + 1 = 70, and 138 + 2 = 140, matching the
				/// structure lengths.
				/// </summary>
				[XmlElementAttribute("TIMEFM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				[RfcFieldAttribute(AbapName="TIMEFM", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=69, Offset2=138)]
				public string Timefm
				{
					get { return _Timefm; }
					set { _Timefm = value; }
				}

				/// <summary>
				/// The empty public constructor is what XmlSerializer needs to create instances
				/// before filling the properties.
				/// </summary>
				public BAPIDEFAUL()
				{
				}

} // end of class BAPIDEFAUL
} // end of namespace UserGetDetails
