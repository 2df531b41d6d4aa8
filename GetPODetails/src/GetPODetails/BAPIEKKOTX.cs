/*
 * Describes a fixed-width record of four character fields, PO_NUMBER, TEXT_ID, TEXT_FORM and
 * TEXT_LINE, which the SAP connector reads and writes by offset and XmlSerializer maps to
 * unqualified elements of the same names. The properties only store and return their backing
 * fields.
 */
using System;
using SAP.Connector;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace GetPODetails
{
	/// <summary>
	/// The total length is the sum of the field lengths, 10+4+2+132=148, and the second layout
	/// doubles every offset and length, giving 296.
	/// </summary>
	[RfcStructureAttribute(AbapName="BAPIEKKOTX",Length=148,Length2=296)]
	[Serializable()]
	public class BAPIEKKOTX : SAPStructure
	{
		public BAPIEKKOTX() { }

		private string _Po_Number;
		[XmlElement("PO_NUMBER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="PO_NUMBER",RfcType=RFCTYPE.RFCTYPE_CHAR,Offset=0,Offset2=0,Length=10,Length2=20)]
		public string Po_Number
		{
			get { return _Po_Number; }
			set { _Po_Number = value; }
		}

		private string _Text_Id;
		[XmlElement("TEXT_ID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="TEXT_ID",RfcType=RFCTYPE.RFCTYPE_CHAR,Offset=10,Offset2=20,Length=4,Length2=8)]
		public string Text_Id
		{
			get { return _Text_Id; }
			set { _Text_Id = value; }
		}

		private string _Text_Form;
		[XmlElement("TEXT_FORM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="TEXT_FORM",RfcType=RFCTYPE.RFCTYPE_CHAR,Offset=14,Offset2=28,Length=2,Length2=4)]
		public string Text_Form
		{
			get { return _Text_Form; }
			set { _Text_Form = value; }
		}

		private string _Text_Line;
		/// <summary>
		/// Starts at 16, right after TEXT_FORM's 14+2, and runs to the record end at 148.
		/// </summary>
		[XmlElement("TEXT_LINE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="TEXT_LINE",RfcType=RFCTYPE.RFCTYPE_CHAR,Offset=16,Offset2=32,Length=132,Length2=264)]
		public string Text_Line
		{
			get { return _Text_Line; }
			set { _Text_Line = value; }
		}

	}
}
