/*
 * Declares client-side proxies for calling the SAP function BAPI_ENTRYSHEET_GETRELINFO through the
 * SAP .NET Connector. BAPIRLGNES maps one flat ABAP structure field by field, using fixed lengths
 * and offsets that the connector attributes declare. GetReleaseInfo inherits connection handling
 * from SAPClient and exposes a single call. That call sends the entry sheet number, an optional
 * release code and two tables through SAPInvoke, then unpacks the returned object array into the
 * out and ref parameters by position.
 */
namespace GetReleaseInfo {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using SAP.Connector;
    
    
    /// <summary>
    /// The structure length of 107 equals the last field's offset 87 plus its length 20. Length2 is
    /// 214, which is twice that, and every field's Length2 and Offset2 are likewise exactly double
    /// its Length and Offset. Any added, removed or resized field has to keep both layouts
    /// contiguous and these totals in step.
    /// </summary>
    [SAP.Connector.RfcStructureAttribute(AbapName="BAPIRLGNES", Length=107, Length2=214)]
    [System.SerializableAttribute()]
    public class BAPIRLGNES : SAPStructure {
        
        /// <summary>
        /// Backing fields stay null until the connector or a caller sets them.
        /// </summary>
        private string _Sheet_No;
        
        private string _Rel_Group;
        
        private string _Rel_Grp_Tx;
        
        private string _Rel_Strat;
        
        private string _Rel_Str_Tx;
        
        private string _Rel_Ind;
        
        private string _Rel_Ind_Tx;
        
        private string _Rel_Code;
        
        private string _Rel_Cod_Tx;
        
        /// <summary>
        /// The first field starts at offset 0 and takes 10 characters, so the next field starts at
        /// 10.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SHEET_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="SHEET_NO", RfcType=(SAP.Connector.RFCTYPE.RFCTYPE_CHAR), Length=10, Length2=20, Offset=0, Offset2=0)]
        public string Sheet_No {
            get {
                return this._Sheet_No;
            }
            set {
                this._Sheet_No = value;
            }
        }
        
