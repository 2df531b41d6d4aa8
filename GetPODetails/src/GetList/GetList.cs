/*
 * Calls the remote function BAPI_ENTRYSHEET_GETLIST through SAP.Connector. The method also carries
 * SOAP attributes, so it can be used as a web service operation. The caller passes up to eleven
 * filter values plus two tables by ref. The method hands all of them to the base class's SAPInvoke
 * in one array. Then it writes the two returned tables back into the caller's variables. The
 * connection comes from whichever base constructor was used, so a client must be built with usable
 * connection settings before the method is called.
 */
using SAP.Connector;
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace GetList {
	/// <summary>
	/// The binding namespace is the same RFC functions namespace that the method's SOAP request and
	/// response elements use.
	/// </summary>
	[System.Serializable()]
	[System.Web.Services.WebServiceBindingAttribute(Name="", Namespace="urn:sap-com:document:sap:rfc:functions")]
	public class GetList : SAP.Connector.SAPClient {
		/// <summary>
		/// With no arguments, the base class supplies the connection setup.
		/// </summary>
		public GetList() : 
				base() {
		}

		/// <summary>
		/// The connection string is handed to SAPClient unchanged and used for later SAPInvoke
		/// calls.
		/// </summary>
		public GetList(string connectionString) : 
				base(connectionString) {
		}

		/// <summary>
		/// This form lets the client be added to a component container, with the container handling
		/// disposal.
		/// </summary>
		public GetList(System.ComponentModel.IContainer container) : 
				base(container) {
		}

		/// <summary>
		/// AbapName names the remote function. The RfcParameter attributes on each argument give
		/// its remote name, type, direction and width. Every filter is Optional and inbound only,
		/// with widths such as 10 characters for PO_NUMBER and VENDOR. ENTRYSHEET_HEADER and RETURN
		/// are INOUT tables, so whatever rows they hold are also sent.
		/// </summary>
		[RfcMethodAttribute(AbapName="BAPI_ENTRYSHEET_GETLIST")]
		[SoapDocumentMethodAttribute("http://tempuri.org/BAPI_ENTRYSHEET_GETLIST", RequestNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="BAPI_ENTRYSHEET_GETLIST", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", ResponseElementName="BAPI_ENTRYSHEET_GETLIST.Response")]
		public virtual void Bapi_Entrysheet_Getlist(
			[RfcParameterAttribute(AbapName="DOC_DATE", RfcType=RFCTYPE.RFCTYPE_DATE, Optional=true, Direction=RFCINOUT.IN, Length=8, Length2=16)]
			[System.Xml.Serialization.XmlElementAttribute("DOC_DATE", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
			string Doc_Date,
			[RfcParameterAttribute(AbapName="DOC_TYPE", RfcType=RFCTYPE.RFCTYPE_CHAR, Optional=true, Direction=RFCINOUT.IN, Length=4, Length2=8)]
			[System.Xml.Serialization.XmlElementAttribute("DOC_TYPE", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
			string Doc_Type,
			[RfcParameterAttribute(AbapName="ENTRYSHEET_DATE", RfcType=RFCTYPE.RFCTYPE_DATE, Optional=true, Direction=RFCINOUT.IN, Length=8, Length2=16)]
			[System.Xml.Serialization.XmlElementAttribute("ENTRYSHEET_DATE", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
			string Entrysheet_Date,
			[RfcParameterAttribute(AbapName="MAT_GRP", RfcType=RFCTYPE.RFCTYPE_CHAR, Optional=true, Direction=RFCINOUT.IN, Length=9, Length2=18)]
			[System.Xml.Serialization.XmlElementAttribute("MAT_GRP", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
			string Mat_Grp,
			[RfcParameterAttribute(AbapName="PLANT", RfcType=RFCTYPE.RFCTYPE_CHAR, Optional=true, Direction=RFCINOUT.IN, Length=4, Length2=8)]
			[System.Xml.Serialization.XmlElementAttribute("PLANT", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
			string Plant,
			[RfcParameterAttribute(AbapName="PO_NUMBER", RfcType=RFCTYPE.RFCTYPE_CHAR, Optional=true, Direction=RFCINOUT.IN, Length=10, Length2=20)]
			[System.Xml.Serialization.XmlElementAttribute("PO_NUMBER", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
			string Po_Number,
			[RfcParameterAttribute(AbapName="PUR_GROUP", RfcType=RFCTYPE.RFCTYPE_CHAR, Optional=true, Direction=RFCINOUT.IN, Length=3, Length2=6)]
			[System.Xml.Serialization.XmlElementAttribute("PUR_GROUP", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
			string Pur_Group,
			[RfcParameterAttribute(AbapName="PURCH_ORG", RfcType=RFCTYPE.RFCTYPE_CHAR, Optional=true, Direction=RFCINOUT.IN, Length=4, Length2=8)]
			[System.Xml.Serialization.XmlElementAttribute("PURCH_ORG", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
			string Purch_Org,
			[RfcParameterAttribute(AbapName="REL_CODE", RfcType=RFCTYPE.RFCTYPE_CHAR, Optional=true, Direction=RFCINOUT.IN, Length=2, Length2=4)]
			[System.Xml.Serialization.XmlElementAttribute("REL_CODE", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
			string Rel_Code,
			[RfcParameterAttribute(AbapName="REL_GROUP", RfcType=RFCTYPE.RFCTYPE_CHAR, Optional=true, Direction=RFCINOUT.IN, Length=2, Length2=4)]
			[System.Xml.Serialization.XmlElementAttribute("REL_GROUP", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
			string Rel_Group,
			[RfcParameterAttribute(AbapName="VENDOR", RfcType=RFCTYPE.RFCTYPE_CHAR, Optional=true, Direction=RFCINOUT.IN, Length=10, Length2=20)]
			[System.Xml.Serialization.XmlElementAttribute("VENDOR", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
			string Vendor,
			[RfcParameterAttribute(AbapName="ENTRYSHEET_HEADER", RfcType=RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=RFCINOUT.INOUT)]
			[System.Xml.Serialization.XmlArrayAttribute("ENTRYSHEET_HEADER", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
			[System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
			ref BAPIESSRTable Entrysheet_Header,
			[RfcParameterAttribute(AbapName="RETURN", RfcType=RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=RFCINOUT.INOUT)]
			[System.Xml.Serialization.XmlArrayAttribute("RETURN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
			[System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
			ref BAPIRETURN1Table Return) {
			// The first argument is this method's own name, which must match the C# method. The
			// array lists all thirteen parameters in the order they are declared in the signature,
			// so reordering one without the other would pair values with the wrong remote
			// parameters.
			object[] results = this.SAPInvoke("Bapi_Entrysheet_Getlist", new object[] { 
                        Doc_Date,
                        Doc_Type,
                        Entrysheet_Date,
                        Mat_Grp,
                        Plant,
                        Po_Number,
                        Pur_Group,
                        Purch_Org,
                        Rel_Code,
                        Rel_Group,
                        Vendor,
                        Entrysheet_Header,
                        Return });

			// The results array holds only the INOUT tables, in declaration order. Index 0 is the
			// header table and index 1 is the return-message table. Through ref, assigning them
			// replaces the objects the caller passed in.
			Entrysheet_Header = ((BAPIESSRTable)(results[0]));
			Return = ((BAPIRETURN1Table)(results[1]));
		}
	}
}
