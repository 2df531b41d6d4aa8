/*
 * Holds a BAPIMODDAT date and time pair as two strings in a 14-character record (8 for the date
 * and 6 for the time). Length2 is 28, with every slot doubled.
 */
using System;
using SAP.Connector;
using System.Xml.Serialization;

namespace UserGetDetails
{
[Serializable()]
[RfcStructureAttribute(AbapName="BAPIMODDAT", Length=14, Length2=28)]
public class BAPIMODDAT: SAPStructure
{
				private string _Moddate;
				private string _Modtime;

				[XmlElementAttribute("MODDATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				[RfcFieldAttribute(AbapName="MODDATE", RfcType=RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=0, Offset2=0)]
				public string Moddate
				{
					get { return _Moddate; }
					set { _Moddate = value; }
				}

				/// <summary>
				/// Modtime starts right after the 8-character date, at offset 8 (16 in the doubled
				/// layout).
				/// </summary>
				[RfcFieldAttribute(AbapName="MODTIME", RfcType=RFCTYPE.RFCTYPE_TIME, Length=6, Length2=12, Offset=8, Offset2=16)]
				[XmlElementAttribute("MODTIME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				public string Modtime
				{
					get { return _Modtime; }
					set { _Modtime = value; }
				}

				public BAPIMODDAT()
				{
				}

} // end of class BAPIMODDAT
} // end of namespace UserGetDetails
