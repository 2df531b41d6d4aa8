/*
 * Calls the remote function BAPI_PO_GETDETAIL through the SAPClient base and hands back the
 * details of one purchase order. Bapi_Po_Getdetail packs its eleven import values and fifteen
 * table references into one positional array and passes it to SAPInvoke. It then unpacks the
 * returned array: two export structures first, then the fifteen tables in the order they were
 * sent. Callers give the order number and the one-character import values. They receive the
 * address and header through out parameters and every table through ref parameters, which are
 * reassigned from the result on every call.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using SAP.Connector;

namespace SapConnector {
	/// <summary>
	/// The binding attribute ties the SOAP form of the call to the rfc functions namespace. The
	/// class declares no fields of its own; connection and invocation come from the SAPClient base.
	/// </summary>
	[Serializable]
	[WebServiceBinding(Name = "", Namespace = "urn:sap-com:document:sap:rfc:functions")]
	public class GetPODetails: SAP.Connector.SAPClient {

		/// <summary>
		/// The three constructors only forward to the matching base constructor: none, a component
		/// container, or a connection string. None of them adds setup of its own.
		/// </summary>
		public GetPODetails() {
		}

		public GetPODetails(System.ComponentModel.IContainer container) : base(container) {}

		public GetPODetails(string connectionString) : base(connectionString) {}

		/// <summary>
		/// Only Purchaseorder is a required import, ten characters wide; the other ten imports are
		/// optional one-character fields. Po_Address and Po_Header are exports, which is why they
		/// are never put into the request array. Each table parameter is both sent and returned. In
		/// XML, each table serializes its rows as repeated item elements inside an element named
		/// after the ABAP parameter, while the request and response are wrapped in
		/// BAPI_PO_GETDETAIL and BAPI_PO_GETDETAIL.Response.
		/// </summary>
		[RfcMethodAttribute(AbapName = "BAPI_PO_GETDETAIL")]
		[SoapDocumentMethod("http://tempuri.org/BAPI_PO_GETDETAIL", RequestNamespace = "urn:sap-com:document:sap:rfc:functions", RequestElementName = "BAPI_PO_GETDETAIL", ResponseNamespace = "urn:sap-com:document:sap:rfc:functions", ResponseElementName = "BAPI_PO_GETDETAIL.Response")]
		 public virtual void  Bapi_Po_Getdetail ([XmlElementAttribute("ACCOUNT_ASSIGNMENT",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[RfcParameterAttribute(AbapName = "ACCOUNT_ASSIGNMENT", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = true, Direction = RFCINOUT.RFC_IMPORT, Length = 1, Length2 = 2)]
		 string Account_Assignment,
		[XmlElementAttribute("CONFIRMATIONS",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[RfcParameterAttribute(AbapName = "CONFIRMATIONS", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = true, Direction = RFCINOUT.RFC_IMPORT, Length = 1, Length2 = 2)]
		 string Confirmations,
		[XmlElementAttribute("EXTENSIONS",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[RfcParameterAttribute(AbapName = "EXTENSIONS", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = true, Direction = RFCINOUT.RFC_IMPORT, Length = 1, Length2 = 2)]
		 string Extensions,
		[XmlElementAttribute("HEADER_TEXTS",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[RfcParameterAttribute(AbapName = "HEADER_TEXTS", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = true, Direction = RFCINOUT.RFC_IMPORT, Length = 1, Length2 = 2)]
		 string Header_Texts,
		[XmlElementAttribute("HISTORY",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[RfcParameterAttribute(AbapName = "HISTORY", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = true, Direction = RFCINOUT.RFC_IMPORT, Length = 1, Length2 = 2)]
		 string History,
		[XmlElementAttribute("ITEM_TEXTS",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[RfcParameterAttribute(AbapName = "ITEM_TEXTS", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = true, Direction = RFCINOUT.RFC_IMPORT, Length = 1, Length2 = 2)]
		 string Item_Texts,
		[XmlElementAttribute("ITEMS",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[RfcParameterAttribute(AbapName = "ITEMS", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = true, Direction = RFCINOUT.RFC_IMPORT, Length = 1, Length2 = 2)]
		 string Items,
		[XmlElementAttribute("PURCHASEORDER",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[RfcParameterAttribute(AbapName = "PURCHASEORDER", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = false, Direction = RFCINOUT.RFC_IMPORT, Length = 10, Length2 = 20)]
		 string Purchaseorder,
		[XmlElementAttribute("SCHEDULES",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[RfcParameterAttribute(AbapName = "SCHEDULES", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = true, Direction = RFCINOUT.RFC_IMPORT, Length = 1, Length2 = 2)]
		 string Schedules,
		[XmlElementAttribute("SERVICE_TEXTS",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[RfcParameterAttribute(AbapName = "SERVICE_TEXTS", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = true, Direction = RFCINOUT.RFC_IMPORT, Length = 1, Length2 = 2)]
		 string Service_Texts,
		[XmlElementAttribute("SERVICES",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[RfcParameterAttribute(AbapName = "SERVICES", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = true, Direction = RFCINOUT.RFC_IMPORT, Length = 1, Length2 = 2)]
		 string Services,
		[XmlElementAttribute("PO_ADDRESS",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[RfcParameterAttribute(AbapName = "PO_ADDRESS", RfcType = RFCTYPE.RFCTYPE_STRUCTURE, Optional = true, Direction = RFCINOUT.RFC_EXPORT)]
		 out BAPIADDRESS Po_Address,
		[XmlElementAttribute("PO_HEADER",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[RfcParameterAttribute(AbapName = "PO_HEADER", RfcType = RFCTYPE.RFCTYPE_STRUCTURE, Optional = true, Direction = RFCINOUT.RFC_EXPORT)]
		 out BAPIEKKOL Po_Header,
		[XmlArrayAttribute("EXTENSIONOUT",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[XmlArrayItemAttribute("item",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[RfcParameterAttribute(AbapName = "EXTENSIONOUT", RfcType = RFCTYPE.RFCTYPE_TABLE, Optional = true, Direction = RFCINOUT.RFC_TABLES)]
		 ref BAPIPAREXTable Extensionout,
		[XmlArrayAttribute("PO_HEADER_TEXTS",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[XmlArrayItemAttribute("item",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[RfcParameterAttribute(AbapName = "PO_HEADER_TEXTS", RfcType = RFCTYPE.RFCTYPE_TABLE, Optional = true, Direction = RFCINOUT.RFC_TABLES)]
		 ref BAPIEKKOTXTable Po_Header_Texts,
		[XmlArrayAttribute("PO_ITEM_ACCOUNT_ASSIGNMENT",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[XmlArrayItemAttribute("item",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[RfcParameterAttribute(AbapName = "PO_ITEM_ACCOUNT_ASSIGNMENT", RfcType = RFCTYPE.RFCTYPE_TABLE, Optional = true, Direction = RFCINOUT.RFC_TABLES)]
		 ref BAPIEKKNTable Po_Item_Account_Assignment,
		[XmlArrayAttribute("PO_ITEM_CONFIRMATIONS",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[XmlArrayItemAttribute("item",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[RfcParameterAttribute(AbapName = "PO_ITEM_CONFIRMATIONS", RfcType = RFCTYPE.RFCTYPE_TABLE, Optional = true, Direction = RFCINOUT.RFC_TABLES)]
		 ref BAPIEKESTable Po_Item_Confirmations,
		[XmlArrayAttribute("PO_ITEM_CONTRACT_LIMITS",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[XmlArrayItemAttribute("item",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[RfcParameterAttribute(AbapName = "PO_ITEM_CONTRACT_LIMITS", RfcType = RFCTYPE.RFCTYPE_TABLE, Optional = true, Direction = RFCINOUT.RFC_TABLES)]
		 ref BAPIESUCTable Po_Item_Contract_Limits,
		[XmlArrayAttribute("PO_ITEM_HISTORY",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[XmlArrayItemAttribute("item",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[RfcParameterAttribute(AbapName = "PO_ITEM_HISTORY", RfcType = RFCTYPE.RFCTYPE_TABLE, Optional = true, Direction = RFCINOUT.RFC_TABLES)]
		 ref BAPIEKBETable Po_Item_History,
		[XmlArrayAttribute("PO_ITEM_HISTORY_TOTALS",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[XmlArrayItemAttribute("item",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[RfcParameterAttribute(AbapName = "PO_ITEM_HISTORY_TOTALS", RfcType = RFCTYPE.RFCTYPE_TABLE, Optional = true, Direction = RFCINOUT.RFC_TABLES)]
		 ref BAPIEKBESTable Po_Item_History_Totals,
		[XmlArrayAttribute("PO_ITEM_LIMITS",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[XmlArrayItemAttribute("item",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[RfcParameterAttribute(AbapName = "PO_ITEM_LIMITS", RfcType = RFCTYPE.RFCTYPE_TABLE, Optional = true, Direction = RFCINOUT.RFC_TABLES)]
		 ref BAPIESUHTable Po_Item_Limits,
		[XmlArrayAttribute("PO_ITEM_SCHEDULES",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[XmlArrayItemAttribute("item",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[RfcParameterAttribute(AbapName = "PO_ITEM_SCHEDULES", RfcType = RFCTYPE.RFCTYPE_TABLE, Optional = true, Direction = RFCINOUT.RFC_TABLES)]
		 ref BAPIEKETTable Po_Item_Schedules,
		[XmlArrayAttribute("PO_ITEM_SERVICES",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[XmlArrayItemAttribute("item",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[RfcParameterAttribute(AbapName = "PO_ITEM_SERVICES", RfcType = RFCTYPE.RFCTYPE_TABLE, Optional = true, Direction = RFCINOUT.RFC_TABLES)]
		 ref BAPIESLLTable Po_Item_Services,
		[XmlArrayAttribute("PO_ITEM_SRV_ACCASS_VALUES",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[XmlArrayItemAttribute("item",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[RfcParameterAttribute(AbapName = "PO_ITEM_SRV_ACCASS_VALUES", RfcType = RFCTYPE.RFCTYPE_TABLE, Optional = true, Direction = RFCINOUT.RFC_TABLES)]
		 ref BAPIESKLTable Po_Item_Srv_Accass_Values,
		[XmlArrayAttribute("PO_ITEM_TEXTS",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[XmlArrayItemAttribute("item",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[RfcParameterAttribute(AbapName = "PO_ITEM_TEXTS", RfcType = RFCTYPE.RFCTYPE_TABLE, Optional = true, Direction = RFCINOUT.RFC_TABLES)]
		 ref BAPIEKPOTXTable Po_Item_Texts,
		[XmlArrayAttribute("PO_ITEMS",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[XmlArrayItemAttribute("item",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[RfcParameterAttribute(AbapName = "PO_ITEMS", RfcType = RFCTYPE.RFCTYPE_TABLE, Optional = true, Direction = RFCINOUT.RFC_TABLES)]
		 ref BAPIEKPOTable Po_Items,
		[XmlArrayAttribute("PO_SERVICES_TEXTS",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[XmlArrayItemAttribute("item",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[RfcParameterAttribute(AbapName = "PO_SERVICES_TEXTS", RfcType = RFCTYPE.RFCTYPE_TABLE, Optional = true, Direction = RFCINOUT.RFC_TABLES)]
		 ref BAPIESLLTXTable Po_Services_Texts,
		[XmlArrayAttribute("RETURN",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[XmlArrayItemAttribute("item",Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[RfcParameterAttribute(AbapName = "RETURN", RfcType = RFCTYPE.RFCTYPE_TABLE, Optional = true, Direction = RFCINOUT.RFC_TABLES)]
		 ref BAPIRETURNTable Return) {
			// The array follows the parameter list with the two out parameters left out: indices 0
			// to 10 are imports and 11 to 25 are tables, 26 slots in all. The first argument is
			// this method's C# name, while the ABAP name comes from the RfcMethodAttribute above.
			// Request and result positions are matched only by order, so adding, removing or
			// reordering a parameter means changing the parameter list, this array and the
			// unpacking below together.
			object[] results = this.SAPInvoke("Bapi_Po_Getdetail", new object[] {
						Account_Assignment,
						Confirmations,
						Extensions,
						Header_Texts,
						History,
						Item_Texts,
						Items,
						Purchaseorder,
						Schedules,
						Service_Texts,
						Services,
						Extensionout,
						Po_Header_Texts,
						Po_Item_Account_Assignment,
						Po_Item_Confirmations,
						Po_Item_Contract_Limits,
						Po_Item_History,
						Po_Item_History_Totals,
						Po_Item_Limits,
						Po_Item_Schedules,
						Po_Item_Services,
						Po_Item_Srv_Accass_Values,
						Po_Item_Texts,
						Po_Items,
						Po_Services_Texts,
						Return});
			// Results begin with the exports, so results[0] is the address and results[1] the
			// header. Each cast throws InvalidCastException if the element has another type, and
			// yields null if the element is null.
			Po_Address = ((BAPIADDRESS)(results[0]));
			Po_Header = ((BAPIEKKOL)(results[1]));
			// From here on, results[2] to results[16] are the fifteen tables in the same order as
			// request slots 11 to 25. Extensionout, sent in slot 11, comes back at index 2, so the
			// offset between request and result is 9.
			Extensionout = ((BAPIPAREXTable)(results[2]));
			Po_Header_Texts = ((BAPIEKKOTXTable)(results[3]));
			Po_Item_Account_Assignment = ((BAPIEKKNTable)(results[4]));
			Po_Item_Confirmations = ((BAPIEKESTable)(results[5]));
			Po_Item_Contract_Limits = ((BAPIESUCTable)(results[6]));
			Po_Item_History = ((BAPIEKBETable)(results[7]));
			// History totals sit at index 8, which is request slot 17 minus 9.
			Po_Item_History_Totals = ((BAPIEKBESTable)(results[8]));
			Po_Item_Limits = ((BAPIESUHTable)(results[9]));
			Po_Item_Schedules = ((BAPIEKETTable)(results[10]));
			Po_Item_Services = ((BAPIESLLTable)(results[11]));
			// This table comes back as a BAPIESKLTable, whose indexer yields BAPIESKL rows.
			Po_Item_Srv_Accass_Values = ((BAPIESKLTable)(results[12]));
			Po_Item_Texts = ((BAPIEKPOTXTable)(results[13]));
			// Po_Items is at index 14, which is request slot 23 minus 9.
			Po_Items = ((BAPIEKPOTable)(results[14]));
			Po_Services_Texts = ((BAPIESLLTXTable)(results[15]));
			// Return is the last table at index 16, the fifteenth after the two exports. A result
			// array shorter than seventeen elements would throw IndexOutOfRangeException on this
			// line or an earlier one.
			Return = ((BAPIRETURNTable)(results[16]));
		}
	}
}
