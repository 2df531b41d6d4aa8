/*
 * Wraps the SAP function BAPI_ENTRYSHEET_CREATE as a callable .NET method on an SAPClient
 * subclass. The constructors pass a connection string or component container to the base class
 * unchanged. Bapi_Entrysheet_Create collects the entry sheet header, the one-character TESTRUN
 * flag and the six table parameters, hands them to SAPInvoke, and copies the returned values back
 * into the out and ref arguments. The RfcParameter attributes tie each argument to its ABAP name,
 * type and direction. The XML attributes shape the same call for SOAP.
 */
using System.Xml.Serialization;

namespace Create
{
    using System.Xml.Serialization;
    using SAP.Connector;
    
    
    /// <remarks/>
    [System.Serializable]
    [System.Web.Services.WebServiceBindingAttribute(Name="", Namespace="urn:sap-com:document:sap:rfc:functions")]
    public class Create : SAPClient {
        
        /// <remarks/>
        public Create() : 
                base() {
        }

        /// <remarks/>
        public Create(string connectionString) : 
                base(connectionString) {
        }
        
        /// <remarks/>
        public Create(System.ComponentModel.IContainer container) : 
                base(container) {
        }
        
        /// <remarks/>
        [RfcMethodAttribute(AbapName="BAPI_ENTRYSHEET_CREATE")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BAPI_ENTRYSHEET_CREATE", RequestNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="BAPI_ENTRYSHEET_CREATE", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", ResponseElementName="BAPI_ENTRYSHEET_CREATE.Response")]
        public virtual void Bapi_Entrysheet_Create([RfcParameterAttribute(AbapName="ENTRYSHEETHEADER", RfcType=RFCTYPE.RFCTYPE_STRUCTURE, Optional=false, Direction=RFCINOUT.IN)] [System.Xml.Serialization.XmlElementAttribute("ENTRYSHEETHEADER", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] BAPIESSRC Entrysheetheader, [RfcParameterAttribute(AbapName="TESTRUN", RfcType=RFCTYPE.RFCTYPE_CHAR, Optional=true, Direction=RFCINOUT.IN, Length=1, Length2=2)] [System.Xml.Serialization.XmlElementAttribute("TESTRUN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Testrun, [RfcParameterAttribute(AbapName="ENTRYSHEET", RfcType=RFCTYPE.RFCTYPE_CHAR, Optional=true, Direction=RFCINOUT.OUT, Length=10, Length2=20)] [System.Xml.Serialization.XmlElementAttribute("ENTRYSHEET", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out string Entrysheet, [RfcParameterAttribute(AbapName="ENTRYSHEETACCOUNTASSIGNMENT", RfcType=RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=RFCINOUT.INOUT)] [System.Xml.Serialization.XmlArrayAttribute("ENTRYSHEETACCOUNTASSIGNMENT", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref BAPIESKNCTable Entrysheetaccountassignment, [RfcParameterAttribute(AbapName="ENTRYSHEETHEADERTEXT", RfcType=RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=RFCINOUT.INOUT)] [System.Xml.Serialization.XmlArrayAttribute("ENTRYSHEETHEADERTEXT", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref BAPIESSRTXTable Entrysheetheadertext, [RfcParameterAttribute(AbapName="ENTRYSHEETSERVICES", RfcType=RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=RFCINOUT.INOUT)] [System.Xml.Serialization.XmlArrayAttribute("ENTRYSHEETSERVICES", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref BAPIESLLCTable Entrysheetservices, [RfcParameterAttribute(AbapName="ENTRYSHEETSERVICESTEXTS", RfcType=RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=RFCINOUT.INOUT)] [System.Xml.Serialization.XmlArrayAttribute("ENTRYSHEETSERVICESTEXTS", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref BAPIESLLTXTable Entrysheetservicestexts, [RfcParameterAttribute(AbapName="ENTRYSHEETSRVACCASSVALUES", RfcType=RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=RFCINOUT.INOUT)] [System.Xml.Serialization.XmlArrayAttribute("ENTRYSHEETSRVACCASSVALUES", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref BAPIESKLCTable Entrysheetsrvaccassvalues, [RfcParameterAttribute(AbapName="RETURN", RfcType=RFCTYPE.RFCTYPE_ITAB, Optional=false, Direction=RFCINOUT.INOUT)] [System.Xml.Serialization.XmlArrayAttribute("RETURN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref BAPIRET2Table Return) {
            // The array holds only the IN and INOUT arguments, in the order the method declares
            // them, so it has eight entries. Entrysheet is OUT only and is left out. The first
            // argument is the .NET method name, and the RfcMethod attribute on the method supplies
            // the ABAP name. Reordering these entries would break the match with the declared
            // parameters.
            object[] results = this.SAPInvoke("Bapi_Entrysheet_Create", new object[] {
                        Entrysheetheader,
                        Testrun,
                        Entrysheetaccountassignment,
                        Entrysheetheadertext,
                        Entrysheetservices,
                        Entrysheetservicestexts,
                        Entrysheetsrvaccassvalues,
                        Return});
            // Results come back as the OUT and INOUT parameters in declaration order. Entrysheet
            // is at index 0, and the six tables are at indexes 1 through 6, making seven slots
            // from eight inputs. Each cast fails with InvalidCastException if a slot holds a
            // different type.
            Entrysheet = ((string)(results[0]));
            // Each INOUT table is reassigned from the results array rather than changed in place.
            // Callers must therefore read the ref variable after the call, not a reference they
            // kept from before it.
            Entrysheetaccountassignment = ((BAPIESKNCTable)(results[1]));
            Entrysheetheadertext = ((BAPIESSRTXTable)(results[2]));
            Entrysheetservices = ((BAPIESLLCTable)(results[3]));
            Entrysheetservicestexts = ((BAPIESLLTXTable)(results[4]));
            Entrysheetsrvaccassvalues = ((BAPIESKLCTable)(results[5]));
            // RETURN is the only table marked Optional=false, so a table must be supplied on
            // input. Its reassigned contents are where callers look for messages about the create,
            // such as when no entry sheet number is returned or TESTRUN was set.
            Return = ((BAPIRET2Table)(results[6]));
        }
    }
}
