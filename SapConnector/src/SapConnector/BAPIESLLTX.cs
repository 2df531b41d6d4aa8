/*
 * Maps one line of text keyed by a package number and a line number, as an RFC structure with a
 * text id, a format column and a 132-character text line. The fields sit back to back: 10 + 10 + 4
 * + 2 + 132 = 158 and, doubled, 316, matching Length and Length2. Properties store and return
 * values with no checks. The XmlElement attributes give each field its ABAP name for
 * serialization.
 */
namespace SapConnector
{
	using System;
	using System.Xml.Serialization;
	using SAP.Connector;


	[Serializable]
	[RfcStructure(AbapName = "BAPIESLLTX", Length = 158, Length2 = 316)]
	public class BAPIESLLTX : SAPStructure
	{

		private string _Pckg_No;

		private string _Line_No;

		private string _Text_Id;

		private string _Format_Col;

		private string _Text_Line;

        /// <summary>
        /// Both PCKG_NO and LINE_NO are RFCTYPE_NUM, so they are 10-character digit strings rather
        /// than integers.
        /// </summary>
        [RfcField(AbapName = "PCKG_NO", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 10, Length2 = 20, Offset = 0, Offset2 = 0)]
        [XmlElement("PCKG_NO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Pckg_No
		{
			get
			{
				return this._Pckg_No;
			}
			set
			{
				this._Pckg_No = value;
			}
		}

        [XmlElement("LINE_NO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "LINE_NO", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 10, Length2 = 20, Offset = 10, Offset2 = 20)]
        public string Line_No
		{
			get
			{
				return this._Line_No;
			}
			set
			{
				this._Line_No = value;
			}
		}

        [XmlElement("TEXT_ID", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "TEXT_ID", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 4, Length2 = 8, Offset = 20, Offset2 = 40)]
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
        /// Two characters at offset 24 (Offset2 48), directly after the 4-character TEXT_ID.
        /// </summary>
        [RfcField(AbapName = "FORMAT_COL", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 2, Length2 = 4, Offset = 24, Offset2 = 48)]
        [XmlElement("FORMAT_COL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Format_Col
		{
			get
			{
				return this._Format_Col;
			}
			set
			{
				this._Format_Col = value;
			}
		}

        /// <summary>
        /// Starts at 26 = 10 + 10 + 4 + 2 and at 52 in the doubled layout. Its 132-character width
        /// is fixed only by the attribute, not by the setter.
        /// </summary>
        [RfcField(AbapName = "TEXT_LINE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 132, Length2 = 264, Offset = 26, Offset2 = 52)]
        [XmlElement("TEXT_LINE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
