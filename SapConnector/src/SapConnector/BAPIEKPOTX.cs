/*
 * Maps one text line of a purchase-order item onto the fixed-width ABAP structure BAPIEKPOTX and
 * onto XML elements of the same names. Each property wraps a private field, and the attributes
 * carry the whole layout.
 */
using System;
using System.Xml.Serialization;
using SAP.Connector;

namespace SapConnector {
	/// <summary>
	/// Offsets run 0, 10, 15, 19 and 21, and the widths 10+5+4+2+132 sum to 153. The second layout
	/// doubles every width, giving 306, and every offset doubles with it.
	/// </summary>
	[Serializable]
	[RfcStructureAttribute(AbapName = "BAPIEKPOTX", Length = 153, Length2 = 306)]
	public class BAPIEKPOTX: SAP.Connector.SAPStructure {

		[XmlElementAttribute("PO_NUMBER",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[RfcFieldAttribute(AbapName = "PO_NUMBER", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 0, Offset2 = 0)]
		 public string Po_Number { get {return _Po_Number;} set {_Po_Number = value;}}
		private string _Po_Number;

		/// <summary>
		/// Po_Item is a numeric-character field, so its five digits are held as a string rather
		/// than as a number.
		/// </summary>
		[XmlElementAttribute("PO_ITEM",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[RfcFieldAttribute(AbapName = "PO_ITEM", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 5, Length2 = 10, Offset = 10, Offset2 = 20)]
		 public string Po_Item { get {return _Po_Item;} set {_Po_Item = value;}}
		private string _Po_Item;

		[XmlElementAttribute("TEXT_ID",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[RfcFieldAttribute(AbapName = "TEXT_ID", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 4, Length2 = 8, Offset = 15, Offset2 = 30)]
		 public string Text_Id { get {return _Text_Id;} set {_Text_Id = value;}}
		private string _Text_Id;

		[XmlElementAttribute("TEXT_FORM",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[RfcFieldAttribute(AbapName = "TEXT_FORM", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 2, Length2 = 4, Offset = 19, Offset2 = 38)]
		 public string Text_Form { get {return _Text_Form;} set {_Text_Form = value;}}
		private string _Text_Form;

		/// <summary>
		/// The last and widest field holds up to 132 characters starting at offset 21 (42 in the
		/// second layout).
		/// </summary>
		[XmlElementAttribute("TEXT_LINE",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[RfcFieldAttribute(AbapName = "TEXT_LINE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 132, Length2 = 264, Offset = 21, Offset2 = 42)]
		 public string Text_Line { get {return _Text_Line;} set {_Text_Line = value;}}
		private string _Text_Line;
	}
}
