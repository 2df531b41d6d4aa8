/*
 * Declares the BAPIPAREX row for code in the SapConnector namespace: a 30-character STRUCTURE name
 * plus four 240-character value parts. Each property is tied to an RFC field position and an XML
 * element.
 */
using System;
using System.Xml.Serialization;
using SAP.Connector;

namespace SapConnector
{
	#region Classes
	/// <summary>
	/// Same layout as EvdaTor.SAPConnector.BAPIPAREX but a separate type in this namespace; the two
	/// are not interchangeable in tables or XML.
	/// </summary>
	[Serializable]
	[RfcStructureAttribute(AbapName="BAPIPAREX", Length=990, Length2=1980)]
	public class BAPIPAREX : SAPStructure
	{

		#region Fields
		/// <summary>
		/// The fields hold whatever is assigned; nothing here checks them against the 30 or 240
		/// widths declared in the attributes.
		/// </summary>
		private  string _Structure;
		private  string _Valuepart1;
		private  string _Valuepart2;
		private  string _Valuepart3;
		private  string _Valuepart4;
		#endregion
			
		#region Properties
		[XmlElement("STRUCTURE",Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName="STRUCTURE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Length2=60, Offset=0, Offset2=0)]
		public  string Structure
		{
			get { return _Structure; }
			set { _Structure = value; }
		}
		/// <summary>
		/// VALUEPART1 starts right after STRUCTURE, at offset 30 in the first layout and 60 in the
		/// second, where every length and offset is doubled.
		/// </summary>
		[XmlElement("VALUEPART1",Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName="VALUEPART1", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=240, Length2=480, Offset=30, Offset2=60)]
		public  string Valuepart1
		{
			get { return _Valuepart1; }
			set { _Valuepart1 = value; }
		}
		[XmlElement("VALUEPART2",Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName="VALUEPART2", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=240, Length2=480, Offset=270, Offset2=540)]
		public  string Valuepart2
		{
			get { return _Valuepart2; }
			set { _Valuepart2 = value; }
		}
		[XmlElement("VALUEPART3",Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName="VALUEPART3", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=240, Length2=480, Offset=510, Offset2=1020)]
		public  string Valuepart3
		{
			get { return _Valuepart3; }
			set { _Valuepart3 = value; }
		}
		/// <summary>
		/// The last part runs to the end of the structure: 750 + 240 = 990 and 1500 + 480 = 1980,
		/// matching the structure's Length and Length2.
		/// </summary>
		[XmlElement("VALUEPART4",Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName="VALUEPART4", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=240, Length2=480, Offset=750, Offset2=1500)]
		public  string Valuepart4
		{
			get { return _Valuepart4; }
			set { _Valuepart4 = value; }
		}
		#endregion		
	

	}
	#endregion
}
