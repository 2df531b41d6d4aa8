/*
 * Holds one withholding-tax line of an incoming invoice as a fixed RFC record for the SAP .NET
 * Connector, and can also be serialized to XML under the ABAP field names. Six properties wrap
 * private fields without checks. Each RfcFieldAttribute places its field by offset and length in
 * two layouts, one with one-byte and one with two-byte characters, and the record totals 46 and 56
 * bytes.
 */
namespace EvdaTor.SAPConnector
{
	using System;

	using SAP.Connector;

	/// <summary>
	/// The totals match the end of the last field: 34 + 12 = 46 and 44 + 12 = 56.
	/// </summary>
	[System.Serializable()]
	[SAP.Connector.RfcStructureAttribute(AbapName="BAPI_INCINV_DETAIL_WITHTAX", Length = 46, Length2=56)]
	public class BAPI_INCINV_DETAIL_WITHTAX : SAP.Connector.SAPStructure
	{
		private System.String _Split_Key = null;
		private System.String _Wi_Tax_Type = null;
		private System.String _Wi_Tax_Code = null;
		/// <summary>
		/// The three amounts are 12-byte packed values with 4 decimals that keep the same size in
		/// both layouts. The layouts therefore differ only by the doubled widths of the first three
		/// text fields, 6 + 2 + 2 = 10 bytes, which is the constant gap between Offset and Offset2
		/// from Wi_Tax_Base on.
		/// </summary>
		private decimal _Wi_Tax_Base = 0;
		private decimal _Wi_Tax_Amt = 0;
		private decimal _Wi_Tax_Withheld_Amt = 0;


		[SAP.Connector.RfcFieldAttribute(AbapName="SPLIT_KEY", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM,Length=6, Length2 = 12,Offset=0, Offset2 = 0)]
		[System.Xml.Serialization.XmlElement(ElementName="SPLIT_KEY", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.String Split_Key 
		{
			get {return _Split_Key;}
			set {_Split_Key = value;}
		}

		[SAP.Connector.RfcFieldAttribute(AbapName="WI_TAX_TYPE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR,Length=2, Length2 = 4,Offset=6, Offset2 = 12)]
		[System.Xml.Serialization.XmlElement(ElementName="WI_TAX_TYPE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.String Wi_Tax_Type 
		{
			get {return _Wi_Tax_Type;}
			set {_Wi_Tax_Type = value;}
		}

		[SAP.Connector.RfcFieldAttribute(AbapName="WI_TAX_CODE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR,Length=2, Length2 = 4,Offset=8, Offset2 = 16)]
		[System.Xml.Serialization.XmlElement(ElementName="WI_TAX_CODE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.String Wi_Tax_Code 
		{
			get {return _Wi_Tax_Code;}
			set {_Wi_Tax_Code = value;}
		}

		[SAP.Connector.RfcFieldAttribute(AbapName="WI_TAX_BASE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD,Length=12, Length2 = 12,Decimals=4,Offset=10, Offset2 = 20)]
		[System.Xml.Serialization.XmlElement(ElementName="WI_TAX_BASE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Wi_Tax_Base 
		{
			get {return _Wi_Tax_Base;}
			set {_Wi_Tax_Base = value;}
		}

		[SAP.Connector.RfcFieldAttribute(AbapName="WI_TAX_AMT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD,Length=12, Length2 = 12,Decimals=4,Offset=22, Offset2 = 32)]
		[System.Xml.Serialization.XmlElement(ElementName="WI_TAX_AMT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Wi_Tax_Amt 
		{
			get {return _Wi_Tax_Amt;}
			set {_Wi_Tax_Amt = value;}
		}

		[SAP.Connector.RfcFieldAttribute(AbapName="WI_TAX_WITHHELD_AMT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD,Length=12, Length2 = 12,Decimals=4,Offset=34, Offset2 = 44)]
		[System.Xml.Serialization.XmlElement(ElementName="WI_TAX_WITHHELD_AMT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Wi_Tax_Withheld_Amt 
		{
			get {return _Wi_Tax_Withheld_Amt;}
			set {_Wi_Tax_Withheld_Amt = value;}
		}
	}


    
}
