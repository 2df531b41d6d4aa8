/*
 * Describes one row of an incoming-invoice header list as a fixed-layout RFC structure. Each
 * property pairs a private backing field with two attributes: an RfcField attribute giving its
 * ABAP name, type and byte position, and an XmlElement attribute giving the same name for XML
 * serialization. Fields sit back to back in two layouts, Offset/Length and Offset2/Length2. The
 * last field ends at 132 + 35 = 167 and at 252 + 70 = 322, which matches the structure's Length
 * and Length2. Getters and setters only store and return values, with no checks on width or
 * format.
 */
namespace EvdaTor.SAPConnector
{
	using System;
	using System.Xml.Serialization;
	using SAP.Connector;


	/// <summary>
	/// Length and Length2 must equal the end of the last field in each layout, so adding, removing
	/// or resizing a field means shifting every later Offset and Offset2 and updating these totals.
	/// </summary>
	[Serializable]
	[RfcStructure(AbapName = "BAPI_INCINV_GETLIST_HEADER", Length = 167, Length2 = 322)]
	public class BAPI_INCINV_GETLIST_HEADER : SAPStructure
	{

		private string _Inv_Doc_No;

		private string _Fisc_Year;

		private string _Pstng_Date;

		private string _Doc_Date;

		private string _Entry_Date;

		private string _Entry_Time;

		private string _Comp_Code;

		/// <summary>
		/// The only field that is not a string; it is a decimal because the RFC side declares it as
		/// a BCD number.
		/// </summary>
		private decimal _Gross_Amnt;

		private string _Currency;

		private string _Currency_Iso;

		private string _Diff_Inv;

		private string _Ref_Doc_No;

		private string _Header_Txt;

		private string _Person_Ext;

		private string _Invoice_Status;

		private string _Ref_Doc_No_Long;

