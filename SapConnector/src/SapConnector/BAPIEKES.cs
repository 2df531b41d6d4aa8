/*
 * Maps one row of the RFC structure BAPIEKES to a .NET object, so the SAP connector can pack and
 * unpack it by field position and XmlSerializer can write it under the same ABAP names. Each
 * property wraps a private field. Its RfcFieldAttribute gives the ABAP name, the type, and the
 * byte length and offset in two layouts, Length/Offset and Length2/Offset2. The offsets chain,
 * with each field starting where the previous one ends. Changing one length therefore means
 * shifting every later offset and the structure totals.
 */
using System;
using System.Xml.Serialization;
using SAP.Connector;
using ReleaseLineItem;

namespace SapConnector
{
	/// <summary>
	/// Length 128 and Length2 250 are the end offsets of the last field, EXT_DOC_LONG: 93 + 35 =
	/// 128 and 180 + 70 = 250.
	/// </summary>
	[Serializable()]
	[SAP.Connector.RfcStructureAttribute(AbapName="BAPIEKES", Length = 128, Length2 = 250)]
	public class BAPIEKES : SAP.Connector.SAPStructure
	{
		/// <summary>
		/// Backing fields hold values exactly as assigned; no accessor pads, trims or checks them
		/// against the declared lengths.
		/// </summary>
		private string _Po_Item;
		private string _Conf_Ser;
		private string _Conf_Type;
		private string _Conf_Name;
		private string _Del_Datcat;
		private string _Del_Datcat_Ext;
		private string _Deliv_Date;
		private string _Deliv_Time;
		private decimal _Quantity;
		private string _Delete_Ind;
		private string _Dispo_Rel;
		private string _Receipt_Rel;
		private string _Ext_Doc;
		private string _Deliv_Numb;
		private string _Deliv_Item;
		private string _Ext_Doc_Long;
		