        /// <summary>
        /// Each offset is the previous offset plus the previous length, here 0 + 10 = 10. The
        /// second layout gives 0 + 20 = 20.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("REL_GROUP", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="REL_GROUP", RfcType=(SAP.Connector.RFCTYPE.RFCTYPE_CHAR), Length=2, Length2=4, Offset=10, Offset2=20)]
        public string Rel_Group {
            get {
                return this._Rel_Group;
            }
            set {
                this._Rel_Group = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("REL_GRP_TX", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="REL_GRP_TX", RfcType=(SAP.Connector.RFCTYPE.RFCTYPE_CHAR), Length=20, Length2=40, Offset=12, Offset2=24)]
        public string Rel_Grp_Tx {
            get {
                return this._Rel_Grp_Tx;
            }
            set {
                this._Rel_Grp_Tx = value;
            }
        }
        
        /// <summary>
        /// The offset is 12 + 20 = 32, following the 20-character group text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("REL_STRAT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="REL_STRAT", RfcType=(SAP.Connector.RFCTYPE.RFCTYPE_CHAR), Length=2, Length2=4, Offset=32, Offset2=64)]
        public string Rel_Strat {
            get {
                return this._Rel_Strat;
            }
            set {
                this._Rel_Strat = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("REL_STR_TX", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="REL_STR_TX", RfcType=(SAP.Connector.RFCTYPE.RFCTYPE_CHAR), Length=20, Length2=40, Offset=34, Offset2=68)]
        public string Rel_Str_Tx {
            get {
                return this._Rel_Str_Tx;
            }
            set {
                this._Rel_Str_Tx = value;
            }
        }
        
        /// <summary>
        /// This is the only one-character field, at 34 + 20 = 54. The text field after it therefore
        /// starts at 55.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("REL_IND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="REL_IND", RfcType=(SAP.Connector.RFCTYPE.RFCTYPE_CHAR), Length=1, Length2=2, Offset=54, Offset2=108)]
        public string Rel_Ind {
            get {
                return this._Rel_Ind;
            }
            set {
                this._Rel_Ind = value;
            }
        }
        
        /// <summary>
        /// The 30-character text runs from 55 up to 85, where the release code begins.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("REL_IND_TX", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="REL_IND_TX", RfcType=(SAP.Connector.RFCTYPE.RFCTYPE_CHAR), Length=30, Length2=60, Offset=55, Offset2=110)]
        public string Rel_Ind_Tx {
            get {
                return this._Rel_Ind_Tx;
            }
            set {
                this._Rel_Ind_Tx = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("REL_CODE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="REL_CODE", RfcType=(SAP.Connector.RFCTYPE.RFCTYPE_CHAR), Length=2, Length2=4, Offset=85, Offset2=170)]
        public string Rel_Code {
            get {
                return this._Rel_Code;
            }
            set {
                this._Rel_Code = value;
            }
        }
        
        /// <summary>
        /// This is the final field, at 85 + 2 = 87. It ends at 107, the declared structure length.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("REL_COD_TX", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="REL_COD_TX", RfcType=(SAP.Connector.RFCTYPE.RFCTYPE_CHAR), Length=20, Length2=40, Offset=87, Offset2=174)]
        public string Rel_Cod_Tx {
            get {
                return this._Rel_Cod_Tx;
            }
            set {
                this._Rel_Cod_Tx = value;
            }
        }
    }
    
    /// <summary>
    /// The binding namespace matches the request and response namespaces on the method below, so
    /// the XML element names resolve in the SAP RFC functions namespace.
    /// </summary>
    [System.Web.Services.WebServiceBindingAttribute(Name="", Namespace="urn:sap-com:document:sap:rfc:functions")]
    [System.SerializableAttribute()]
    public class GetReleaseInfo : SAPClient {
        
        /// <summary>
        /// The parameterless constructor sets no connection here, so one must come from the base
        /// class before invoking.
        /// </summary>
        public GetReleaseInfo() {
        }
        
        /// <summary>
        /// The connection string is handed unchanged to SAPClient, which owns the connection used
        /// by SAPInvoke.
        /// </summary>
        public GetReleaseInfo(string connectionString) : 
                base(connectionString) {
        }
        
        public GetReleaseInfo(System.ComponentModel.IContainer container) : 
                base(container) {
        }
        
        /// <summary>
        /// Entrysheet is required, and its 10 characters match BAPIRLGNES.Sheet_No. Rel_Code is
        /// optional, and its 2 characters match BAPIRLGNES.Rel_Code. Three parameters are out-only
        /// structures. Release_Final and Return are in-out tables passed by ref, so callers supply
        /// a table and get back whatever object the call returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BAPI_ENTRYSHEET_GETRELINFO", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="BAPI_ENTRYSHEET_GETRELINFO", ResponseElementName="BAPI_ENTRYSHEET_GETRELINFO.Response")]
        [SAP.Connector.RfcMethodAttribute(AbapName="BAPI_ENTRYSHEET_GETRELINFO")]
        public virtual void Bapi_Entrysheet_Getrelinfo([System.Xml.Serialization.XmlElementAttribute("ENTRYSHEET", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [SAP.Connector.RfcParameterAttribute(AbapName="ENTRYSHEET", RfcType=(SAP.Connector.RFCTYPE.RFCTYPE_CHAR), Optional=false, Direction=(SAP.Connector.RFCINOUT.IN), Length=10, Length2=20)] string Entrysheet, [System.Xml.Serialization.XmlElementAttribute("REL_CODE", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [SAP.Connector.RfcParameterAttribute(AbapName="REL_CODE", RfcType=(SAP.Connector.RFCTYPE.RFCTYPE_CHAR), Optional=true, Direction=(SAP.Connector.RFCINOUT.IN), Length=2, Length2=4)] string Rel_Code, [System.Xml.Serialization.XmlElementAttribute("GENERAL_RELEASE_INFO", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [SAP.Connector.RfcParameterAttribute(AbapName="GENERAL_RELEASE_INFO", RfcType=(SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE), Optional=true, Direction=(SAP.Connector.RFCINOUT.OUT))] out BAPIRLGNES General_Release_Info, [System.Xml.Serialization.XmlElementAttribute("RELEASE_ALREADY_POSTED", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [SAP.Connector.RfcParameterAttribute(AbapName="RELEASE_ALREADY_POSTED", RfcType=(SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE), Optional=true, Direction=(SAP.Connector.RFCINOUT.OUT))] out BAPIRLCOES Release_Already_Posted, [System.Xml.Serialization.XmlElementAttribute("RELEASE_PREREQUISITES", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [SAP.Connector.RfcParameterAttribute(AbapName="RELEASE_PREREQUISITES", RfcType=(SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE), Optional=true, Direction=(SAP.Connector.RFCINOUT.OUT))] out BAPIRLCOES Release_Prerequisites, [System.Xml.Serialization.XmlArrayAttribute("RELEASE_FINAL", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [SAP.Connector.RfcParameterAttribute(AbapName="RELEASE_FINAL", RfcType=(SAP.Connector.RFCTYPE.RFCTYPE_ITAB), Optional=true, Direction=(SAP.Connector.RFCINOUT.INOUT))] ref BAPIRLCOESTable Release_Final, [System.Xml.Serialization.XmlArrayAttribute("RETURN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [SAP.Connector.RfcParameterAttribute(AbapName="RETURN", RfcType=(SAP.Connector.RFCTYPE.RFCTYPE_ITAB), Optional=true, Direction=(SAP.Connector.RFCINOUT.INOUT))] ref BAPIRETURN1Table Return) {
            // Only IN and INOUT parameters go in the argument array, in declaration order:
            // Entrysheet, Rel_Code, Release_Final, Return. Out parameters are not sent. The first
            // argument is the name of this very method.
            object[] results = this.SAPInvoke("Bapi_Entrysheet_Getrelinfo", new object[] {
                        Entrysheet,
                        Rel_Code,
                        Release_Final,
                        Return});
            // The results are read by position: the three OUT structures at indexes 0 to 2, in
            // declaration order, followed by the two INOUT tables. Reordering parameters without
            // changing these indexes makes the casts throw InvalidCastException, or silently mix
            // up the two BAPIRLCOES values.
            General_Release_Info = ((BAPIRLGNES)(results[0]));
            Release_Already_Posted = ((BAPIRLCOES)(results[1]));
            Release_Prerequisites = ((BAPIRLCOES)(results[2]));
            // Both ref tables are overwritten with the returned instances. A caller holding the
            // original table objects should read the ref arguments afterwards rather than keep
            // using its own references.
            Release_Final = ((BAPIRLCOESTable)(results[3]));
            Return = ((BAPIRETURN1Table)(results[4]));
        }
    }
}
