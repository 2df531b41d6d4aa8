/*
 * Calls the remote function BAPI_INCOMINGINVOICE_CANCEL through an SAPClient proxy. The one method
 * packs four import values and the Return table into an object array for the inherited SAPInvoke,
 * then unpacks the returned array by position into its out and ref parameters, so the order of
 * both arrays must agree with the code here.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using SAP.Connector;
namespace EvdaTor.SAPConnector {
    /// <summary>
    /// Each constructor passes its argument straight to SAPClient and stores nothing of its own.
    /// </summary>
    [Serializable()]
    [System.Web.Services.WebServiceBindingAttribute(Name="", Namespace="urn:sap-com:document:sap:rfc:functions")]
    public class Cancel : SAP.Connector.SAPClient {
        
        public Cancel() {
        }
        
        public Cancel(string connectionString) : 
                base(connectionString) {
        }
        
        public Cancel(IContainer container) : 
                base(container) {
        }
        
        /// <summary>
        /// In the attributes, FISCALYEAR is 4 numeric characters, INVOICEDOCNUMBER is 10 characters
        /// and REASONREVERSAL is 2. POSTINGDATE is an 8-character date marked optional, and Length2
        /// is always twice Length.
        /// </summary>
        [RfcMethodAttribute(AbapName="BAPI_INCOMINGINVOICE_CANCEL")]
        [SoapDocumentMethodAttribute("http://tempuri.org/BAPI_INCOMINGINVOICE_CANCEL", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="BAPI_INCOMINGINVOICE_CANCEL", ResponseElementName="BAPI_INCOMINGINVOICE_CANCEL.Response")]
        public virtual void Bapi_Incominginvoice_Cancel([RfcParameterAttribute(AbapName="FISCALYEAR", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=4, Length2=8, Optional=false, Direction=RFCINOUT.IMPORT)][XmlElementAttribute("FISCALYEAR", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Fiscalyear, [RfcParameterAttribute(AbapName="INVOICEDOCNUMBER", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Optional=false, Direction=RFCINOUT.IMPORT)][XmlElementAttribute("INVOICEDOCNUMBER", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Invoicedocnumber, [RfcParameterAttribute(AbapName="POSTINGDATE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Optional=true, Direction=RFCINOUT.IMPORT)][XmlElementAttribute("POSTINGDATE", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Postingdate, [RfcParameterAttribute(AbapName="REASONREVERSAL", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Optional=false, Direction=RFCINOUT.IMPORT)][XmlElementAttribute("REASONREVERSAL", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Reasonreversal, [RfcParameterAttribute(AbapName="FISCALYEAR_REVERSAL", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=4, Length2=8, Optional=true, Direction=RFCINOUT.EXPORT)][XmlElementAttribute("FISCALYEAR_REVERSAL", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out string Fiscalyear_Reversal, [RfcParameterAttribute(AbapName="INVOICEDOCNUMBER_REVERSAL", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Optional=true, Direction=RFCINOUT.EXPORT)][XmlElementAttribute("INVOICEDOCNUMBER_REVERSAL", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out string Invoicedocnumber_Reversal, [RfcParameterAttribute(AbapName="RETURN", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=false, Direction=RFCINOUT.BOTH)][XmlArrayAttribute("RETURN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)][XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref BAPIRET2Table Return) {
            object[] results = null;
            // Only the imports and Return are sent; the two out parameters are never sent and are
            // only assigned from the results.
            results = this.SAPInvoke("Bapi_Incominginvoice_Cancel", new object[] {
                        Fiscalyear,
                        Invoicedocnumber,
                        Postingdate,
                        Reasonreversal,
                        Return});
            // The reads assume the two exports come back at 0 and 1 and the table at 2; swapping
            // the string reads would give wrong values silently, while a misplaced table read
            // throws InvalidCastException.
            Fiscalyear_Reversal = ((string)(results[0]));
            Invoicedocnumber_Reversal = ((string)(results[1]));
            // Return is reassigned, so the caller's variable afterwards refers to whatever table
            // came back at index 2.
            Return = ((BAPIRET2Table)(results[2]));
        }
    }
}
