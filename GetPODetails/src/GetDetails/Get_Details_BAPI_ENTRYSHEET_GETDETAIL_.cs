/*
 * Binds the BAPI_ENTRYSHEET_GETDETAIL remote function to .NET through the SAP .NET Connector and
 * also exposes it as a SOAP document-style operation. Two record classes map fixed-width
 * structures for text lines and return messages by byte offset. The client class takes an entry
 * sheet number plus an optional flag and tables, hands them by position to the inherited
 * SAPInvoke, and copies the returned array back into its out and ref parameters. Its only state is
 * whatever the SAPClient base keeps from the constructor used.
 */
namespace GetDetails {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using SAP.Connector;
    using System;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    /// <summary>
    /// Record of 148 bytes in the first layout and 296 in the second. All four fields are CHAR, so
    /// each Length2 and Offset2 is exactly double its first-layout value, with no gaps.
    /// </summary>
    [System.SerializableAttribute()]
    [SAP.Connector.RfcStructureAttribute(AbapName="BAPIESSRTX", Length=148, Length2=296)]
    public class BAPIESSRTX : SAP.Connector.SAPStructure {
        
        /// <summary>
        /// Backing fields begin as null, and the setters accept strings of any length without
        /// trimming or padding.
        /// </summary>
        private string _Sheet_No;
        
        private string _Text_Id;
        
        private string _Format_Col;
        
        private string _Text_Line;

