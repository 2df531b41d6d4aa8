/*
 * Wraps one remote SAP function call, SWN_UWL_GET_WORKLIST, in a proxy class built on the
 * connector's SAPClient base. The single method packs its input and in-out arguments into an
 * object array and passes it by method name to the inherited SAPInvoke. It then unpacks the
 * returned array by position into its out and ref parameters. The attributes on each parameter
 * give the ABAP name, RFC type, direction and length the connector maps, plus the XML element
 * names used for SOAP. The class declares no fields of its own.
 */
namespace SAPConnectionCommon {
    using SAP.Connector;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Web.Services.WebServiceBinding(Name="", Namespace="urn:sap-com:document:sap:rfc:functions")]
    public class uwl_get_worklist : SAP.Connector.SAPClient {
        
        public uwl_get_worklist() {
        }
        
        /// <summary>
        /// The connection string goes straight to the SAPClient constructor; this class neither
        /// parses nor stores it.
        /// </summary>
        public uwl_get_worklist(string connectionString) : 
                base(connectionString) {
        }
        
        /// <summary>
        /// Lets the proxy sit in a component container, which is handed to the base class
        /// unchanged.
        /// </summary>
        public uwl_get_worklist(System.ComponentModel.IContainer container) : 
                base(container) {
        }
        
        /// <summary>
        /// The RfcMethod AbapName must match the function module name in the SAP system. The SOAP
        /// attribute names the request element SWN_UWL_GET_WORKLIST and the response element the
        /// same name with a .Response suffix.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SWN_UWL_GET_WORKLIST", RequestNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="SWN_UWL_GET_WORKLIST", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", ResponseElementName="SWN_UWL_GET_WORKLIST.Response")]
        [SAP.Connector.RfcMethodAttribute(AbapName="SWN_UWL_GET_WORKLIST")]
        public virtual void Swn_Uwl_Get_Worklist([System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayAttribute("IM_ITEM_TYPE_FILTER", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [SAP.Connector.RfcParameterAttribute(AbapName="IM_ITEM_TYPE_FILTER", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_TABLE, Optional=true, Direction=SAP.Connector.RFCINOUT.IN)] SWNUWLTITEMTYPE Im_Item_Type_Filter, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [SAP.Connector.RfcParameterAttribute(AbapName="IM_STATUS_FILTER", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_TABLE, Optional=true, Direction=SAP.Connector.RFCINOUT.IN)] [System.Xml.Serialization.XmlArrayAttribute("IM_STATUS_FILTER", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] SWRTSTATUS Im_Status_Filter, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayAttribute("IM_TASK_FILTER", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [SAP.Connector.RfcParameterAttribute(AbapName="IM_TASK_FILTER", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_TABLE, Optional=true, Direction=SAP.Connector.RFCINOUT.IN)] SWRTTASK Im_Task_Filter, [System.Xml.Serialization.XmlElementAttribute("LANGUAGE", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [SAP.Connector.RfcParameterAttribute(AbapName="LANGUAGE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=true, Direction=SAP.Connector.RFCINOUT.IN, Length=1, Length2=2)] string Language, [System.Xml.Serialization.XmlElementAttribute("TRANSLATE_WI_TEXT", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [SAP.Connector.RfcParameterAttribute(AbapName="TRANSLATE_WI_TEXT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=true, Direction=SAP.Connector.RFCINOUT.IN, Length=1, Length2=2)] string Translate_Wi_Text, [System.Xml.Serialization.XmlElementAttribute("USER", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [SAP.Connector.RfcParameterAttribute(AbapName="USER", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=true, Direction=SAP.Connector.RFCINOUT.IN, Length=12, Length2=24)] string User, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayAttribute("DEADLINE_ITEMS", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [SAP.Connector.RfcParameterAttribute(AbapName="DEADLINE_ITEMS", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_TABLE, Optional=true, Direction=SAP.Connector.RFCINOUT.OUT)] out UWLITEMLIST Deadline_Items, [System.Xml.Serialization.XmlElementAttribute("RETURN_CODE", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [SAP.Connector.RfcParameterAttribute(AbapName="RETURN_CODE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_INT, Optional=true, Direction=SAP.Connector.RFCINOUT.OUT, Length=4, Length2=4)] out int Return_Code, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayAttribute("WORKLIST", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [SAP.Connector.RfcParameterAttribute(AbapName="WORKLIST", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_TABLE, Optional=true, Direction=SAP.Connector.RFCINOUT.OUT)] out UWLITEMLIST Worklist, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayAttribute("MESSAGE_LINES", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [SAP.Connector.RfcParameterAttribute(AbapName="MESSAGE_LINES", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=SAP.Connector.RFCINOUT.INOUT)] ref SWR_MESSAGTable Message_Lines, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayAttribute("MESSAGE_STRUCT", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [SAP.Connector.RfcParameterAttribute(AbapName="MESSAGE_STRUCT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=SAP.Connector.RFCINOUT.INOUT)] ref SWR_MSTRUCTable Message_Struct) {
            // The array holds only the IN and INOUT arguments, in declaration order: the three
            // filter tables, Language, Translate_Wi_Text, User, then Message_Lines and
            // Message_Struct. The three OUT parameters are left out. The first argument matches
            // this C# method's name, whose RfcMethod attribute carries the ABAP name.
            object[] results = this.SAPInvoke("Swn_Uwl_Get_Worklist", new object[] {
                        Im_Item_Type_Filter,
                        Im_Status_Filter,
                        Im_Task_Filter,
                        Language,
                        Translate_Wi_Text,
                        User,
                        Message_Lines,
                        Message_Struct});
            // Results come back by position, following the declaration order of the OUT and INOUT
            // parameters: Deadline_Items, Return_Code, Worklist, Message_Lines, Message_Struct.
            // Reordering or adding parameters shifts these indices, and each cast would then pick
            // up the wrong slot.
            Deadline_Items = ((UWLITEMLIST)(results[0]));
            // Unlike the table casts, this unboxing to int throws NullReferenceException if slot 1
            // is null and InvalidCastException if it holds anything but a boxed int.
            Return_Code = ((int)(results[1]));
            Worklist = ((UWLITEMLIST)(results[2]));
            // Both ref tables are overwritten with results 3 and 4, so the caller's variables end
            // up holding whatever the call returned rather than the objects passed in.
            Message_Lines = ((SWR_MESSAGTable)(results[3]));
            Message_Struct = ((SWR_MSTRUCTable)(results[4]));
        }
    }
}
