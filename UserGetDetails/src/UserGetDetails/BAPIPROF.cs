/*
 * Holds one BAPIPROF row: a 12-character name, a 60-character text and two one-character slots, 74
 * characters in all (148 with doubled slots). Like the other structures, each property is a
 * pass-through string carrying both its RFC slot and its unqualified XML element name.
 */
using System;
using SAP.Connector;
using System.Xml.Serialization;

namespace UserGetDetails
{
[Serializable()]
[RfcStructureAttribute(AbapName="BAPIPROF", Length=74, Length2=148)]
public class BAPIPROF: SAPStructure
{
				private string _Bapiprof;
				private string _Bapiptext;
				private string _Bapitype;
				private string _Bapiaktps;

				/// <summary>
				/// The property shares the class name, which is allowed because it is a member of
				/// the class, not a nested type.
				/// </summary>
				[RfcFieldAttribute(AbapName="BAPIPROF", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=0, Offset2=0)]
				[XmlElementAttribute("BAPIPROF", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				public string Bapiprof
				{
					get { return _Bapiprof; }
					set { _Bapiprof = value; }
				}

				[XmlElementAttribute("BAPIPTEXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				[RfcFieldAttribute(AbapName="BAPIPTEXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=60, Length2=120, Offset=12, Offset2=24)]
				public string Bapiptext
				{
					get { return _Bapiptext; }
					set { _Bapiptext = value; }
				}

				/// <summary>
				/// The two single-character slots fill offsets 72 and 73, ending the record at 74.
				/// In the doubled layout they sit at 144 and 146, ending at 148.
				/// </summary>
				[RfcFieldAttribute(AbapName="BAPITYPE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=72, Offset2=144)]
				[XmlElementAttribute("BAPITYPE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				public string Bapitype
				{
					get { return _Bapitype; }
					set { _Bapitype = value; }
				}

				[XmlElementAttribute("BAPIAKTPS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				[RfcFieldAttribute(AbapName="BAPIAKTPS", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=73, Offset2=146)]
				public string Bapiaktps
				{
					get { return _Bapiaktps; }
					set { _Bapiaktps = value; }
				}

				public BAPIPROF()
				{
				}

} // end of class BAPIPROF
} // end of namespace UserGetDetails
