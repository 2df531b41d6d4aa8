/*
 * Maps one row of the ABAP structure BAPI_INCINV_DETAIL_GL_ACCOUNT onto a .NET object, so it can
 * be passed through SAP.Connector RFC calls and written by XmlSerializer. Each private field backs
 * one public property, and each property carries two attributes: XmlElement gives its upper-case
 * XML element name, and RfcField gives its ABAP type, its length and its byte offset in two
 * layouts (Length/Offset and Length2/Offset2). The fields are packed end to end in declaration
 * order, so the last field ends exactly at the structure's Length of 349 and Length2 of 686.
 */
using System;
using System.Xml.Serialization;
using SAP.Connector;

namespace EvdaTor.SAPConnector
{
	/// <summary>
	/// Length and Length2 here must equal the end of the last field: PROFIT_SEGM_NO ends at
	/// 339+10=349 and 666+20=686. Adding, removing or resizing a field means recomputing every
	/// later Offset and Offset2 and both of these totals.
	/// </summary>
	[Serializable()]
	[RfcStructure(AbapName = "BAPI_INCINV_DETAIL_GL_ACCOUNT", Length = 349, Length2 = 686)]
	public class BAPI_INCINV_DETAIL_GL_ACCOUNT : SAPStructure
	{
		/// <summary>
		/// Backing fields store values as given; this class does no padding, trimming or length
		/// checking.
		/// </summary>
		private string _Invoice_Doc_Item;
		
		private string _Gl_Account;
		
		/// <summary>
		/// _Item_Amount is the only non-string field, so it starts at 0 while every other field
		/// starts as null.
		/// </summary>
		private decimal _Item_Amount;
		
		private string _Db_Cr_Ind;
		
		private string _Neg_Postng;
		
		private string _Comp_Code;
		
		private string _Tax_Code;
		
		private string _Taxjurcode;
		
		private string _Item_Text;
		
		private string _Costcenter;
		
		private string _Sd_Doc;
		
		private string _Sdoc_Item;
		
		private string _Orderid;
		
		private string _Ref_Date;
		
		private string _Cmmt_Item;
		
		private string _Funds_Ctr;
		
		private string _Func_Area;
		
		private string _Profit_Ctr;
		
		private string _Fund;
		
		private string _Bus_Area;
		
		private string _Tr_Part_Ba;
		
		private string _Costobject;
		
		private string _Network;
		
		private string _Activity;
		
		private string _Wbs_Elem;
		
		private string _Acttype;
		
		private string _Rl_Est_Key;
		
		private string _Person_No;
		
		private string _Co_Busproc;
		
		private string _Grant_Nbr;
		
		private string _Cmmt_Item_Long;
		
		private string _Func_Area_Long;
		
		private string _Profit_Segm_No;
		
