/*
 * Client proxy that runs the remote function BAPI_ENTRYSHEET_RELEASE through the SAP connector's
 * SAPClient base class. A caller constructs it with no argument, a connection string or a
 * container, then calls Bapi_Entrysheet_Release with an entry sheet, a release code and a return
 * table. The method packs these into an object array, SAPInvoke performs the call, and the table
 * it gets back replaces the caller's ref variable.
 */
namespace Release {
    
    
    [System.SerializableAttribute()]
    [System.Web.Services.WebServiceBindingAttribute(Name="", Namespace="urn:sap-com:document:sap:rfc:functions")]
    public partial class Release : SAP.Connector.SAPClient {
        
        public Release() {
        }
        
        /// <summary>
        /// The connection string is passed unchanged to the base class.
        /// </summary>
        public Release(string connectionString) : 
                base(connectionString) {
        }
        
        public Release(System.ComponentModel.IContainer container) : 
                base(container) {
        }
        
        [SAP.Connector.RfcMethodAttribute(AbapName="BAPI_ENTRYSHEET_RELEASE")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BAPI_ENTRYSHEET_RELEASE", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="BAPI_ENTRYSHEET_RELEASE", ResponseElementName="BAPI_ENTRYSHEET_RELEASE.Response")]
        public virtual void Bapi_Entrysheet_Release(
                    [SAP.Connector.RfcParameterAttribute(AbapName="ENTRYSHEET", Direction=SAP.Connector.RFCINOUT.IN, Length=10, Length2=20, Optional=false, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR)]
                    [System.Xml.Serialization.XmlElementAttribute("ENTRYSHEET", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Entrysheet, 
                    [SAP.Connector.RfcParameterAttribute(AbapName="REL_CODE", Direction=SAP.Connector.RFCINOUT.IN, Length=2, Length2=4, Optional=false, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR)]
                    [System.Xml.Serialization.XmlElementAttribute("REL_CODE", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Rel_Code, 
                    [SAP.Connector.RfcParameterAttribute(AbapName="RETURN", Direction=SAP.Connector.RFCINOUT.INOUT, Optional=true, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB)]
                    [System.Xml.Serialization.XmlArrayAttribute("RETURN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
                    [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref BAPIRETURN1Table Return) {
            // The array carries no parameter names, so its order has to follow the declared list:
            // ENTRYSHEET (10 wide), REL_CODE (2 wide), then RETURN.
            object[] results = this.SAPInvoke("Bapi_Entrysheet_Release", new object[] {
                        Entrysheet,
                        Rel_Code,
                        Return});
            // RETURN is the only INOUT parameter, so results[0] holds it. The cast throws
            // InvalidCastException if that entry is another type, and a null entry comes back as
            // null.
            Return = ((BAPIRETURN1Table)(results[0]));
        }
    }
}
