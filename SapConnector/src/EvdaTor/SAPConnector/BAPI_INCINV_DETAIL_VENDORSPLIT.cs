/*
 * Describes the fixed-width layout of one vendor-split record, so the connector can map each
 * property to a byte range of the ABAP structure BAPI_INCINV_DETAIL_VENDORSPLIT and to an XML
 * element of the same name. Each property only wraps a private field, and all the mapping rules
 * live in the attributes.
 */
using System;
using System.Xml.Serialization;
using SAP.Connector;

namespace EvdaTor.SAPConnector {
	/// <summary>
	/// The six fields fill the record end to end: widths 6+12+1+2+2+4 give Length 27. In the second
	/// layout, where character fields take twice the bytes, 12+12+2+4+4+8 gives Length2 42.
	/// Changing any field's length means shifting every later offset and both totals.
	/// </summary>
	[Serializable]
	[RfcStructureAttribute(AbapName = "BAPI_INCINV_DETAIL_VENDORSPLIT", Length = 27, Length2 = 42)]
	public class BAPI_INCINV_DETAIL_VENDORSPLIT: SAP.Connector.SAPStructure {

		/// <summary>
		/// Split_Key is a numeric-character field, so its six digits are kept as a string.
		/// </summary>
		[XmlElementAttribute("SPLIT_KEY",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[RfcFieldAttribute(AbapName = "SPLIT_KEY", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 6, Length2 = 12, Offset = 0, Offset2 = 0)]
		 public string Split_Key { get {return _Split_Key;} set {_Split_Key = value;}}
		private string _Split_Key;

		/// <summary>
		/// Packed decimal of 12 bytes in both layouts, with four decimal places, held as a .NET
		/// decimal.
		/// </summary>
		[XmlElementAttribute("SPLIT_AMOUNT",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[RfcFieldAttribute(AbapName = "SPLIT_AMOUNT", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 12, Length2 = 12, Decimals = 4, Offset = 6, Offset2 = 12)]
		public decimal Split_Amount { get {return _Split_Amount;} set {_Split_Amount= value;}}
		private decimal _Split_Amount;

		[XmlElementAttribute("PYMT_METH",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[RfcFieldAttribute(AbapName = "PYMT_METH", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 18, Offset2 = 24)]
		 public string Pymt_Meth { get {return _Pymt_Meth;} set {_Pymt_Meth = value;}}
		private string _Pymt_Meth;

		[XmlElementAttribute("TAX_CODE",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[RfcFieldAttribute(AbapName = "TAX_CODE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 2, Length2 = 4, Offset = 19, Offset2 = 26)]
		 public string Tax_Code { get {return _Tax_Code;} set {_Tax_Code = value;}}
		private string _Tax_Code;

		[XmlElementAttribute("PMTMTHSUPL",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[RfcFieldAttribute(AbapName = "PMTMTHSUPL", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 2, Length2 = 4, Offset = 21, Offset2 = 30)]
		 public string Pmtmthsupl { get {return _Pmtmthsupl;} set {_Pmtmthsupl = value;}}
		private string _Pmtmthsupl;

		[XmlElementAttribute("PMNTTRMS",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[RfcFieldAttribute(AbapName = "PMNTTRMS", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 4, Length2 = 8, Offset = 23, Offset2 = 34)]
		 public string Pmnttrms { get {return _Pmnttrms;} set {_Pmnttrms = value;}}
		private string _Pmnttrms;
	}
}
