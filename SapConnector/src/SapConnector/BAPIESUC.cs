/*
 * Maps one row of the ABAP structure BAPIESUC for RFC calls and XML serialization. Twelve private
 * fields each back a public property; its XmlElement attribute names the XML element, and its
 * RfcField attribute gives the ABAP type, length and offset in two layouts. The fields sit end to
 * end, so SUB_PACKNO, at 142+10 and 260+20, ends at the structure Length of 152 and Length2 of
 * 280.
 */
using System;
using System.Xml.Serialization;
using SAP.Connector;

namespace SapConnector
{
	/// <summary>
	/// Changing the size of any field shifts all later Offset and Offset2 values as well as these
	/// two totals.
	/// </summary>
	[Serializable()]
	[RfcStructure(AbapName = "BAPIESUC", Length = 152, Length2 = 280)]
	public class BAPIESUC : SAPStructure
	{
		private string _Pckg_No;
		
		private string _Line_No;
		
		private string _Delete_Ind;
		
		private string _Con_Number;
		
		private string _Con_Item;
		
		/// <summary>
		/// _Limit and _Act_Value are the only decimal fields and start at 0; the other ten fields
		/// are strings that start as null.
		/// </summary>
		private decimal _Limit;
		
		private string _No_Limit;
		
		private decimal _Act_Value;
		
		private string _Price_Chg;
		
		private string _Short_Text;
		
		private string _Ktext1;
		
		private string _Sub_Packno;
		
		/// <summary>
		/// PCKG_NO and LINE_NO are 10-digit NUM fields held as strings, which keeps leading zeros;
		/// together they cover offsets 0 to 20 in the first layout and 0 to 40 in the second.
		/// </summary>
		[XmlElement("PCKG_NO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "PCKG_NO", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 10, Length2 = 20, Offset = 0, Offset2 = 0)]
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
		
		[XmlElement("DELETE_IND", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "DELETE_IND", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 20, Offset2 = 40)]
		public string Delete_Ind
		{
			get
			{
				return this._Delete_Ind;
			}
			set
			{
				this._Delete_Ind = value;
			}
		}
		
		[XmlElement("CON_NUMBER", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "CON_NUMBER", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 21, Offset2 = 42)]
		public string Con_Number
		{
			get
			{
				return this._Con_Number;
			}
			set
			{
				this._Con_Number = value;
			}
		}
		
		/// <summary>
		/// CON_ITEM is 5 digits, so the next offset moves from 31 to 36 and from 62 to 72.
		/// </summary>
		[XmlElement("CON_ITEM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "CON_ITEM", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 5, Length2 = 10, Offset = 31, Offset2 = 62)]
		public string Con_Item
		{
			get
			{
				return this._Con_Item;
			}
			set
			{
				this._Con_Item = value;
			}
		}
		
		/// <summary>
		/// Packed BCD of 12 bytes with 4 decimals, which holds up to 23 digits. Its width stays 12
		/// in both layouts, so NO_LIMIT follows at 36+12=48 and 72+12=84.
		/// </summary>
		[XmlElement("LIMIT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "LIMIT", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 12, Length2 = 12, Decimals = 4, Offset = 36, Offset2 = 72)]
		public decimal Limit
		{
			get
			{
				return this._Limit;
			}
			set
			{
				this._Limit = value;
			}
		}
		
		/// <summary>
		/// NO_LIMIT is a separate one-character field; nothing in this class ties it to the Limit
		/// value.
		/// </summary>
		[XmlElement("NO_LIMIT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "NO_LIMIT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 48, Offset2 = 84)]
		public string No_Limit
		{
			get
			{
				return this._No_Limit;
			}
			set
			{
				this._No_Limit = value;
			}
		}
		
		/// <summary>
		/// ACT_VALUE uses the same BCD format as LIMIT and sits at offsets 49 and 86.
		/// </summary>
		[XmlElement("ACT_VALUE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "ACT_VALUE", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 12, Length2 = 12, Decimals = 4, Offset = 49, Offset2 = 86)]
		public decimal Act_Value
		{
			get
			{
				return this._Act_Value;
			}
			set
			{
				this._Act_Value = value;
			}
		}
		
		[XmlElement("PRICE_CHG", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "PRICE_CHG", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 61, Offset2 = 98)]
		public string Price_Chg
		{
			get
			{
				return this._Price_Chg;
			}
			set
			{
				this._Price_Chg = value;
			}
		}
		
		[XmlElement("SHORT_TEXT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "SHORT_TEXT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Offset = 62, Offset2 = 100)]
		public string Short_Text
		{
			get
			{
				return this._Short_Text;
			}
			set
			{
				this._Short_Text = value;
			}
		}
		
		/// <summary>
		/// KTEXT1 and SHORT_TEXT are both 40 characters, or 80 bytes in the second layout, and are
		/// stored independently.
		/// </summary>
		[XmlElement("KTEXT1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "KTEXT1", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Offset = 102, Offset2 = 180)]
		public string Ktext1
		{
			get
			{
				return this._Ktext1;
			}
			set
			{
				this._Ktext1 = value;
			}
		}
		
		[XmlElement("SUB_PACKNO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "SUB_PACKNO", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 10, Length2 = 20, Offset = 142, Offset2 = 260)]
		public string Sub_Packno
		{
			get
			{
				return this._Sub_Packno;
			}
			set
			{
				this._Sub_Packno = value;
			}
		}
	}
}
