/*
 * Describes one account-assignment line of an incoming invoice as a fixed-layout record that the
 * SAP .NET Connector can fill from, or write to, an RFC call, and that XmlSerializer can also read
 * and write. Each public property wraps a private backing field and carries two attributes: an
 * RfcFieldAttribute giving its ABAP name, RFC type, decimals and byte position, and an XmlElement
 * giving the same name for XML. Byte positions are given twice, once for a layout where each
 * character takes one byte and once for one where it takes two. The class attribute's totals must
 * match the end of the last field in each layout.
 */
namespace EvdaTor.SAPConnector
{
	using System;

	using SAP.Connector;

	/// <summary>
	/// Length 312 and Length2 600 are the record sizes in the two layouts. They equal the last
	/// field's offset plus length (296 + 16 and 568 + 32), so adding, removing or resizing a field
	/// means recomputing every later offset and both totals.
	/// </summary>
	[System.Serializable()]
	[SAP.Connector.RfcStructureAttribute(AbapName="BAPI_INCINV_DETAIL_ACCOUNT", Length = 312, Length2=600)]
	public class BAPI_INCINV_DETAIL_ACCOUNT : SAP.Connector.SAPStructure
	{
		/// <summary>
		/// String backing fields start as null and the decimal ones as 0, so a new instance that is
		/// never filled reads back null for every text field and 0 for every amount or quantity; no
		/// property checks or trims what it is given.
		/// </summary>
		private System.String _Invoice_Doc_Item = null;
		private System.String _Xunpl = null;
		private System.String _Serial_No = null;
		private System.String _Tax_Code = null;
		private System.String _Taxjurcode = null;
		/// <summary>
		/// The three decimal fields map to packed BCD values on the RFC side; every other field,
		/// including the NUM and DATE ones, is held as a string.
		/// </summary>
		private decimal _Item_Amount = 0;
		private decimal _Quantity = 0;
		private System.String _Po_Unit = null;
		private System.String _Po_Unit_Iso = null;
		private decimal _Po_Pr_Qnt = 0;
		private System.String _Po_Pr_Uom = null;
		private System.String _Po_Pr_Uom_Iso = null;
		private System.String _Gl_Account = null;
		private System.String _Costcenter = null;
		private System.String _Sd_Doc = null;
		private System.String _Sdoc_Item = null;
		private System.String _Asset_No = null;
		private System.String _Sub_Number = null;
		private System.String _Orderid = null;
		private System.String _Ref_Date = null;
		private System.String _Cmmt_Item = null;
		private System.String _Funds_Ctr = null;
		private System.String _Func_Area = null;
		private System.String _Fund = null;
		private System.String _Bus_Area = null;
		private System.String _Rl_Est_Key = null;
		private System.String _Co_Area = null;
		private System.String _Costobject = null;
		private System.String _Network = null;
		private System.String _Activity = null;
		private System.String _Profit_Segm_No = null;
		private System.String _Profit_Ctr = null;
		private System.String _Wbs_Elem = null;
		private System.String _Grant_Nbr = null;
		private System.String _Cmmt_Item_Long = null;
		private System.String _Func_Area_Long = null;