        /// <summary>
        /// Bytes 0 to 9; each following field starts where the previous one ends.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="SHEET_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=0, Offset2=0)]
        [System.Xml.Serialization.XmlElementAttribute("SHEET_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Sheet_No {
            get {
                return this._Sheet_No;
            }
            set {
                this._Sheet_No = value;
            }
        }
        
        /// <summary>
        /// Four characters at bytes 10 to 13.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="TEXT_ID", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=10, Offset2=20)]
        [System.Xml.Serialization.XmlElementAttribute("TEXT_ID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Text_Id {
            get {
                return this._Text_Id;
            }
            set {
                this._Text_Id = value;
            }
        }
        
        /// <summary>
        /// Two characters at bytes 14 and 15, ending where Text_Line starts.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="FORMAT_COL", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=14, Offset2=28)]
        [System.Xml.Serialization.XmlElementAttribute("FORMAT_COL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Format_Col {
            get {
                return this._Format_Col;
            }
            set {
                this._Format_Col = value;
            }
        }
        
        /// <summary>
        /// The last and widest field, bytes 16 to 147, so 16 + 132 gives the record Length of 148.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="TEXT_LINE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=132, Length2=264, Offset=16, Offset2=32)]
        [System.Xml.Serialization.XmlElementAttribute("TEXT_LINE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Text_Line {
            get {
                return this._Text_Line;
            }
            set {
                this._Text_Line = value;
            }
        }
    }
    
    /// <summary>
    /// Message record of 470 bytes (940 in the second layout), with all CHAR and NUM fields placed
    /// end to end and each Length2 double its Length.
    /// </summary>
    [System.SerializableAttribute()]
    [SAP.Connector.RfcStructureAttribute(AbapName="BAPIRETURN1", Length=470, Length2=940)]
    public class BAPIRETURN1 : SAP.Connector.SAPStructure {
        
        /// <summary>
        /// Ten backing fields, one per property, all strings, including the two NUM fields.
        /// </summary>
        private string _Type;
        
        private string _Id;
        
        private string _Number;
        
        private string _Message;
        
        private string _Log_No;
        
        private string _Log_Msg_No;
        
        private string _Message_V1;
        
        private string _Message_V2;
        
        private string _Message_V3;
        
        private string _Message_V4;

        /// <summary>
        /// A single character at byte 0, followed by Id (20 characters) and Number (3 digits).
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="TYPE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=0, Offset2=0)]
        [System.Xml.Serialization.XmlElementAttribute("TYPE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Type {
            get {
                return this._Type;
            }
            set {
                this._Type = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="ID", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=1, Offset2=2)]
        [System.Xml.Serialization.XmlElementAttribute("ID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Id {
            get {
                return this._Id;
            }
            set {
                this._Id = value;
            }
        }
        
        /// <summary>
        /// A three-digit NUM value stored as a string, at bytes 21 to 23.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="NUMBER", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=3, Length2=6, Offset=21, Offset2=42)]
        [System.Xml.Serialization.XmlElementAttribute("NUMBER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Number {
            get {
                return this._Number;
            }
            set {
                this._Number = value;
            }
        }
        
        /// <summary>
        /// Up to 220 characters at bytes 24 to 243, starting directly where Number ends (21 + 3).
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="MESSAGE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=220, Length2=440, Offset=24, Offset2=48)]
        [System.Xml.Serialization.XmlElementAttribute("MESSAGE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Message {
            get {
                return this._Message;
            }
            set {
                this._Message = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="LOG_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=244, Offset2=488)]
        [System.Xml.Serialization.XmlElementAttribute("LOG_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Log_No {
            get {
                return this._Log_No;
            }
            set {
                this._Log_No = value;
            }
        }
        
        /// <summary>
        /// Six-digit numeric text at bytes 264 to 269, right after the 20-byte Log_No that starts
        /// at 244.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="LOG_MSG_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=6, Length2=12, Offset=264, Offset2=528)]
        [System.Xml.Serialization.XmlElementAttribute("LOG_MSG_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Log_Msg_No {
            get {
                return this._Log_Msg_No;
            }
            set {
                this._Log_Msg_No = value;
            }
        }
        
        /// <summary>
        /// The first of four 50-byte slots, at offsets 270, 320, 370 and 420; the last ends at 470,
        /// the record Length.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="MESSAGE_V1", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=270, Offset2=540)]
        [System.Xml.Serialization.XmlElementAttribute("MESSAGE_V1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Message_V1 {
            get {
                return this._Message_V1;
            }
            set {
                this._Message_V1 = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="MESSAGE_V2", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=320, Offset2=640)]
        [System.Xml.Serialization.XmlElementAttribute("MESSAGE_V2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Message_V2 {
            get {
                return this._Message_V2;
            }
            set {
                this._Message_V2 = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="MESSAGE_V3", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=370, Offset2=740)]
        [System.Xml.Serialization.XmlElementAttribute("MESSAGE_V3", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Message_V3 {
            get {
                return this._Message_V3;
            }
            set {
                this._Message_V3 = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="MESSAGE_V4", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=420, Offset2=840)]
        [System.Xml.Serialization.XmlElementAttribute("MESSAGE_V4", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Message_V4 {
            get {
                return this._Message_V4;
            }
            set {
                this._Message_V4 = value;
            }
        }
    }
    
    /// <summary>
    /// Client proxy that inherits SAPInvoke from SAPClient. The binding attribute places its SOAP
    /// operation in the RFC functions namespace given there, with an empty binding name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Web.Services.WebServiceBindingAttribute(Name="", Namespace="urn:sap-com:document:sap:rfc:functions")]
    public class GetDetails : SAP.Connector.SAPClient {
        
        /// <summary>
        /// Supplies no connection string or container, leaving all setup to the base class default.
        /// </summary>
        public GetDetails() {
        }
        
        /// <summary>
        /// Passes the connection string unchanged to the SAPClient base constructor.
        /// </summary>
        public GetDetails(string connectionString) 
                : 
                base(connectionString) {
        }
        
        /// <summary>
        /// Hands a component container to the SAPClient base constructor instead of a connection
        /// string.
        /// </summary>
        public GetDetails(System.ComponentModel.IContainer container) 
                : 
                base(container) {
        }
        

        /// <summary>
        /// Calls BAPI_ENTRYSHEET_GETDETAIL. Only ENTRYSHEET, a CHAR of up to 10 characters, is
        /// required, and LONG_TEXTS is an optional one-character flag. ENTRYSHEET_HEADER is OUT
        /// only, while the six tables are INOUT, so each table variable is sent and then
        /// overwritten with the returned value. The SOAP request element is
        /// BAPI_ENTRYSHEET_GETDETAIL, and the response element is the same name with .Response
        /// appended.
        /// </summary>
        [SAP.Connector.RfcMethodAttribute(AbapName="BAPI_ENTRYSHEET_GETDETAIL")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BAPI_ENTRYSHEET_GETDETAIL", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="BAPI_ENTRYSHEET_GETDETAIL", ResponseElementName="BAPI_ENTRYSHEET_GETDETAIL.Response")]
        public virtual void Bapi_Entrysheet_Getdetail(
                [SAP.Connector.RfcParameterAttribute(AbapName="ENTRYSHEET", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=false, Direction=SAP.Connector.RFCINOUT.IN, Length=10, Length2=20)] 
                [System.Xml.Serialization.XmlElementAttribute("ENTRYSHEET", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Entrysheet, 
                [SAP.Connector.RfcParameterAttribute(AbapName="LONG_TEXTS", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Optional=true, Direction=SAP.Connector.RFCINOUT.IN, Length=1, Length2=2)] 
                [System.Xml.Serialization.XmlElementAttribute("LONG_TEXTS", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string Long_Texts, 
                [SAP.Connector.RfcParameterAttribute(AbapName="ENTRYSHEET_HEADER", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true, Direction=SAP.Connector.RFCINOUT.OUT)] 
                [System.Xml.Serialization.XmlElementAttribute("ENTRYSHEET_HEADER", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out BAPIESSR Entrysheet_Header, 
                [SAP.Connector.RfcParameterAttribute(AbapName="ENTRYSHEET_ACCOUNT_ASSIGNMENT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=SAP.Connector.RFCINOUT.INOUT)] 
                [System.Xml.Serialization.XmlArrayAttribute("ENTRYSHEET_ACCOUNT_ASSIGNMENT", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] 
                [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref BAPIESKNTable Entrysheet_Account_Assignment, 
                [SAP.Connector.RfcParameterAttribute(AbapName="ENTRYSHEET_HEADER_TEXT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=SAP.Connector.RFCINOUT.INOUT)] 
                [System.Xml.Serialization.XmlArrayAttribute("ENTRYSHEET_HEADER_TEXT", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] 
                [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref BAPIESSRTXTable Entrysheet_Header_Text, 
                [SAP.Connector.RfcParameterAttribute(AbapName="ENTRYSHEET_SERVICES", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=SAP.Connector.RFCINOUT.INOUT)] 
                [System.Xml.Serialization.XmlArrayAttribute("ENTRYSHEET_SERVICES", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] 
                [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref BAPIESLLTable Entrysheet_Services, 
                [SAP.Connector.RfcParameterAttribute(AbapName="ENTRYSHEET_SERVICES_TEXTS", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=SAP.Connector.RFCINOUT.INOUT)] 
                [System.Xml.Serialization.XmlArrayAttribute("ENTRYSHEET_SERVICES_TEXTS", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] 
                [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref BAPIESLLTXTable Entrysheet_Services_Texts, 
                [SAP.Connector.RfcParameterAttribute(AbapName="ENTRYSHEET_SRV_ACCASS_VALUES", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=SAP.Connector.RFCINOUT.INOUT)] 
                [System.Xml.Serialization.XmlArrayAttribute("ENTRYSHEET_SRV_ACCASS_VALUES", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] 
                [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref BAPIESKLTable Entrysheet_Srv_Accass_Values, 
                [SAP.Connector.RfcParameterAttribute(AbapName="RETURN", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=SAP.Connector.RFCINOUT.INOUT)] 
                [System.Xml.Serialization.XmlArrayAttribute("RETURN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] 
                [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref BAPIRETURN1Table Return) {
            // The argument array lists the two IN values and then the six INOUT tables in
            // declaration order. Entrysheet_Header is left out because it is OUT only, so the
            // array has 8 entries while the method has 9 parameters.
            object[] results = this.SAPInvoke("Bapi_Entrysheet_Getdetail", new object[] {
                        Entrysheet,
                        Long_Texts,
                        Entrysheet_Account_Assignment,
                        Entrysheet_Header_Text,
                        Entrysheet_Services,
                        Entrysheet_Services_Texts,
                        Entrysheet_Srv_Accass_Values,
                        Return});
            // The results array holds only the OUT and INOUT values, in declaration order: index 0
            // is the header, 1 to 5 are the data tables, and 6 is the return messages. A cast to a
            // wrong type throws InvalidCastException, so these indexes must follow any change to
            // the parameter list.
            Entrysheet_Header = ((BAPIESSR)(results[0]));
            Entrysheet_Account_Assignment = ((BAPIESKNTable)(results[1]));
            Entrysheet_Header_Text = ((BAPIESSRTXTable)(results[2]));
            Entrysheet_Services = ((BAPIESLLTable)(results[3]));
            Entrysheet_Services_Texts = ((BAPIESLLTXTable)(results[4]));
            Entrysheet_Srv_Accass_Values = ((BAPIESKLTable)(results[5]));
            // Return receives index 6, the seventh and final element, and its rows are the
            // BAPIRETURN1 records defined above.
            Return = ((BAPIRETURN1Table)(results[6]));
        }
    }
}
