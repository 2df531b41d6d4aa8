/*
 * Maps one row that pairs a purchase order number with one text line, as an RFC structure: order
 * number, text id, text format and a 132-character text line. The fields are placed back to back,
 * so 10 + 4 + 2 + 132 = 148 and, with every field doubled, 296, matching Length and Length2.
 * Properties only store and return their values, with no length or content checks.
 */
namespace SapConnector
{
	using System;
	using System.Xml.Serialization;
	using SAP.Connector;


	[Serializable]
	[RfcStructure(AbapName = "BAPIEKKOTX", Length = 148, Length2 = 296)]
	public class BAPIEKKOTX : SAPStructure
	{

		private string _Po_Number;

		private string _Text_Id;

		private string _Text_Form;

		private string _Text_Line;

        [XmlElement("PO_NUMBER", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "PO_NUMBER", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 0, Offset2 = 0)]
        public string Po_Number
		{
			get
			{
				return this._Po_Number;
			}
			set
			{
				this._Po_Number = value;
			}
		}

        [RfcField(AbapName = "TEXT_ID", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 4, Length2 = 8, Offset = 10, Offset2 = 20)]
        [XmlElement("TEXT_ID", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Text_Id
		{
			get
			{
				return this._Text_Id;
			}
			set
			{
				this._Text_Id = value;
			}
		}

        /// <summary>
        /// Two characters at offset 14 (Offset2 28), placed between TEXT_ID and the text line.
        /// </summary>
        [XmlElement("TEXT_FORM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "TEXT_FORM", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 2, Length2 = 4, Offset = 14, Offset2 = 28)]
        public string Text_Form
		{
			get
			{
				return this._Text_Form;
			}
			set
			{
				this._Text_Form = value;
			}
		}

        /// <summary>
        /// The setter does not cut values to 132 characters; the width comes only from this
        /// attribute. The field starts at 16 and at 32 in the doubled layout.
        /// </summary>
        [XmlElement("TEXT_LINE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "TEXT_LINE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 132, Length2 = 264, Offset = 16, Offset2 = 32)]
        public string Text_Line
		{
			get
			{
				return this._Text_Line;
			}
			set
			{
				this._Text_Line = value;
			}
		}
	}

}