		/// <summary>
		/// A 6-digit NUM field exposed as a string, so its format is whatever the caller or the
		/// connector puts in. It starts the record at offset 0 in both layouts, taking 6 bytes in
		/// the first and 12 in the second.
		/// </summary>
		[SAP.Connector.RfcFieldAttribute(AbapName="INVOICE_DOC_ITEM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM,Length=6, Length2 = 12,Offset=0, Offset2 = 0)]
		[System.Xml.Serialization.XmlElement(ElementName="INVOICE_DOC_ITEM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.String Invoice_Doc_Item 
		{
			// XmlSerializer reads and writes through these public properties, so any logic added
			// to a getter or setter also runs during XML round trips.
			get {return _Invoice_Doc_Item;}
			set {_Invoice_Doc_Item = value;}
		}

		/// <summary>
		/// Its offsets follow from the previous field, 0 + 6 = 6 and 0 + 12 = 12, which is the
		/// pattern every offset in this class keeps apart from the gaps noted below.
		/// </summary>
		[SAP.Connector.RfcFieldAttribute(AbapName="XUNPL", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR,Length=1, Length2 = 2,Offset=6, Offset2 = 12)]
		[System.Xml.Serialization.XmlElement(ElementName="XUNPL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.String Xunpl 
		{
			get {return _Xunpl;}
			set {_Xunpl = value;}
		}

		[SAP.Connector.RfcFieldAttribute(AbapName="SERIAL_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM,Length=2, Length2 = 4,Offset=7, Offset2 = 14)]
		[System.Xml.Serialization.XmlElement(ElementName="SERIAL_NO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.String Serial_No 
		{
			get {return _Serial_No;}
			set {_Serial_No = value;}
		}

		[SAP.Connector.RfcFieldAttribute(AbapName="TAX_CODE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR,Length=2, Length2 = 4,Offset=9, Offset2 = 18)]
		[System.Xml.Serialization.XmlElement(ElementName="TAX_CODE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.String Tax_Code 
		{
			get {return _Tax_Code;}
			set {_Tax_Code = value;}
		}

		/// <summary>
		/// Fifteen characters; its end, 11 + 15 = 26 and 22 + 30 = 52, is where Item_Amount begins.
		/// </summary>
		[SAP.Connector.RfcFieldAttribute(AbapName="TAXJURCODE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR,Length=15, Length2 = 30,Offset=11, Offset2 = 22)]
		[System.Xml.Serialization.XmlElement(ElementName="TAXJURCODE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.String Taxjurcode 
		{
			get {return _Taxjurcode;}
			set {_Taxjurcode = value;}
		}

		/// <summary>
		/// Packed BCD keeps the same 12 bytes in both layouts, unlike the character fields that
		/// double, so Offset and Offset2 drift further apart only through text fields. With two
		/// digits per byte and one half-byte for the sign, 12 bytes hold 23 digits, 4 of them after
		/// the decimal point.
		/// </summary>
		[SAP.Connector.RfcFieldAttribute(AbapName="ITEM_AMOUNT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD,Length=12, Length2 = 12,Decimals=4,Offset=26, Offset2 = 52)]
		[System.Xml.Serialization.XmlElement(ElementName="ITEM_AMOUNT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Item_Amount 
		{
			get {return _Item_Amount;}
			set {_Item_Amount = value;}
		}

		/// <summary>
		/// Seven packed bytes give 13 digits with 3 decimals; it starts at 26 + 12 = 38 and 52 + 12
		/// = 64, and ends at 45 and 71 respectively.
		/// </summary>
		[SAP.Connector.RfcFieldAttribute(AbapName="QUANTITY", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD,Length=7, Length2 = 7,Decimals=3,Offset=38, Offset2 = 64)]
		[System.Xml.Serialization.XmlElement(ElementName="QUANTITY", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Quantity 
		{
			get {return _Quantity;}
			set {_Quantity = value;}
		}

		/// <summary>
		/// In the second layout this field starts at 72, not at 71 where Quantity ends, leaving a
		/// one-byte gap that puts the character field on an even offset; the first layout has no
		/// gap (38 + 7 = 45).
		/// </summary>
		[SAP.Connector.RfcFieldAttribute(AbapName="PO_UNIT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR,Length=3, Length2 = 6,Offset=45, Offset2 = 72)]
		[System.Xml.Serialization.XmlElement(ElementName="PO_UNIT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.String Po_Unit 
		{
			get {return _Po_Unit;}
			set {_Po_Unit = value;}
		}

		[SAP.Connector.RfcFieldAttribute(AbapName="PO_UNIT_ISO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR,Length=3, Length2 = 6,Offset=48, Offset2 = 78)]
		[System.Xml.Serialization.XmlElement(ElementName="PO_UNIT_ISO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.String Po_Unit_Iso 
		{
			get {return _Po_Unit_Iso;}
			set {_Po_Unit_Iso = value;}
		}

		/// <summary>
		/// Another 7-byte, 3-decimal packed value, starting right after Po_Unit_Iso at 48 + 3 = 51
		/// and 78 + 6 = 84.
		/// </summary>
		[SAP.Connector.RfcFieldAttribute(AbapName="PO_PR_QNT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD,Length=7, Length2 = 7,Decimals=3,Offset=51, Offset2 = 84)]
		[System.Xml.Serialization.XmlElement(ElementName="PO_PR_QNT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Po_Pr_Qnt 
		{
			get {return _Po_Pr_Qnt;}
			set {_Po_Pr_Qnt = value;}
		}

		/// <summary>
		/// Same gap as before Po_Unit: Po_Pr_Qnt ends at 91 in the second layout, so this field
		/// starts at 92, while in the first layout it follows directly at 58.
		/// </summary>
		[SAP.Connector.RfcFieldAttribute(AbapName="PO_PR_UOM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR,Length=3, Length2 = 6,Offset=58, Offset2 = 92)]
		[System.Xml.Serialization.XmlElement(ElementName="PO_PR_UOM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.String Po_Pr_Uom 
		{
			get {return _Po_Pr_Uom;}
			set {_Po_Pr_Uom = value;}
		}

		[SAP.Connector.RfcFieldAttribute(AbapName="PO_PR_UOM_ISO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR,Length=3, Length2 = 6,Offset=61, Offset2 = 98)]
		[System.Xml.Serialization.XmlElement(ElementName="PO_PR_UOM_ISO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.String Po_Pr_Uom_Iso 
		{
			get {return _Po_Pr_Uom_Iso;}
			set {_Po_Pr_Uom_Iso = value;}
		}

		/// <summary>
		/// From here on every field is text, NUM or DATE, so the distance between Offset and
		/// Offset2 grows by exactly each field's width; here it is 104 - 64 = 40, and after this
		/// 10-character field it is 124 - 74 = 50.
		/// </summary>
		[SAP.Connector.RfcFieldAttribute(AbapName="GL_ACCOUNT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR,Length=10, Length2 = 20,Offset=64, Offset2 = 104)]
		[System.Xml.Serialization.XmlElement(ElementName="GL_ACCOUNT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.String Gl_Account 
		{
			get {return _Gl_Account;}
			set {_Gl_Account = value;}
		}

		[SAP.Connector.RfcFieldAttribute(AbapName="COSTCENTER", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR,Length=10, Length2 = 20,Offset=74, Offset2 = 124)]
		[System.Xml.Serialization.XmlElement(ElementName="COSTCENTER", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.String Costcenter 
		{
			get {return _Costcenter;}
			set {_Costcenter = value;}
		}

		[SAP.Connector.RfcFieldAttribute(AbapName="SD_DOC", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR,Length=10, Length2 = 20,Offset=84, Offset2 = 144)]
		[System.Xml.Serialization.XmlElement(ElementName="SD_DOC", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.String Sd_Doc 
		{
			get {return _Sd_Doc;}
			set {_Sd_Doc = value;}
		}

		[SAP.Connector.RfcFieldAttribute(AbapName="SDOC_ITEM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM,Length=6, Length2 = 12,Offset=94, Offset2 = 164)]
		[System.Xml.Serialization.XmlElement(ElementName="SDOC_ITEM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.String Sdoc_Item 
		{
			get {return _Sdoc_Item;}
			set {_Sdoc_Item = value;}
		}

		[SAP.Connector.RfcFieldAttribute(AbapName="ASSET_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR,Length=12, Length2 = 24,Offset=100, Offset2 = 176)]
		[System.Xml.Serialization.XmlElement(ElementName="ASSET_NO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.String Asset_No 
		{
			get {return _Asset_No;}
			set {_Asset_No = value;}
		}

		[SAP.Connector.RfcFieldAttribute(AbapName="SUB_NUMBER", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR,Length=4, Length2 = 8,Offset=112, Offset2 = 200)]
		[System.Xml.Serialization.XmlElement(ElementName="SUB_NUMBER", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.String Sub_Number 
		{
			get {return _Sub_Number;}
			set {_Sub_Number = value;}
		}

		[SAP.Connector.RfcFieldAttribute(AbapName="ORDERID", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR,Length=12, Length2 = 24,Offset=116, Offset2 = 208)]
		[System.Xml.Serialization.XmlElement(ElementName="ORDERID", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.String Orderid 
		{
			get {return _Orderid;}
			set {_Orderid = value;}
		}

		/// <summary>
		/// A DATE field of 8 characters held as a plain string; nothing here converts it to or from
		/// DateTime, so callers must format the text themselves.
		/// </summary>
		[SAP.Connector.RfcFieldAttribute(AbapName="REF_DATE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_DATE,Length=8, Length2 = 16,Offset=128, Offset2 = 232)]
		[System.Xml.Serialization.XmlElement(ElementName="REF_DATE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.String Ref_Date 
		{
			get {return _Ref_Date;}
			set {_Ref_Date = value;}
		}

		[SAP.Connector.RfcFieldAttribute(AbapName="CMMT_ITEM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR,Length=14, Length2 = 28,Offset=136, Offset2 = 248)]
		[System.Xml.Serialization.XmlElement(ElementName="CMMT_ITEM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.String Cmmt_Item 
		{
			get {return _Cmmt_Item;}
			set {_Cmmt_Item = value;}
		}

		[SAP.Connector.RfcFieldAttribute(AbapName="FUNDS_CTR", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR,Length=16, Length2 = 32,Offset=150, Offset2 = 276)]
		[System.Xml.Serialization.XmlElement(ElementName="FUNDS_CTR", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.String Funds_Ctr 
		{
			get {return _Funds_Ctr;}
			set {_Funds_Ctr = value;}
		}

		[SAP.Connector.RfcFieldAttribute(AbapName="FUNC_AREA", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR,Length=4, Length2 = 8,Offset=166, Offset2 = 308)]
		[System.Xml.Serialization.XmlElement(ElementName="FUNC_AREA", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.String Func_Area 
		{
			get {return _Func_Area;}
			set {_Func_Area = value;}
		}

		[SAP.Connector.RfcFieldAttribute(AbapName="FUND", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR,Length=10, Length2 = 20,Offset=170, Offset2 = 316)]
		[System.Xml.Serialization.XmlElement(ElementName="FUND", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.String Fund 
		{
			get {return _Fund;}
			set {_Fund = value;}
		}

		[SAP.Connector.RfcFieldAttribute(AbapName="BUS_AREA", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR,Length=4, Length2 = 8,Offset=180, Offset2 = 336)]
		[System.Xml.Serialization.XmlElement(ElementName="BUS_AREA", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.String Bus_Area 
		{
			get {return _Bus_Area;}
			set {_Bus_Area = value;}
		}

		[SAP.Connector.RfcFieldAttribute(AbapName="RL_EST_KEY", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR,Length=8, Length2 = 16,Offset=184, Offset2 = 344)]
		[System.Xml.Serialization.XmlElement(ElementName="RL_EST_KEY", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.String Rl_Est_Key 
		{
			get {return _Rl_Est_Key;}
			set {_Rl_Est_Key = value;}
		}

		[SAP.Connector.RfcFieldAttribute(AbapName="CO_AREA", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR,Length=4, Length2 = 8,Offset=192, Offset2 = 360)]
		[System.Xml.Serialization.XmlElement(ElementName="CO_AREA", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.String Co_Area 
		{
			get {return _Co_Area;}
			set {_Co_Area = value;}
		}

		[SAP.Connector.RfcFieldAttribute(AbapName="COSTOBJECT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR,Length=12, Length2 = 24,Offset=196, Offset2 = 368)]
		[System.Xml.Serialization.XmlElement(ElementName="COSTOBJECT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.String Costobject 
		{
			get {return _Costobject;}
			set {_Costobject = value;}
		}

		[SAP.Connector.RfcFieldAttribute(AbapName="NETWORK", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR,Length=12, Length2 = 24,Offset=208, Offset2 = 392)]
		[System.Xml.Serialization.XmlElement(ElementName="NETWORK", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.String Network 
		{
			get {return _Network;}
			set {_Network = value;}
		}

		[SAP.Connector.RfcFieldAttribute(AbapName="ACTIVITY", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR,Length=4, Length2 = 8,Offset=220, Offset2 = 416)]
		[System.Xml.Serialization.XmlElement(ElementName="ACTIVITY", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.String Activity 
		{
			get {return _Activity;}
			set {_Activity = value;}
		}

		/// <summary>
		/// A 10-digit NUM field typed as a string like the other NUM fields, so a value longer than
		/// 10 digits is not caught in this class.
		/// </summary>
		[SAP.Connector.RfcFieldAttribute(AbapName="PROFIT_SEGM_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM,Length=10, Length2 = 20,Offset=224, Offset2 = 424)]
		[System.Xml.Serialization.XmlElement(ElementName="PROFIT_SEGM_NO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.String Profit_Segm_No 
		{
			get {return _Profit_Segm_No;}
			set {_Profit_Segm_No = value;}
		}

		[SAP.Connector.RfcFieldAttribute(AbapName="PROFIT_CTR", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR,Length=10, Length2 = 20,Offset=234, Offset2 = 444)]
		[System.Xml.Serialization.XmlElement(ElementName="PROFIT_CTR", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.String Profit_Ctr 
		{
			get {return _Profit_Ctr;}
			set {_Profit_Ctr = value;}
		}

		/// <summary>
		/// Declared NUM with 8 digits and stored as a string; it ends at 252 and 480, where
		/// Grant_Nbr starts.
		/// </summary>
		[SAP.Connector.RfcFieldAttribute(AbapName="WBS_ELEM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM,Length=8, Length2 = 16,Offset=244, Offset2 = 464)]
		[System.Xml.Serialization.XmlElement(ElementName="WBS_ELEM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.String Wbs_Elem 
		{
			get {return _Wbs_Elem;}
			set {_Wbs_Elem = value;}
		}

		[SAP.Connector.RfcFieldAttribute(AbapName="GRANT_NBR", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR,Length=20, Length2 = 40,Offset=252, Offset2 = 480)]
		[System.Xml.Serialization.XmlElement(ElementName="GRANT_NBR", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.String Grant_Nbr 
		{
			get {return _Grant_Nbr;}
			set {_Grant_Nbr = value;}
		}

		/// <summary>
		/// Twenty-four characters, 48 bytes in the second layout; its end at 296 and 568 is where
		/// Func_Area_Long begins.
		/// </summary>
		[SAP.Connector.RfcFieldAttribute(AbapName="CMMT_ITEM_LONG", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR,Length=24, Length2 = 48,Offset=272, Offset2 = 520)]
		[System.Xml.Serialization.XmlElement(ElementName="CMMT_ITEM_LONG", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.String Cmmt_Item_Long 
		{
			get {return _Cmmt_Item_Long;}
			set {_Cmmt_Item_Long = value;}
		}

		/// <summary>
		/// Last field: 296 + 16 = 312 and 568 + 32 = 600, the two totals on the class attribute.
		/// </summary>
		[SAP.Connector.RfcFieldAttribute(AbapName="FUNC_AREA_LONG", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR,Length=16, Length2 = 32,Offset=296, Offset2 = 568)]
		[System.Xml.Serialization.XmlElement(ElementName="FUNC_AREA_LONG", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.String Func_Area_Long 
		{
			get {return _Func_Area_Long;}
			set {_Func_Area_Long = value;}
		}
	}


    
}
