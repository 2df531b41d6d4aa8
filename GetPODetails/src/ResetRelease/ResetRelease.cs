/*
 * Client proxy that runs the remote function BAPI_ENTRYSHEET_RESET_RELEASE through the SAP
 * connector's SAPClient base class. It has the same shape as the Release client: a caller builds
 * an instance, passes an entry sheet, a release code and a return table to
 * Bapi_Entrysheet_Reset_Release, and SAPInvoke runs the call. The table that comes back then
 * overwrites the caller's ref argument. The method is virtual, so a subclass can replace the call.
 */
namespace ResetRelease {
    
    
    [System.SerializableAttribute()]
    [System.Web.Services.WebServiceBindingAttribute(Name="", Namespace="urn:sap-com:document:sap:rfc:functions")]
    public partial class ResetRelease : SAP.Connector.SAPClient {
        
        public ResetRelease() {
        }
        
        /// <summary>
        /// The connection string goes straight to the base constructor.
        /// </summary>
        public ResetRelease(string connectionString) : 
                base(connectionString) {
        }
        
        /// <summary>
        /// The container is handed to the base, which registers the client as a component.
        /// </summary>
        public ResetRelease(System.ComponentModel.IContainer container) : 
                base(container) {
        }
        
        [SAP.Connector.RfcMethodAttribute(AbapName="BAPI_ENTRYSHEET_RESET_RELEASE")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BAPI_ENTRYSHEET_RESET_RELEASE", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="BAPI_ENTRYSHEET_RESET_RELEASE", ResponseElementName="BAPI_ENTRYSHEET_RESET_RELEASE.Response")]
        public virtual void Bapi_Entrysheet_Reset_Release(
                    [SAP.Connector.RfcParameterAttribute(AbapName="ENTRYSHEET", Direction=SAP.Connector.RFCINOUT.IN, Length=10, Length2=20, Optional=false, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR)]
                    [System.Xml.Serialization.XmlElementAttribute("ENTRYSHEET", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Entrysheet, 
                    [SAP.Connector.RfcParameterAttribute(AbapName="REL_CODE", Direction=SAP.Connector.RFCINOUT.IN, Length=2, Length2=4, Optional=false, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR)]
                    [System.Xml.Serialization.XmlElementAttribute("REL_CODE", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Rel_Code, 
                    [SAP.Connector.RfcParameterAttribute(AbapName="RETURN", Direction=SAP.Connector.RFCINOUT.INOUT, Optional=true, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB)]
                    [System.Xml.Serialization.XmlArrayAttribute("RETURN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
                    [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref BAPIRETURN1Table Return) {
            // The values travel by position in this unnamed array, so they must stay in the
            // declared order: ENTRYSHEET, REL_CODE, RETURN.
            object[] results = this.SAPInvoke("Bapi_Entrysheet_Reset_Release", new object[] {
                        Entrysheet,
                        Rel_Code,
                        Return});
            // results[0] is the RETURN table, the sole INOUT parameter. A non-matching type throws
            // on the cast, and null is assigned as is.
            Return = ((BAPIRETURN1Table)(results[0]));
        }
    }
}
