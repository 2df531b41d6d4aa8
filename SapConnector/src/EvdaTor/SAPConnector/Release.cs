/*
 * Client proxy that releases an incoming invoice through the BAPI_INCOMINGINVOICE_RELEASE
 * function, built on SAPClient. Callers construct it with no arguments, a connection string or a
 * component container, and each is passed straight to the base constructor. They then call the
 * method with the invoice number, the fiscal year, an optional discount-shift flag and a return
 * table. The method hands these arguments to SAPInvoke and writes the table it gets back into the
 * caller's ref parameter.
 */
namespace EvdaTor.SAPConnector
{
	using System;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using SAP.Connector;

	[Serializable]
	[WebServiceBinding(Name = "", Namespace = "urn:sap-com:document:sap:rfc:functions")]
	public class Release : SAPClient
	{

        public Release()
            : base()
        {
        }

        public Release(string connectionString)
            : base(connectionString)
        {
        }

        public Release(IContainer container)
            : base(container)
        {
        }


		/// <summary>
		/// FISCALYEAR and INVOICEDOCNUMBER are marked required and DISCOUNT_SHIFT optional. RETURN
		/// is INOUT, which is why it is passed by ref.
		/// </summary>
		[SoapDocumentMethod("http://tempuri.org/BAPI_INCOMINGINVOICE_RELEASE", RequestNamespace = "urn:sap-com:document:sap:rfc:functions", ResponseNamespace = "urn:sap-com:document:sap:rfc:functions", RequestElementName = "BAPI_INCOMINGINVOICE_RELEASE", ResponseElementName = "BAPI_INCOMINGINVOICE_RELEASE.Response")]
		[RfcMethod(AbapName = "BAPI_INCOMINGINVOICE_RELEASE")]
		public virtual void Bapi_Incominginvoice_Release([XmlElement("DISCOUNT_SHIFT", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcParameter(AbapName = "DISCOUNT_SHIFT", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = true, Direction = RFCINOUT.IMPORT, Length = 1, Length2 = 2)]
 string Discount_Shift,[XmlElement("FISCALYEAR", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcParameter(AbapName = "FISCALYEAR", RfcType = RFCTYPE.RFCTYPE_NUM, Optional = false, Direction = RFCINOUT.IMPORT, Length = 4, Length2 = 8)]
 string Fiscalyear,[XmlElement("INVOICEDOCNUMBER", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcParameter(AbapName = "INVOICEDOCNUMBER", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = false, Direction = RFCINOUT.IMPORT, Length = 10, Length2 = 20)]
 string Invoicedocnumber,[XmlArray("RETURN", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcParameter(AbapName = "RETURN", RfcType = RFCTYPE.RFCTYPE_ITAB, Optional = false, Direction = RFCINOUT.INOUT)]
 ref BAPIRET2Table Return)
		{
			// Arguments are passed in the same order as the method's parameters, and the name
			// passed is the C# method name rather than the ABAP name.
			object[] results = this.SAPInvoke("Bapi_Incominginvoice_Release", new object[] {
                        Discount_Shift,
                        Fiscalyear,
                        Invoicedocnumber,
                        Return});
			// RETURN is the only ref parameter, so only the first result slot is read and cast.
			// The caller's table reference is replaced rather than filled in place.
			Return = ((BAPIRET2Table)(results[0]));
		}
	}

}
