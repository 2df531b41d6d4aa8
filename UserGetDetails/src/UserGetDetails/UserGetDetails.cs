/*
 * Calls the remote function BAPI_USER_GET_DETAIL through a client class derived from SAPClient and
 * returns its outputs through out and ref parameters. The caller supplies a user name, an optional
 * cache flag and 23 table parameters that travel both ways. These go to SAPInvoke in one object
 * array, and the returned array is unpacked by position into ten export structures and the same 23
 * tables. The method also carries SOAP and XML serialization attributes, so its parameter names,
 * order and element names define both the RFC call and a web-service message shape. The request
 * and result array positions must stay in step with the parameter list.
 */
using System;
using System.Web.Services;
using System.ComponentModel;
using System.Xml.Serialization;
using SAP.Connector;

namespace UserGetDetails {
    /// <summary>
    /// The binding's namespace matches the RequestNamespace and ResponseNamespace on the method
    /// below, so the request and response elements share one XML namespace.
    /// </summary>
    [System.Serializable]
    [System.Web.Services.WebServiceBindingAttribute(Name="", Namespace="urn:sap-com:document:sap:rfc:functions")]
    public class UserGetDetails : SAPClient {
        /// <summary>
        /// Passes nothing to SAPClient, so this class supplies no connection details itself; the
        /// other two constructors forward theirs to the base class.
        /// </summary>
        public UserGetDetails() {
        }
        
        /// <summary>
        /// Forwards the connection string unchanged to the SAPClient constructor; this class
        /// neither parses nor validates it.
        /// </summary>
        public UserGetDetails(string connectionString) : 
                base(connectionString) {
        }
        
        /// <summary>
        /// Forwards the System.ComponentModel container to the base constructor; nothing else is
        /// done with it here.
        /// </summary>
        public UserGetDetails(System.ComponentModel.IContainer container) : 
                base(container) {
        }
        
