/*
 * Holds one row of the BAPIAGR structure as five string properties. Each property is tied by
 * RfcFieldAttribute to a fixed slot in the record that the SAP .NET Connector marshals, and by
 * XmlElementAttribute to an unqualified XML element with the same ABAP name. Getters and setters
 * only pass values through, so the class does no validation, trimming or formatting.
 */
using System;
using SAP.Connector;
using System.Xml.Serialization;

namespace UserGetDetails
{
/// <summary>
/// The slot widths add up to the structure Length: 30 + 8 + 8 + 80 + 1 = 127. Length2 and Offset2
/// describe the same layout with every character slot doubled, giving 254.
/// </summary>
[Serializable()]
[RfcStructureAttribute(AbapName="BAPIAGR", Length=127, Length2=254)]
public class BAPIAGR: SAPStructure
{
				private string _Agr_Name;
				private string _From_Dat;
				private string _To_Dat;
				private string _Agr_Text;
				private string _Org_Flag;

				[XmlElementAttribute("AGR_NAME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				[RfcFieldAttribute(AbapName="AGR_NAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Length2=60, Offset=0, Offset2=0)]
				public string Agr_Name
				{
					get { return _Agr_Name; }
					set { _Agr_Name = value; }
				}

				/// <summary>
				/// Both date slots are 8 characters and are stored as plain strings rather than
				/// DateTime, so no date parsing happens in this class.
				/// </summary>
				[RfcFieldAttribute(AbapName="FROM_DAT", RfcType=RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=30, Offset2=60)]
				[XmlElementAttribute("FROM_DAT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				public string From_Dat
				{
					get { return _From_Dat; }
					set { _From_Dat = value; }
				}

				[XmlElementAttribute("TO_DAT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				[RfcFieldAttribute(AbapName="TO_DAT", RfcType=RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=38, Offset2=76)]
				public string To_Dat
				{
					get { return _To_Dat; }
					set { _To_Dat = value; }
				}

				[RfcFieldAttribute(AbapName="AGR_TEXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=80, Length2=160, Offset=46, Offset2=92)]
				[XmlElementAttribute("AGR_TEXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				public string Agr_Text
				{
					get { return _Agr_Text; }
					set { _Agr_Text = value; }
				}

				/// <summary>
				/// Org_Flag is the last slot. Offset 126 plus Length 1 ends at exactly 127, and in
				/// the doubled layout 252 + 2 ends at 254.
				/// </summary>
				[XmlElementAttribute("ORG_FLAG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				[RfcFieldAttribute(AbapName="ORG_FLAG", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=126, Offset2=252)]
				public string Org_Flag
				{
					get { return _Org_Flag; }
					set { _Org_Flag = value; }
				}

				public BAPIAGR()
				{
				}

} // end of class BAPIAGR
} // end of namespace UserGetDetails
