/*
 * Holds one row of an RFC range table for PERSON_EXT selection: Sign and Option, then the Low and
 * High bounds. Each is a fixed-width character field with an RfcField position and an XmlElement
 * name. The widths add up to 1 + 2 + 12 + 12 = 27, and doubled to 54 in the second layout,
 * matching the structure's Length and Length2. Setters store values without checks.
 */
namespace EvdaTor.SAPConnector
{
	using System;
	using System.Xml.Serialization;
	using SAP.Connector;


	[Serializable]
	[RfcStructure(AbapName = "BAPI_INCINV_PERSON_EXT_RA", Length = 27, Length2 = 54)]
	public class BAPI_INCINV_PERSON_EXT_RA : SAPStructure
	{

		private string _Sign;

		private string _Option;

		private string _Low;

		private string _High;

        [RfcField(AbapName = "SIGN", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 0, Offset2 = 0)]
        [XmlElement("SIGN", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        [XmlElement("OPTION", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "OPTION", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 2, Length2 = 4, Offset = 1, Offset2 = 2)]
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
        /// Low and High are 12 characters wide, the same width as PERSON_EXT in the invoice header
        /// list structure.
        /// </summary>
        [XmlElement("LOW", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "LOW", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 12, Length2 = 24, Offset = 3, Offset2 = 6)]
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
        /// Starts at 3 + 12 = 15 (Offset2 6 + 24 = 30), so resizing Low means moving this offset as
        /// well.
        /// </summary>
        [RfcField(AbapName = "HIGH", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 12, Length2 = 24, Offset = 15, Offset2 = 30)]
        [XmlElement("HIGH", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
