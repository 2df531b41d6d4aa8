/*
 * Exposes the remote function BAPI_TRANSACTION_ROLLBACK through the connector's client base class.
 * Its constructors forward a connection string or a component container to that base.
 */
namespace Rollback {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml;
    using SAP.Connector;
    
    [System.SerializableAttribute()]
    [System.Web.Services.WebServiceBindingAttribute(Name="", Namespace="urn:sap-com:document:sap:rfc:functions")]
    public class Rollback : SAPClient {
        public Rollback() {
        }
        
        public Rollback(string connectionString) : 
                base(connectionString) {
        }
        
        public Rollback(System.ComponentModel.IContainer container) : 
                base(container) {
        }

        /// <summary>
        /// RETURN is optional and output-only, so callers get a status structure back without
        /// supplying any input.
        /// </summary>
        [RfcMethodAttribute(AbapName="BAPI_TRANSACTION_ROLLBACK")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BAPI_TRANSACTION_ROLLBACK", RequestNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="BAPI_TRANSACTION_ROLLBACK", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", ResponseElementName="BAPI_TRANSACTION_ROLLBACK.Response")]
        public virtual void Bapi_Transaction_Rollback(
                    [XmlElementAttribute("RETURN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
                    [RfcParameterAttribute(AbapName="RETURN", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=SAP.Connector.RFCINOUT.OUT)]
                    out BAPIRET2 Return) {
            // An empty argument array is sent because the method's only parameter, RETURN, is
            // output-only.
            object[] results = this.SAPInvoke("Bapi_Transaction_Rollback", new object[0]);
            // The RETURN structure arrives as the first result and is cast back to BAPIRET2 to
            // fill the out parameter.
            Return = ((BAPIRET2)(results[0]));
        }
    }
}
