/*
 * Wraps the one 40-character USERALIAS field of the BAPIALIAS structure, so the SAP .NET Connector
 * can marshal it and XmlSerializer can write it as an unqualified USERALIAS element.
 */
using System;
using SAP.Connector;
using System.Xml.Serialization;

namespace UserGetDetails
{
[Serializable()]
[RfcStructureAttribute(AbapName="BAPIALIAS", Length=40, Length2=80)]
public class BAPIALIAS: SAPStructure
{
				private string _Useralias;

				[RfcFieldAttribute(AbapName="USERALIAS", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=40, Length2=80, Offset=0, Offset2=0)]
				[XmlElementAttribute("USERALIAS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				public string Useralias
				{
					get { return _Useralias; }
					set { _Useralias = value; }
				}

				public BAPIALIAS()
				{
				}

} // end of class BAPIALIAS
} // end of namespace UserGetDetails
