/*
 * Wraps the remote function RFC_READ_TEXT as a client proxy. The connector base class handles the
 * connection. Rfc_Read_Text packs three tables, invokes the call and writes the returned tables
 * back into the caller's variables. The same method carries SOAP attributes, so the class can also
 * be described as a web-service binding in the RFC functions namespace.
 */
namespace ReadText {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml;
    using SAP.Connector;
    
    [System.SerializableAttribute()]
    [System.Web.Services.WebServiceBindingAttribute(Name="", Namespace="urn:sap-com:document:sap:rfc:functions")]
    public class ReadText : SAPClient {
        /// <summary>
        /// The parameterless constructor adds nothing, and the other two forward a connection
        /// string or a component container to the base client.
        /// </summary>
        public ReadText() {
        }
        
        public ReadText(string connectionString) : 
                base(connectionString) {
        }
        
        public ReadText(System.ComponentModel.IContainer container) : 
                base(container) {
        }

        /// <summary>
        /// All three tables are in-out. Only TEXT_LINES is required, while MESSAGES and OBJECTLINKS
        /// are marked optional.
        /// </summary>
        [RfcMethodAttribute(AbapName="RFC_READ_TEXT")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RFC_READ_TEXT", RequestNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="RFC_READ_TEXT", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", ResponseElementName="RFC_READ_TEXT.Response")]
        public virtual void Rfc_Read_Text(
                    [XmlArrayAttribute("MESSAGES", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
                    [XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
                    [RfcParameterAttribute(AbapName="MESSAGES", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=SAP.Connector.RFCINOUT.BOTH)]
                    ref BAPIRET2Table Messages, 
                    [XmlArrayAttribute("OBJECTLINKS", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
                    [XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
                    [RfcParameterAttribute(AbapName="OBJECTLINKS", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=SAP.Connector.RFCINOUT.BOTH)]
                    ref BAPI_DOC_DRAD_KEYSTable Objectlinks, 
                    [XmlArrayAttribute("TEXT_LINES", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
                    [XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
                    [RfcParameterAttribute(AbapName="TEXT_LINES", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=false, Direction=SAP.Connector.RFCINOUT.BOTH)]
                    ref IBIPTEXTLNTable Text_Lines) {
            // The argument array must follow the parameter order, because the results come back by
            // position.
            object[] results = this.SAPInvoke("Rfc_Read_Text", new object[] {
                        Messages,
                        Objectlinks,
                        Text_Lines});
            // Each ref argument is replaced by the table returned at its index, so the caller sees
            // the call's output rather than the object it passed in.
            Messages = ((BAPIRET2Table)(results[0]));
            Objectlinks = ((BAPI_DOC_DRAD_KEYSTable)(results[1]));
            Text_Lines = ((IBIPTEXTLNTable)(results[2]));
        }
    }
}