        /// <summary>
        /// First field, at offset 0 in both layouts. For character fields Length2 is twice Length
        /// (10 → 20), and each next Offset2 is the previous Offset2 plus Length2, for example 0 +
        /// 20 = 20 for FISC_YEAR.
        /// </summary>
        [RfcField(AbapName = "INV_DOC_NO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 0, Offset2 = 0)]
        [XmlElement("INV_DOC_NO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Inv_Doc_No
		{
			get
			{
				return this._Inv_Doc_No;
			}
			set
			{
				this._Inv_Doc_No = value;
			}
		}

        /// <summary>
        /// RFCTYPE_NUM carries digits as characters, so the year is kept as a four-character string
        /// rather than an integer.
        /// </summary>
        [RfcField(AbapName = "FISC_YEAR", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 4, Length2 = 8, Offset = 10, Offset2 = 20)]
        [XmlElement("FISC_YEAR", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Fisc_Year
		{
			get
			{
				return this._Fisc_Year;
			}
			set
			{
				this._Fisc_Year = value;
			}
		}

        /// <summary>
        /// Date fields are 8-character strings, not DateTime values; nothing here converts or
        /// validates them, so callers parse them.
        /// </summary>
        [RfcField(AbapName = "PSTNG_DATE", RfcType = RFCTYPE.RFCTYPE_DATE, Length = 8, Length2 = 16, Offset = 14, Offset2 = 28)]
        [XmlElement("PSTNG_DATE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Pstng_Date
		{
			get
			{
				return this._Pstng_Date;
			}
			set
			{
				this._Pstng_Date = value;
			}
		}

        [XmlElement("DOC_DATE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "DOC_DATE", RfcType = RFCTYPE.RFCTYPE_DATE, Length = 8, Length2 = 16, Offset = 22, Offset2 = 44)]
        public string Doc_Date
		{
			get
			{
				return this._Doc_Date;
			}
			set
			{
				this._Doc_Date = value;
			}
		}

        [XmlElement("ENTRY_DATE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "ENTRY_DATE", RfcType = RFCTYPE.RFCTYPE_DATE, Length = 8, Length2 = 16, Offset = 30, Offset2 = 60)]
        public string Entry_Date
		{
			get
			{
				return this._Entry_Date;
			}
			set
			{
				this._Entry_Date = value;
			}
		}

        /// <summary>
        /// Six characters wide; 38 + 6 = 44 places COMP_CODE directly after it.
        /// </summary>
        [RfcField(AbapName = "ENTRY_TIME", RfcType = RFCTYPE.RFCTYPE_TIME, Length = 6, Length2 = 12, Offset = 38, Offset2 = 76)]
        [XmlElement("ENTRY_TIME", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Entry_Time
		{
			get
			{
				return this._Entry_Time;
			}
			set
			{
				this._Entry_Time = value;
			}
		}

        [RfcField(AbapName = "COMP_CODE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 4, Length2 = 8, Offset = 44, Offset2 = 88)]
        [XmlElement("COMP_CODE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Comp_Code
		{
			get
			{
				return this._Comp_Code;
			}
			set
			{
				this._Comp_Code = value;
			}
		}

        /// <summary>
        /// For this BCD field Length2 equals Length (12), unlike the character fields, so Offset2
        /// grows by only 12: 96 + 12 = 108 for CURRENCY. Decimals = 4 declares four fractional
        /// digits in the packed value.
        /// </summary>
        [XmlElement("GROSS_AMNT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "GROSS_AMNT", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 12, Length2 = 12, Decimals = 4, Offset = 48, Offset2 = 96)]
        public decimal Gross_Amnt
		{
			get
			{
				return this._Gross_Amnt;
			}
			set
			{
				this._Gross_Amnt = value;
			}
		}

        [RfcField(AbapName = "CURRENCY", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 5, Length2 = 10, Offset = 60, Offset2 = 108)]
        [XmlElement("CURRENCY", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Currency
		{
			get
			{
				return this._Currency;
			}
			set
			{
				this._Currency = value;
			}
		}

        /// <summary>
        /// Three characters wide against five for Currency; nothing in this class ties the two
        /// values together.
        /// </summary>
        [XmlElement("CURRENCY_ISO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "CURRENCY_ISO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6, Offset = 65, Offset2 = 118)]
        public string Currency_Iso
		{
			get
			{
				return this._Currency_Iso;
			}
			set
			{
				this._Currency_Iso = value;
			}
		}

        [XmlElement("DIFF_INV", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "DIFF_INV", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 68, Offset2 = 124)]
        public string Diff_Inv
		{
			get
			{
				return this._Diff_Inv;
			}
			set
			{
				this._Diff_Inv = value;
			}
		}

        [RfcField(AbapName = "REF_DOC_NO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 16, Length2 = 32, Offset = 78, Offset2 = 144)]
        [XmlElement("REF_DOC_NO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ref_Doc_No
		{
			get
			{
				return this._Ref_Doc_No;
			}
			set
			{
				this._Ref_Doc_No = value;
			}
		}

        [RfcField(AbapName = "HEADER_TXT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 25, Length2 = 50, Offset = 94, Offset2 = 176)]
        [XmlElement("HEADER_TXT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Header_Txt
		{
			get
			{
				return this._Header_Txt;
			}
			set
			{
				this._Header_Txt = value;
			}
		}

        [RfcField(AbapName = "PERSON_EXT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 12, Length2 = 24, Offset = 119, Offset2 = 226)]
        [XmlElement("PERSON_EXT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Person_Ext
		{
			get
			{
				return this._Person_Ext;
			}
			set
			{
				this._Person_Ext = value;
			}
		}

        /// <summary>
        /// A one-character field; the setter stores whatever string it is given, so width is
        /// enforced only by the attribute.
        /// </summary>
        [XmlElement("INVOICE_STATUS", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "INVOICE_STATUS", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 131, Offset2 = 250)]
        public string Invoice_Status
		{
			get
			{
				return this._Invoice_Status;
			}
			set
			{
				this._Invoice_Status = value;
			}
		}

        /// <summary>
        /// Closes both layouts with no trailing gap: 132 + 35 = 167 and 252 + 70 = 322.
        /// </summary>
        [XmlElement("REF_DOC_NO_LONG", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "REF_DOC_NO_LONG", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 35, Length2 = 70, Offset = 132, Offset2 = 252)]
        public string Ref_Doc_No_Long
		{
			get
			{
				return this._Ref_Doc_No_Long;
			}
			set
			{
				this._Ref_Doc_No_Long = value;
			}
		}
	}

}