		/// <summary>
		/// A 6-digit NUM field kept as a string, so leading zeros survive; it opens the layout at
		/// offset 0 in both forms.
		/// </summary>
		[XmlElement("INVOICE_DOC_ITEM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "INVOICE_DOC_ITEM", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 6, Length2 = 12, Offset = 0, Offset2 = 0)]
		public string Invoice_Doc_Item
		{
			get
			{
				return this._Invoice_Doc_Item;
			}
			// The setter stores the value unchanged, null included.
			set
			{
				this._Invoice_Doc_Item = value;
			}
		}
		
		/// <summary>
		/// Each offset is the previous offset plus the previous length: 0+6=6 in the first layout
		/// and 0+12=12 in the second, where CHAR and NUM lengths are doubled.
		/// </summary>
		[XmlElement("GL_ACCOUNT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "GL_ACCOUNT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 6, Offset2 = 12)]
		public string Gl_Account
		{
			get
			{
				return this._Gl_Account;
			}
			set
			{
				this._Gl_Account = value;
			}
		}
		
		/// <summary>
		/// Packed BCD of 12 bytes with 4 decimals, which holds up to 23 digits with 4 after the
		/// point. Unlike the character fields, its Length2 stays 12, and its Offset2 of 32 is 12+20
		/// from GL_ACCOUNT.
		/// </summary>
		[XmlElement("ITEM_AMOUNT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "ITEM_AMOUNT", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 12, Length2 = 12, Decimals = 4, Offset = 16, Offset2 = 32)]
		public decimal Item_Amount
		{
			get
			{
				return this._Item_Amount;
			}
			set
			{
				this._Item_Amount = value;
			}
		}
		
		/// <summary>
		/// Follows ITEM_AMOUNT at 16+12=28 and 32+12=44; the second layout adds only 12 because the
		/// BCD width is not doubled.
		/// </summary>
		[XmlElement("DB_CR_IND", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "DB_CR_IND", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 28, Offset2 = 44)]
		public string Db_Cr_Ind
		{
			get
			{
				return this._Db_Cr_Ind;
			}
			set
			{
				this._Db_Cr_Ind = value;
			}
		}
		
		[XmlElement("NEG_POSTNG", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "NEG_POSTNG", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 29, Offset2 = 46)]
		public string Neg_Postng
		{
			get
			{
				return this._Neg_Postng;
			}
			set
			{
				this._Neg_Postng = value;
			}
		}
		
		[XmlElement("COMP_CODE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "COMP_CODE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 4, Length2 = 8, Offset = 30, Offset2 = 48)]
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
		
		[XmlElement("TAX_CODE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "TAX_CODE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 2, Length2 = 4, Offset = 34, Offset2 = 56)]
		public string Tax_Code
		{
			get
			{
				return this._Tax_Code;
			}
			set
			{
				this._Tax_Code = value;
			}
		}
		
		/// <summary>
		/// TAXJURCODE is 15 characters, or 30 bytes in the second layout, which moves the next
		/// offset from 36 to 51 and from 60 to 90.
		/// </summary>
		[XmlElement("TAXJURCODE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "TAXJURCODE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 15, Length2 = 30, Offset = 36, Offset2 = 60)]
		public string Taxjurcode
		{
			get
			{
				return this._Taxjurcode;
			}
			set
			{
				this._Taxjurcode = value;
			}
		}
		
		/// <summary>
		/// ITEM_TEXT is the widest field: 50 characters, or 100 bytes in the second layout.
		/// </summary>
		[XmlElement("ITEM_TEXT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "ITEM_TEXT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 50, Length2 = 100, Offset = 51, Offset2 = 90)]
		public string Item_Text
		{
			get
			{
				return this._Item_Text;
			}
			set
			{
				this._Item_Text = value;
			}
		}
		
		/// <summary>
		/// COSTCENTER starts where ITEM_TEXT ends, at 51+50=101 and 90+100=190.
		/// </summary>
		[XmlElement("COSTCENTER", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "COSTCENTER", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 101, Offset2 = 190)]
		public string Costcenter
		{
			get
			{
				return this._Costcenter;
			}
			set
			{
				this._Costcenter = value;
			}
		}
		
		[XmlElement("SD_DOC", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "SD_DOC", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 111, Offset2 = 210)]
		public string Sd_Doc
		{
			get
			{
				return this._Sd_Doc;
			}
			set
			{
				this._Sd_Doc = value;
			}
		}
		
		/// <summary>
		/// Like INVOICE_DOC_ITEM, SDOC_ITEM is a 6-digit NUM field exposed as a string rather than
		/// a number.
		/// </summary>
		[XmlElement("SDOC_ITEM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "SDOC_ITEM", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 6, Length2 = 12, Offset = 121, Offset2 = 230)]
		public string Sdoc_Item
		{
			get
			{
				return this._Sdoc_Item;
			}
			set
			{
				this._Sdoc_Item = value;
			}
		}
		
		[XmlElement("ORDERID", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "ORDERID", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 12, Length2 = 24, Offset = 127, Offset2 = 242)]
		public string Orderid
		{
			get
			{
				return this._Orderid;
			}
			set
			{
				this._Orderid = value;
			}
		}
		
		/// <summary>
		/// REF_DATE is an 8-character RFC date held as a plain string, so no DateTime conversion or
		/// date validation happens here.
		/// </summary>
		[XmlElement("REF_DATE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "REF_DATE", RfcType = RFCTYPE.RFCTYPE_DATE, Length = 8, Length2 = 16, Offset = 139, Offset2 = 266)]
		public string Ref_Date
		{
			get
			{
				return this._Ref_Date;
			}
			set
			{
				this._Ref_Date = value;
			}
		}
		
		/// <summary>
		/// CMMT_ITEM (14 characters) and CMMT_ITEM_LONG further down are separate fields with their
		/// own offsets; setting one does not change the other.
		/// </summary>
		[XmlElement("CMMT_ITEM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "CMMT_ITEM", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 14, Length2 = 28, Offset = 147, Offset2 = 282)]
		public string Cmmt_Item
		{
			get
			{
				return this._Cmmt_Item;
			}
			set
			{
				this._Cmmt_Item = value;
			}
		}
		
		[XmlElement("FUNDS_CTR", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "FUNDS_CTR", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 16, Length2 = 32, Offset = 161, Offset2 = 310)]
		public string Funds_Ctr
		{
			get
			{
				return this._Funds_Ctr;
			}
			set
			{
				this._Funds_Ctr = value;
			}
		}
		
		/// <summary>
		/// FUNC_AREA holds 4 characters and FUNC_AREA_LONG holds 16; the class keeps the two
		/// independent.
		/// </summary>
		[XmlElement("FUNC_AREA", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "FUNC_AREA", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 4, Length2 = 8, Offset = 177, Offset2 = 342)]
		public string Func_Area
		{
			get
			{
				return this._Func_Area;
			}
			set
			{
				this._Func_Area = value;
			}
		}
		
		[XmlElement("PROFIT_CTR", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "PROFIT_CTR", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 181, Offset2 = 350)]
		public string Profit_Ctr
		{
			get
			{
				return this._Profit_Ctr;
			}
			set
			{
				this._Profit_Ctr = value;
			}
		}
		
		[XmlElement("FUND", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "FUND", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 191, Offset2 = 370)]
		public string Fund
		{
			get
			{
				return this._Fund;
			}
			set
			{
				this._Fund = value;
			}
		}
		
		[XmlElement("BUS_AREA", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "BUS_AREA", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 4, Length2 = 8, Offset = 201, Offset2 = 390)]
		public string Bus_Area
		{
			get
			{
				return this._Bus_Area;
			}
			set
			{
				this._Bus_Area = value;
			}
		}
		
		/// <summary>
		/// TR_PART_BA is the same 4-character size as BUS_AREA just before it, so its offsets are
		/// 201+4=205 and 390+8=398.
		/// </summary>
		[XmlElement("TR_PART_BA", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "TR_PART_BA", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 4, Length2 = 8, Offset = 205, Offset2 = 398)]
		public string Tr_Part_Ba
		{
			get
			{
				return this._Tr_Part_Ba;
			}
			set
			{
				this._Tr_Part_Ba = value;
			}
		}
		
		[XmlElement("COSTOBJECT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "COSTOBJECT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 12, Length2 = 24, Offset = 209, Offset2 = 406)]
		public string Costobject
		{
			get
			{
				return this._Costobject;
			}
			set
			{
				this._Costobject = value;
			}
		}
		
		/// <summary>
		/// NETWORK, like COSTOBJECT before it, is 12 characters, or 24 bytes in the second layout.
		/// </summary>
		[XmlElement("NETWORK", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "NETWORK", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 12, Length2 = 24, Offset = 221, Offset2 = 430)]
		public string Network
		{
			get
			{
				return this._Network;
			}
			set
			{
				this._Network = value;
			}
		}
		
		[XmlElement("ACTIVITY", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "ACTIVITY", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 4, Length2 = 8, Offset = 233, Offset2 = 454)]
		public string Activity
		{
			get
			{
				return this._Activity;
			}
			set
			{
				this._Activity = value;
			}
		}
		
		/// <summary>
		/// WBS_ELEM is declared as an 8-digit NUM field but, like the other NUM fields, it is
		/// exposed as a string.
		/// </summary>
		[XmlElement("WBS_ELEM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "WBS_ELEM", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 8, Length2 = 16, Offset = 237, Offset2 = 462)]
		public string Wbs_Elem
		{
			get
			{
				return this._Wbs_Elem;
			}
			set
			{
				this._Wbs_Elem = value;
			}
		}
		
		[XmlElement("ACTTYPE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "ACTTYPE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 6, Length2 = 12, Offset = 245, Offset2 = 478)]
		public string Acttype
		{
			get
			{
				return this._Acttype;
			}
			set
			{
				this._Acttype = value;
			}
		}
		
		[XmlElement("RL_EST_KEY", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "RL_EST_KEY", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 8, Length2 = 16, Offset = 251, Offset2 = 490)]
		public string Rl_Est_Key
		{
			get
			{
				return this._Rl_Est_Key;
			}
			set
			{
				this._Rl_Est_Key = value;
			}
		}
		
		[XmlElement("PERSON_NO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "PERSON_NO", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 8, Length2 = 16, Offset = 259, Offset2 = 506)]
		public string Person_No
		{
			get
			{
				return this._Person_No;
			}
			set
			{
				this._Person_No = value;
			}
		}
		
		[XmlElement("CO_BUSPROC", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "CO_BUSPROC", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 12, Length2 = 24, Offset = 267, Offset2 = 522)]
		public string Co_Busproc
		{
			get
			{
				return this._Co_Busproc;
			}
			set
			{
				this._Co_Busproc = value;
			}
		}
		
		/// <summary>
		/// GRANT_NBR is 20 characters, which advances the offsets from 279 to 299 and from 546 to
		/// 586.
		/// </summary>
		[XmlElement("GRANT_NBR", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "GRANT_NBR", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 20, Length2 = 40, Offset = 279, Offset2 = 546)]
		public string Grant_Nbr
		{
			get
			{
				return this._Grant_Nbr;
			}
			set
			{
				this._Grant_Nbr = value;
			}
		}
		
		[XmlElement("CMMT_ITEM_LONG", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "CMMT_ITEM_LONG", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 24, Length2 = 48, Offset = 299, Offset2 = 586)]
		public string Cmmt_Item_Long
		{
			get
			{
				return this._Cmmt_Item_Long;
			}
			set
			{
				this._Cmmt_Item_Long = value;
			}
		}
		
		[XmlElement("FUNC_AREA_LONG", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "FUNC_AREA_LONG", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 16, Length2 = 32, Offset = 323, Offset2 = 634)]
		public string Func_Area_Long
		{
			get
			{
				return this._Func_Area_Long;
			}
			set
			{
				this._Func_Area_Long = value;
			}
		}
		
		/// <summary>
		/// Last field: 339+10 and 666+20 reach the structure totals of 349 and 686, so any field
		/// added after it must raise those totals as well.
		/// </summary>
		[XmlElement("PROFIT_SEGM_NO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName = "PROFIT_SEGM_NO", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 10, Length2 = 20, Offset = 339, Offset2 = 666)]
		public string Profit_Segm_No
		{
			get
			{
				return this._Profit_Segm_No;
			}
			set
			{
				this._Profit_Segm_No = value;
			}
		}
	}
}
