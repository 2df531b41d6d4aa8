/*
 * Maps one row of the remote BAPIESKL structure onto a serializable .NET object so SAP.Connector
 * can move it over RFC and XML serialization can write it out. Each private field backs one
 * property, and the attributes on that property give the remote field name, its RFC type, and its
 * byte length and offset in two layouts. The connector uses these offsets to cut each field out of
 * the raw row. The XML element attributes reuse the same remote names, so both paths name every
 * field alike.
 */
using SAP.Connector;
using System;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace GetDetails {
	/// <summary>
	/// Length and Length2 are the total row sizes of the two layouts. Summing the fields below
	/// gives 58 bytes in the first. In the second, the character and numeric-text fields take twice
	/// their bytes while packed decimals keep theirs: 40+4+2+2+7+3+12+4+20 = 94.
	/// </summary>
	[System.SerializableAttribute()]
	[RfcStructureAttribute(AbapName="BAPIESKL", Length=58, Length2=94)]
	public class BAPIESKL : SAPStructure {

		/// <summary>
		/// Numeric-text (RFCTYPE_NUM) fields are held as strings, so digit strings such as leading
		/// zeros keep their exact form.
		/// </summary>
		private string _Pckg_No;

		private string _Line_No;

		private string _Serno_Line;

		private string _Delete_Ind;

		private string _Inactive;

		private decimal _Quantity;

		private decimal _Percentage;

		private decimal _Net_Value;

		private string _Serial_No;

		private string _Hpackno;

		/// <summary>
		/// Fields are packed back to back. PCKG_NO fills bytes 0–9 and LINE_NO starts at 10. In the
		/// second layout each is 20 bytes wide, so LINE_NO starts at 20.
		/// </summary>
		[RfcFieldAttribute(AbapName="PCKG_NO", RfcType=RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=0, Offset2=0)]
		[System.Xml.Serialization.XmlElementAttribute("PCKG_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Pckg_No {
			get {
				return this._Pckg_No;
			}
			set {
				this._Pckg_No = value;
			}
		}

		[RfcFieldAttribute(AbapName="LINE_NO", RfcType=RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=10, Offset2=20)]
		[System.Xml.Serialization.XmlElementAttribute("LINE_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Line_No {
			get {
				return this._Line_No;
			}
			set {
				this._Line_No = value;
			}
		}

		/// <summary>
		/// A two-digit numeric-text field: 2 bytes at offset 20, or 4 bytes at offset 40 in the
		/// wider layout.
		/// </summary>
		[RfcFieldAttribute(AbapName="SERNO_LINE", RfcType=RFCTYPE.RFCTYPE_NUM, Length=2, Length2=4, Offset=20, Offset2=40)]
		[System.Xml.Serialization.XmlElementAttribute("SERNO_LINE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Serno_Line {
			get {
				return this._Serno_Line;
			}
			set {
				this._Serno_Line = value;
			}
		}

		[RfcFieldAttribute(AbapName="DELETE_IND", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=22, Offset2=44)]
		[System.Xml.Serialization.XmlElementAttribute("DELETE_IND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Delete_Ind {
			get {
				return this._Delete_Ind;
			}
			set {
				this._Delete_Ind = value;
			}
		}

		[RfcFieldAttribute(AbapName="INACTIVE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=23, Offset2=46)]
		[System.Xml.Serialization.XmlElementAttribute("INACTIVE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Inactive {
			get {
				return this._Inactive;
			}
			set {
				this._Inactive = value;
			}
		}

		/// <summary>
		/// A packed decimal field keeps the same Length in both layouts. Seven bytes of BCD hold 13
		/// digits, and with Decimals=3 that is 10 before the point and 3 after.
		/// </summary>
		[RfcFieldAttribute(AbapName="QUANTITY", RfcType=RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=24, Offset2=48)]
		[System.Xml.Serialization.XmlElementAttribute("QUANTITY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Quantity {
			get {
				return this._Quantity;
			}
			set {
				this._Quantity = value;
			}
		}

		/// <summary>
		/// Three packed bytes give 5 digits with one decimal place, so values reach at most 9999.9.
		/// </summary>
		[RfcFieldAttribute(AbapName="PERCENTAGE", RfcType=RFCTYPE.RFCTYPE_BCD, Length=3, Length2=3, Decimals=1, Offset=31, Offset2=55)]
		[System.Xml.Serialization.XmlElementAttribute("PERCENTAGE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Percentage {
			get {
				return this._Percentage;
			}
			set {
				this._Percentage = value;
			}
		}

		/// <summary>
		/// Twelve packed bytes give 23 digits with 4 decimals. That still fits in a .NET decimal,
		/// which holds 28 or more significant digits.
		/// </summary>
		[RfcFieldAttribute(AbapName="NET_VALUE", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=34, Offset2=58)]
		[System.Xml.Serialization.XmlElementAttribute("NET_VALUE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Net_Value {
			get {
				return this._Net_Value;
			}
			set {
				this._Net_Value = value;
			}
		}

		[RfcFieldAttribute(AbapName="SERIAL_NO", RfcType=RFCTYPE.RFCTYPE_NUM, Length=2, Length2=4, Offset=46, Offset2=70)]
		[System.Xml.Serialization.XmlElementAttribute("SERIAL_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Serial_No {
			get {
				return this._Serial_No;
			}
			set {
				this._Serial_No = value;
			}
		}

		/// <summary>
		/// The last field ends at 48+10 = 58 and 74+20 = 94, which match the class-level Length and
		/// Length2.
		/// </summary>
		[RfcFieldAttribute(AbapName="HPACKNO", RfcType=RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=48, Offset2=74)]
		[System.Xml.Serialization.XmlElementAttribute("HPACKNO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Hpackno {
			get {
				return this._Hpackno;
			}
			set {
				this._Hpackno = value;
			}
		}
	}
}
