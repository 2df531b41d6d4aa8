/*
 * Calls the remote function module Z_10SS_INCOMING_INVOICE_RELEAS over RFC. The XML attributes
 * also describe the call as a SOAP-style document method. The single method forwards the invoice
 * identifiers and the optional line and discount values to SAPInvoke. It hands back the returned
 * message table as a BAPIRET2_T through the out parameter.
 */
using System;
using System.Xml.Serialization;
using SAP.Connector;
using System.ComponentModel;
using ReleaseLineItem;

namespace ReleaseLineItem
{
	[Serializable()]
	[System.Web.Services.WebServiceBindingAttribute(Name="",Namespace="urn:sap-com:document:sap:rfc:functions")]
	public class ReleaseLineItem : SAP.Connector.SAPClient
	{
		public ReleaseLineItem() : base()
		{
		}

		/// <summary>
		/// Hands the connection string to the SAPClient base unchanged.
		/// </summary>
		public  ReleaseLineItem(string connectionString) :base(connectionString)
		{
		}

		/// <summary>
		/// Lets the client be hosted in a System.ComponentModel container, for example one created
		/// by a designer.
		/// </summary>
		public ReleaseLineItem(IContainer container)  :base(container)
		{
		}

		/// <summary>
		/// FISCALYEAR and INVOICEDOCNUMBER are the only non-optional parameters. In every parameter
		/// Length2 is twice Length, for example 10 and 20 for INVOICEDOCNUMBER. RETURN is a table
		/// declared in both directions, but it is only read back here.
		/// </summary>
		[SAP.Connector.RfcMethodAttribute(AbapName = "Z_10SS_INCOMING_INVOICE_RELEAS")]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Z_10SS_INCOMING_INVOICE_RELEAS", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="Z_10SS_INCOMING_INVOICE_RELEAS", ResponseElementName="Z_10SS_INCOMING_INVOICE_RELEAS.Response")]
		public virtual void Z_10ss_Incoming_Invoice_Releas([SAP.Connector.RfcParameterAttribute(AbapName="DISCOUNT_SHIFT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=true, Direction=SAP.Connector.RFCINOUT.IMPORT, Length= 1, Length2 = 2)]
			[XmlElement("DISCOUNT_SHIFT",IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Discount_Shift,
			[SAP.Connector.RfcParameterAttribute(AbapName="FISCALYEAR", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Optional=false, Direction=SAP.Connector.RFCINOUT.IMPORT, Length= 4, Length2 = 8)]
			[XmlElement("FISCALYEAR",IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Fiscalyear,
			[SAP.Connector.RfcParameterAttribute(AbapName="INVOICEDOCNUMBER", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=false, Direction=SAP.Connector.RFCINOUT.IMPORT, Length= 10, Length2 = 20)]
			[XmlElement("INVOICEDOCNUMBER",IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Invoicedocnumber,
			[SAP.Connector.RfcParameterAttribute(AbapName="LINE_NUMBER", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Optional=true, Direction=SAP.Connector.RFCINOUT.IMPORT, Length= 6, Length2 = 12)]
			[XmlElement("LINE_NUMBER",IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Line_Number,
			[SAP.Connector.RfcParameterAttribute(AbapName="RETURN", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=SAP.Connector.RFCINOUT.BOTH)]
			[XmlArray("RETURN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified), XmlArrayItem("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out BAPIRET2_T Return)
		{
			// The four import values go in the order the parameters are declared. If a parameter
			// is added or reordered, this array must follow the same order.
			object[] results = this.SAPInvoke("Z_10ss_Incoming_Invoice_Releas", new object[] {
																						Discount_Shift,
																						Fiscalyear,
																						Invoicedocnumber,
																						Line_Number});
			// The first result element is taken as the RETURN table. The cast throws
			// InvalidCastException if an object of another type comes back.
			Return = ((BAPIRET2_T)(results[0]));
		}
	}
}
