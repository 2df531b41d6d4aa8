/*
 * Holds one range-table row for vendor selection, with the same Sign/Option/Low/High shape as the
 * PERSON_EXT range row but with 10-character bounds. The widths add up to 1 + 2 + 10 + 10 = 23 in
 * one layout and 46 in the doubled one, matching Length and Length2. The RfcField attributes fix
 * each field's position, the XmlElement attributes fix its serialized name, and the properties
 * store values unchecked.
 */
namespace EvdaTor.SAPConnector
{
	using System;
	using System.Xml.Serialization;
	using SAP.Connector;


	[Serializable]
	[RfcStructure(AbapName = "BAPI_INCINV_VENDOR_RA", Length = 23, Length2 = 46)]
	public class BAPI_INCINV_VENDOR_RA : SAPStructure
	{

		private string _Sign;

		private string _Option;

		private string _Low;

		private string _High;

        [XmlElement("SIGN", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "SIGN", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 0, Offset2 = 0)]
        public string Sign
		{
			get
			{
				return this._Sign;
			}
			set
			{
				this._Sign = value;
			}
		}

        [RfcField(AbapName = "OPTION", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 2, Length2 = 4, Offset = 1, Offset2 = 2)]
        [XmlElement("OPTION", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Option
		{
			get
			{
				return this._Option;
			}
			set
			{
				this._Option = value;
			}
		}

        /// <summary>
        /// Ten characters wide here against twelve in the PERSON_EXT range row, which shifts High
        /// to offset 13.
        /// </summary>
        [RfcField(AbapName = "LOW", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 3, Offset2 = 6)]
        [XmlElement("LOW", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Low
		{
			get
			{
				return this._Low;
			}
			set
			{
				this._Low = value;
			}
		}

        /// <summary>
        /// Starts at 3 + 10 = 13 (Offset2 6 + 20 = 26); changing Low's width means moving this
        /// offset too.
        /// </summary>
        [XmlElement("HIGH", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "HIGH", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 13, Offset2 = 26)]
        public string High
		{
			get
			{
				return this._High;
			}
			set
			{
				this._High = value;
			}
		}
	}

}