        /// <summary>
        /// The call has two import strings: Username is required (12 characters, 24 bytes in the
        /// second layout), and Cache_Results is an optional one-character value. The ten out
        /// structures are marked EXPORT and are only read from the results, never sent. The 23 ref
        /// tables are marked BOTH: their current values go into the request and are then replaced
        /// by the returned ones. Among the tables only RETURN has Optional=false. For XML, each
        /// table is an element named after its ABAP name, with one item element per row.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BAPI_USER_GET_DETAIL", RequestNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="BAPI_USER_GET_DETAIL", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", ResponseElementName="BAPI_USER_GET_DETAIL.Response")]
        [ RfcMethodAttribute(AbapName="BAPI_USER_GET_DETAIL")]
        public virtual void Bapi_User_Get_Detail([System.Xml.Serialization.XmlElementAttribute(IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "CACHE_RESULTS")] [RfcParameter(AbapName="CACHE_RESULTS", RfcType=RFCTYPE.RFCTYPE_CHAR, Optional=true, Direction=RFCINOUT.IMPORT, Length=1, Length2=2)] string Cache_Results, [System.Xml.Serialization.XmlElementAttribute(IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "USERNAME")] [RfcParameter(AbapName="USERNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Optional=false, Direction=RFCINOUT.IMPORT, Length=12, Length2=24)] string Username, [System.Xml.Serialization.XmlElementAttribute(IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "ADDRESS")] [RfcParameter(AbapName="ADDRESS", RfcType=RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=RFCINOUT.EXPORT)] out BAPIADDR3 Address, [System.Xml.Serialization.XmlElementAttribute(IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "ALIAS")] [RfcParameter(AbapName="ALIAS", RfcType=RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=RFCINOUT.EXPORT)] out BAPIALIAS Alias, [System.Xml.Serialization.XmlElementAttribute(IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "COMPANY")] [RfcParameter(AbapName="COMPANY", RfcType=RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=RFCINOUT.EXPORT)] out BAPIUSCOMP Company, [System.Xml.Serialization.XmlElementAttribute(IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "DEFAULTS")] [RfcParameter(AbapName="DEFAULTS", RfcType=RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=RFCINOUT.EXPORT)] out BAPIDEFAUL Defaults, [System.Xml.Serialization.XmlElementAttribute(IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "ISLOCKED")] [RfcParameter(AbapName="ISLOCKED", RfcType=RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=RFCINOUT.EXPORT)] out BAPISLOCKD Islocked, [System.Xml.Serialization.XmlElementAttribute(IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "LASTMODIFIED")] [RfcParameter(AbapName="LASTMODIFIED", RfcType=RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=RFCINOUT.EXPORT)] out BAPIMODDAT Lastmodified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "LOGONDATA")] [RfcParameter(AbapName="LOGONDATA", RfcType=RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=RFCINOUT.EXPORT)] out BAPILOGOND Logondata, [System.Xml.Serialization.XmlElementAttribute(IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "REF_USER")] [RfcParameter(AbapName="REF_USER", RfcType=RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=RFCINOUT.EXPORT)] out BAPIREFUS Ref_User, [System.Xml.Serialization.XmlElementAttribute(IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "SNC")] [RfcParameter(AbapName="SNC", RfcType=RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=RFCINOUT.EXPORT)] out BAPISNCU Snc, [System.Xml.Serialization.XmlElementAttribute(IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified, ElementName = "UCLASS")] [RfcParameter(AbapName="UCLASS", RfcType=RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=RFCINOUT.EXPORT)] out BAPIUCLASS Uclass, [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="ACTIVITYGROUPS")]
            [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="item")]
            [RfcParameter(AbapName="ACTIVITYGROUPS", RfcType=RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=RFCINOUT.BOTH)] ref BAPIAGRTable Activitygroups, [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="ADDCOMREM")]
            [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="item")]
            [RfcParameter(AbapName="ADDCOMREM", RfcType=RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=RFCINOUT.BOTH)] ref BAPICOMREMTable Addcomrem, [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="ADDFAX")]
            [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="item")]
            [RfcParameter(AbapName="ADDFAX", RfcType=RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=RFCINOUT.BOTH)] ref BAPIADFAXTable Addfax, [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="ADDPAG")]
            [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="item")]
            [RfcParameter(AbapName="ADDPAG", RfcType=RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=RFCINOUT.BOTH)] ref BAPIADPAGTable Addpag, [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="ADDPRT")]
            [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="item")]
            [RfcParameter(AbapName="ADDPRT", RfcType=RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=RFCINOUT.BOTH)] ref BAPIADPRTTable Addprt, [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="ADDRFC")]
            [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="item")]
            [RfcParameter(AbapName="ADDRFC", RfcType=RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=RFCINOUT.BOTH)] ref BAPIADRFCTable Addrfc, [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="ADDRML")]
            [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="item")]
            [RfcParameter(AbapName="ADDRML", RfcType=RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=RFCINOUT.BOTH)] ref BAPIADRMLTable Addrml, [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="ADDSMTP")]
            [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="item")]
            [RfcParameter(AbapName="ADDSMTP", RfcType=RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=RFCINOUT.BOTH)] ref BAPIADSMTPTable Addsmtp, [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="ADDSSF")]
            [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="item")]
            [RfcParameter(AbapName="ADDSSF", RfcType=RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=RFCINOUT.BOTH)] ref BAPIADSSFTable Addssf, [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="ADDTEL")]
            [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="item")]
            [RfcParameter(AbapName="ADDTEL", RfcType=RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=RFCINOUT.BOTH)] ref BAPIADTELTable Addtel, [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="ADDTLX")]
            [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="item")]
            [RfcParameter(AbapName="ADDTLX", RfcType=RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=RFCINOUT.BOTH)] ref BAPIADTLXTable Addtlx, [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="ADDTTX")]
            [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="item")]
            [RfcParameter(AbapName="ADDTTX", RfcType=RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=RFCINOUT.BOTH)] ref BAPIADTTXTable Addttx, [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="ADDURI")]
            [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="item")]
            [RfcParameter(AbapName="ADDURI", RfcType=RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=RFCINOUT.BOTH)] ref BAPIADURITable Adduri, [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="ADDX400")]
            [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="item")]
            [RfcParameter(AbapName="ADDX400", RfcType=RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=RFCINOUT.BOTH)] ref BAPIADX400Table Addx400, [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="EXTIDHEAD")]
            [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="item")]
            [RfcParameter(AbapName="EXTIDHEAD", RfcType=RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=RFCINOUT.BOTH)] ref BAPIUSEXTIDHEADTable Extidhead, [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="EXTIDPART")]
            [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="item")]
            [RfcParameter(AbapName="EXTIDPART", RfcType=RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=RFCINOUT.BOTH)] ref BAPIUSEXTIDPARTTable Extidpart, [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="GROUPS")]
            [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="item")]
            [RfcParameter(AbapName="GROUPS", RfcType=RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=RFCINOUT.BOTH)] ref BAPIGROUPSTable Groups, [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="PARAMETER")]
            [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="item")]
            [RfcParameter(AbapName="PARAMETER", RfcType=RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=RFCINOUT.BOTH)] ref BAPIPARAMTable Parameter, [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="PARAMETER1")]
            [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="item")]
            [RfcParameter(AbapName="PARAMETER1", RfcType=RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=RFCINOUT.BOTH)] ref BAPIPARAM1Table Parameter1, [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="PROFILES")]
            [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="item")]
            [RfcParameter(AbapName="PROFILES", RfcType=RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=RFCINOUT.BOTH)] ref BAPIPROFTable Profiles, [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="RETURN")]
            [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="item")]
            [RfcParameter(AbapName="RETURN", RfcType=RFCTYPE.RFCTYPE_ITAB, Optional=false, Direction=RFCINOUT.BOTH)] ref BAPIRET2Table Return, [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="SYSTEMS")]
            [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="item")]
            [RfcParameter(AbapName="SYSTEMS", RfcType=RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=RFCINOUT.BOTH)] ref BAPIRCVSYSTable Systems, [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="UCLASSSYS")]
            [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, ElementName="item")]
            [RfcParameter(AbapName="UCLASSSYS", RfcType=RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=RFCINOUT.BOTH)] ref BAPIUCLASSSYSTable Uclasssys) {
            // The request array holds 25 entries: the two imports first, then the 23 tables in
            // declared order, from Activitygroups at index 2 to Uclasssys at index 24. The out
            // structures are left out because C# gives them no value to send. The first argument
            // is this method's C# name, not the ABAP name given in RfcMethodAttribute.
            object[] results = this.SAPInvoke("Bapi_User_Get_Detail", new object[] {
                        Cache_Results,
                        Username,
                        Activitygroups,
                        Addcomrem,
                        Addfax,
                        Addpag,
                        Addprt,
                        Addrfc,
                        Addrml,
                        Addsmtp,
                        Addssf,
                        Addtel,
                        Addtlx,
                        Addttx,
                        Adduri,
                        Addx400,
                        Extidhead,
                        Extidpart,
                        Groups,
                        Parameter,
                        Parameter1,
                        Profiles,
                        Return,
                        Systems,
                        Uclasssys});
            // Unpacking is positional. results[0] to results[9] are the ten export structures in
            // declared order, and each cast throws InvalidCastException if its entry has another
            // type. Within each group, parameters run in alphabetical order of their ABAP names,
            // and the array positions follow that order. Every out parameter must be assigned
            // before a normal return, which these ten lines do.
            Address = ((BAPIADDR3)(results[0]));
            Alias = ((BAPIALIAS)(results[1]));
            Company = ((BAPIUSCOMP)(results[2]));
            Defaults = ((BAPIDEFAUL)(results[3]));
            Islocked = ((BAPISLOCKD)(results[4]));
            Lastmodified = ((BAPIMODDAT)(results[5]));
            // Logondata at index 6 and Ref_User at index 7 keep the alphabetical order of
            // LOGONDATA and REF_USER.
            Logondata = ((BAPILOGOND)(results[6]));
            Ref_User = ((BAPIREFUS)(results[7]));
            Snc = ((BAPISNCU)(results[8]));
            // Uclass at index 9 is the last export structure, and the tables begin right after it.
            Uclass = ((BAPIUCLASS)(results[9]));
            // A table at request index i comes back at result index i + 8: Activitygroups was
            // request entry 2 and returns at 10. The caller's variable now refers to the object
            // from results[10], which need not be the object passed in.
            Activitygroups = ((BAPIAGRTable)(results[10]));
            Addcomrem = ((BAPICOMREMTable)(results[11]));
            Addfax = ((BAPIADFAXTable)(results[12]));
            Addpag = ((BAPIADPAGTable)(results[13]));
            Addprt = ((BAPIADPRTTable)(results[14]));
            Addrfc = ((BAPIADRFCTable)(results[15]));
            Addrml = ((BAPIADRMLTable)(results[16]));
            Addsmtp = ((BAPIADSMTPTable)(results[17]));
            // Addssf was request entry 10 and returns at 18, the same shift of eight.
            Addssf = ((BAPIADSSFTable)(results[18]));
            Addtel = ((BAPIADTELTable)(results[19]));
            Addtlx = ((BAPIADTLXTable)(results[20]));
            Addttx = ((BAPIADTTXTable)(results[21]));
            Adduri = ((BAPIADURITable)(results[22]));
            Addx400 = ((BAPIADX400Table)(results[23]));
            // Extidhead and Extidpart were request entries 16 and 17 and return at 24 and 25.
            Extidhead = ((BAPIUSEXTIDHEADTable)(results[24]));
            Extidpart = ((BAPIUSEXTIDPARTTable)(results[25]));
            Groups = ((BAPIGROUPSTable)(results[26]));
            Parameter = ((BAPIPARAMTable)(results[27]));
            Parameter1 = ((BAPIPARAM1Table)(results[28]));
            Profiles = ((BAPIPROFTable)(results[29]));
            // Return was request entry 22 and returns at 30. It is the only table declared with
            // Optional=false.
            Return = ((BAPIRET2Table)(results[30]));
            Systems = ((BAPIRCVSYSTable)(results[31]));
            // Index 32 is the last one, since 10 structures plus 23 tables make 33 entries. If the
            // array were shorter, an IndexOutOfRangeException would be thrown after the earlier
            // out and ref variables had already been written, because writes through out and ref
            // reach the caller's variables immediately.
            Uclasssys = ((BAPIUCLASSSYSTable)(results[32]));
        }
    }
}