		/// <summary>
		/// NUM fields such as PO_ITEM are fixed-length strings of digits, here 5 long. Both layouts
		/// start at offset 0. Offset2 is double Offset up to DELIV_TIME, so 5 becomes 10 and 9
		/// becomes 18.
		/// </summary>
		[SAP.Connector.RfcFieldAttribute(AbapName="PO_ITEM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length= 5, Length2 = 10, Offset = 0, Offset2 = 0)]
		[XmlElement("PO_ITEM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Po_Item
		{
			get
			{
				return _Po_Item;
			}
			set
			{
				_Po_Item = value;
			}
		}
		
		[SAP.Connector.RfcFieldAttribute(AbapName="CONF_SER", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length= 4, Length2 = 8, Offset = 5, Offset2 = 10)]
		[XmlElement("CONF_SER", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Conf_Ser
		{
			get
			{
				return _Conf_Ser;
			}
			set
			{
				_Conf_Ser = value;
			}
		}
		
		[XmlElement("CONF_TYPE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[SAP.Connector.RfcFieldAttribute(AbapName="CONF_TYPE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length= 2, Length2 = 4, Offset = 9, Offset2 = 18)]
		public string Conf_Type
		{
			get
			{
				return _Conf_Type;
			}
			set
			{
				_Conf_Type = value;
			}
		}
		
		/// <summary>
		/// CONF_NAME spans 20 characters, so the next field starts at 11 + 20 = 31, and at 22 + 40
		/// = 62 in the second layout.
		/// </summary>
		[SAP.Connector.RfcFieldAttribute(AbapName="CONF_NAME", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length= 20, Length2 = 40, Offset = 11, Offset2 = 22)]
		[XmlElement("CONF_NAME", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Conf_Name
		{
			get
			{
				return _Conf_Name;
			}
			set
			{
				_Conf_Name = value;
			}
		}
		
		[XmlElement("DEL_DATCAT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[SAP.Connector.RfcFieldAttribute(AbapName="DEL_DATCAT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length= 1, Length2 = 2, Offset = 31, Offset2 = 62)]
		public string Del_Datcat
		{
			get
			{
				return _Del_Datcat;
			}
			set
			{
				_Del_Datcat = value;
			}
		}
		
		[SAP.Connector.RfcFieldAttribute(AbapName="DEL_DATCAT_EXT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length= 1, Length2 = 2, Offset = 32, Offset2 = 64)]
		[XmlElement("DEL_DATCAT_EXT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Del_Datcat_Ext
		{
			get
			{
				return _Del_Datcat_Ext;
			}
			set
			{
				_Del_Datcat_Ext = value;
			}
		}
		
		/// <summary>
		/// RFCTYPE_DATE takes 8 characters in the ABAP YYYYMMDD form, kept here as a plain string.
		/// </summary>
		[XmlElement("DELIV_DATE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[SAP.Connector.RfcFieldAttribute(AbapName="DELIV_DATE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_DATE, Length= 8, Length2 = 16, Offset = 33, Offset2 = 66)]
		public string Deliv_Date
		{
			get
			{
				return _Deliv_Date;
			}
			set
			{
				_Deliv_Date = value;
			}
		}
		
		/// <summary>
		/// RFCTYPE_TIME takes 6 characters in the HHMMSS form, also kept as a plain string.
		/// </summary>
		[XmlElement("DELIV_TIME", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[SAP.Connector.RfcFieldAttribute(AbapName="DELIV_TIME", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_TIME, Length= 6, Length2 = 12, Offset = 41, Offset2 = 82)]
		public string Deliv_Time
		{
			get
			{
				return _Deliv_Time;
			}
			set
			{
				_Deliv_Time = value;
			}
		}
		
		/// <summary>
		/// QUANTITY is packed BCD, with the same byte length of 7 in both layouts, unlike the
		/// character fields. Packed decimal stores two digits per byte, with the sign in the last
		/// half-byte. So 7 bytes hold 13 digits, 10 of them before the point when Decimals = 3.
		/// </summary>
		[XmlElement("QUANTITY", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[SAP.Connector.RfcFieldAttribute(AbapName="QUANTITY", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length= 7, Length2 = 7,Decimals = 3, Offset = 47, Offset2 = 94)]
		public decimal Quantity
		{
			get
			{
				return _Quantity;
			}
			set
			{
				_Quantity = value;
			}
		}
		
		/// <summary>
		/// From here Offset2 no longer doubles Offset. QUANTITY ends at 47 + 7 = 54 and 94 + 7 =
		/// 101, and DELETE_IND starts at 54 and 102.
		/// </summary>
		[SAP.Connector.RfcFieldAttribute(AbapName="DELETE_IND", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length= 1, Length2 = 2, Offset = 54, Offset2 = 102)]
		[XmlElement("DELETE_IND", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Delete_Ind
		{
			get
			{
				return _Delete_Ind;
			}
			set
			{
				_Delete_Ind = value;
			}
		}
		
		[XmlElement("DISPO_REL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[SAP.Connector.RfcFieldAttribute(AbapName="DISPO_REL", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length= 1, Length2 = 2, Offset = 55, Offset2 = 104)]
		public string Dispo_Rel
		{
			get
			{
				return _Dispo_Rel;
			}
			set
			{
				_Dispo_Rel = value;
			}
		}
		
		[SAP.Connector.RfcFieldAttribute(AbapName="RECEIPT_REL", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length= 1, Length2 = 2, Offset = 56, Offset2 = 106)]
		[XmlElement("RECEIPT_REL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Receipt_Rel
		{
			get
			{
				return _Receipt_Rel;
			}
			set
			{
				_Receipt_Rel = value;
			}
		}
		
		[SAP.Connector.RfcFieldAttribute(AbapName="EXT_DOC", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length= 20, Length2 = 40, Offset = 57, Offset2 = 108)]
		[XmlElement("EXT_DOC", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Ext_Doc
		{
			get
			{
				return _Ext_Doc;
			}
			set
			{
				_Ext_Doc = value;
			}
		}
		
		[SAP.Connector.RfcFieldAttribute(AbapName="DELIV_NUMB", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length= 10, Length2 = 20, Offset = 77, Offset2 = 148)]
		[XmlElement("DELIV_NUMB", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Deliv_Numb
		{
			get
			{
				return _Deliv_Numb;
			}
			set
			{
				_Deliv_Numb = value;
			}
		}
		
		[SAP.Connector.RfcFieldAttribute(AbapName="DELIV_ITEM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length= 6, Length2 = 12, Offset = 87, Offset2 = 168)]
		[XmlElement("DELIV_ITEM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Deliv_Item
		{
			get
			{
				return _Deliv_Item;
			}
			set
			{
				_Deliv_Item = value;
			}
		}
		
		/// <summary>
		/// This is the last field, and its end offsets must equal the structure Length and Length2
		/// in the class attribute.
		/// </summary>
		[SAP.Connector.RfcFieldAttribute(AbapName="EXT_DOC_LONG", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length= 35, Length2 = 70, Offset = 93, Offset2 = 180)]
		[XmlElement("EXT_DOC_LONG", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Ext_Doc_Long
		{
			get
			{
				return _Ext_Doc_Long;
			}
			set
			{
				_Ext_Doc_Long = value;
			}
		}
	}
}
