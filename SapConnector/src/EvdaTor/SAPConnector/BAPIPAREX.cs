/*
 * Describes one BAPIPAREX row for the SAP connector: a 30-character STRUCTURE name followed by
 * four 240-character value parts. Each part is mapped both to an RFC field position and to an XML
 * element. The properties only store and return their fields, so every layout rule lives in the
 * attributes.
 */
using System;
using System.Xml.Serialization;
using SAP.Connector;

namespace EvdaTor.SAPConnector
{
	#region Classes
	/// <summary>
	/// Length is the sum of the fields, 30 + 4 × 240 = 990, and the last part ends at 750 + 240.
	/// Length2 and every Offset2 are exactly twice their single counterparts, so the second layout
	/// ends at 1500 + 480 = 1980.
	/// </summary>
	[Serializable]
	[RfcStructureAttribute(AbapName="BAPIPAREX", Length=990, Length2=1980)]
	public class BAPIPAREX : SAPStructure
	{

		#region Fields
		/// <summary>
		/// Backing fields start as null, and nothing here pads or trims them to their declared
		/// widths.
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
