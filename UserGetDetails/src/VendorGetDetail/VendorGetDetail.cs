/*
 * Client proxy for the remote function BAPI_VENDOR_GETDETAIL, built on SAP.Connector's SAPClient
 * base and also described as a document-style SOAP method. A caller creates the proxy from a
 * connection string or a container, then calls Bapi_Vendor_Getdetail with a company code and a
 * vendor number. The method passes the inputs to SAPInvoke and unpacks the returned array into the
 * out and ref parameters.
 */
namespace VendorGetDetail {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using SAP.Connector;
    
    
    [WebServiceBindingAttribute(Name="", Namespace="urn:sap-com:document:sap:rfc:functions")]
    [SerializableAttribute()]
    public class VendorGetDetail : SAPClient {
        /// <summary>
        /// Each constructor only forwards to the matching SAPClient constructor and adds no state
        /// of its own.
        /// </summary>
        public VendorGetDetail() {
        }
        
        public VendorGetDetail(string connectionString) : 
                base(connectionString) {
        }

        public VendorGetDetail(IContainer container) : 
                base(container) {
        }

        /// <summary>
        /// Vendorno is the only input marked non-optional. The three OUT structures, COMPANYDETAIL,
        /// GENERALDETAIL and RETURN, are filled only from the result array, never from anything the
        /// caller sends.
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/BAPI_VENDOR_GETDETAIL", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="BAPI_VENDOR_GETDETAIL", ResponseElementName="BAPI_VENDOR_GETDETAIL.Response")]
        [RfcMethodAttribute(AbapName = "BAPI_VENDOR_GETDETAIL")]
        public virtual void Bapi_Vendor_Getdetail(
            [XmlElementAttribute("COMPANYCODE", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            [RfcParameterAttribute(AbapName = "COMPANYCODE", Direction = RFCINOUT.IN, RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = true, Length = 4, Length2 = 8)]
            string Companycode, 
            [XmlElementAttribute("VENDORNO", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            [RfcParameterAttribute(AbapName = "VENDORNO", Direction = RFCINOUT.IN, RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = false, Length = 10, Length2 = 20)]
            string Vendorno, 
            [XmlElementAttribute("COMPANYDETAIL", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified), RfcParameterAttribute(AbapName = "COMPANYDETAIL", Direction = RFCINOUT.OUT, RfcType = RFCTYPE.RFCTYPE_STRUCTURE, Optional = true)] out BAPIVENDOR_05 Companydetail, 
            [XmlElementAttribute("GENERALDETAIL", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified), RfcParameterAttribute(AbapName = "GENERALDETAIL", Direction = RFCINOUT.OUT, RfcType = RFCTYPE.RFCTYPE_STRUCTURE, Optional = true)] out BAPIVENDOR_04 Generaldetail, 
            [XmlElementAttribute("RETURN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified), RfcParameterAttribute(AbapName = "RETURN", Direction = RFCINOUT.OUT, RfcType = RFCTYPE.RFCTYPE_STRUCTURE, Optional = true)] out BAPIRET1 Return, 
            [XmlArrayAttribute("BANKDETAIL", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified), XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            [RfcParameterAttribute(AbapName = "BANKDETAIL", Direction = RFCINOUT.INOUT, RfcType = RFCTYPE.RFCTYPE_ITAB, Optional = true)] 
            ref BAPIVENDOR_06Table Bankdetail) {
            // The input array holds the IN and INOUT values in declaration order. Bankdetail is
            // included because it is INOUT, so any rows the caller already put in it are sent as
            // well.
            object[] results = this.SAPInvoke("Bapi_Vendor_Getdetail", new object[] {
                        Companycode,
                        Vendorno,
                        Bankdetail});
            // The results follow the output parameters in declaration order: the three OUT
            // structures at indices 0 to 2, then the INOUT table at index 3. Reordering the
            // parameters would misalign these indices, and a cast to the wrong type throws
            // InvalidCastException. A null entry casts to null without error.
            Companydetail = ((BAPIVENDOR_05)(results[0]));
            Generaldetail = ((BAPIVENDOR_04)(results[1]));
            Return = ((BAPIRET1)(results[2]));
            // Because Bankdetail is a ref parameter, the caller's variable is overwritten with
            // whatever object is at index 3.
            Bankdetail = ((BAPIVENDOR_06Table)(results[3]));
        }
    }
}
