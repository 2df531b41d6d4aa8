/*
 * Maps the ABAP structure BAPIRET2 field by field onto a .NET class and exposes the remote
 * function BAPI_TRANSACTION_COMMIT through a client proxy. The proxy hands its single import value
 * to the inherited SAPInvoke call and casts the first returned element into a BAPIRET2, so the
 * structure's attribute layout must match what the remote side sends. Each BAPIRET2 property
 * carries both an RFC field mapping, with offsets for two byte layouts, and an XML element name,
 * so one instance serves both the RFC connector and XML serialization.
 */
namespace Commit {
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;
using SAP.Connector;
    /// <summary>
    /// Length is the total byte size when each character takes one byte, and Length2 the size when
    /// each takes two. The field offsets below add up to exactly these totals: for example, SYSTEM
    /// starts at 538 with length 10 and ends at 548, and in the second layout starts at 1068 with
    /// length 20 and ends at 1088. Changing any field's length means shifting every later offset
    /// and both totals.
    /// </summary>
    [RfcStructureAttribute(AbapName="BAPIRET2", Length = 548, Length2 = 1088)]
    [Serializable()]
    public class BAPIRET2 : SAPStructure {
        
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
        
        private string _Parameter;
        
        /// <summary>
        /// _Row is the only non-string field; it maps to a four-byte RFC integer, so it defaults to
        /// 0 rather than null when nothing is set.
        /// </summary>
        private int _Row;
        
        private string _Field;
        
        private string _System;
        
        /// <summary>
        /// The global:: prefix is needed because this class declares a property named System, which
        /// would otherwise hide the System namespace inside the class body.
        /// </summary>
        [XmlElementAttribute("TYPE", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="TYPE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 0, Offset2 = 0)]
        public string Type {
            get {
                return this._Type;
            }
            set {
                this._Type = value;
            }
        }
        
        [XmlElementAttribute("ID", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="ID", RfcType=RFCTYPE.RFCTYPE_CHAR, Length = 20, Length2 = 40, Offset = 1, Offset2 = 2)]
        public string Id {
            get {
                return this._Id;
            }
            set {
                this._Id = value;
            }
        }
        
        /// <summary>
        /// NUMBER and LOG_MSG_NO are numeric-text fields in RFC terms and are held as strings here,
        /// not as numbers.
        /// </summary>
        [XmlElementAttribute("NUMBER", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="NUMBER", RfcType=RFCTYPE.RFCTYPE_NUM, Length = 3, Length2 = 6, Offset = 21, Offset2 = 42)]
        public string Number {
            get {
                return this._Number;
            }
            set {
                this._Number = value;
            }
        }
        
        [XmlElementAttribute("MESSAGE", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="MESSAGE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length = 220, Length2 = 440, Offset = 24, Offset2 = 48)]
        public string Message {
            get {
                return this._Message;
            }
            set {
                this._Message = value;
            }
        }
        
        [XmlElementAttribute("LOG_NO", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="LOG_NO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length = 20, Length2 = 40, Offset = 244, Offset2 = 488)]
        public string Log_No {
            get {
                return this._Log_No;
            }
            set {
                this._Log_No = value;
            }
        }
        
        [XmlElementAttribute("LOG_MSG_NO", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="LOG_MSG_NO", RfcType=RFCTYPE.RFCTYPE_NUM, Length = 6, Length2 = 12, Offset = 264, Offset2 = 528)]
        public string Log_Msg_No {
            get {
                return this._Log_Msg_No;
            }
            set {
                this._Log_Msg_No = value;
            }
        }
        
        [XmlElementAttribute("MESSAGE_V1", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="MESSAGE_V1", RfcType=RFCTYPE.RFCTYPE_CHAR, Length = 50, Length2 = 100, Offset = 270, Offset2 = 540)]
        public string Message_V1 {
            get {
                return this._Message_V1;
            }
            set {
                this._Message_V1 = value;
            }
        }
        
        [XmlElementAttribute("MESSAGE_V2", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="MESSAGE_V2", RfcType=RFCTYPE.RFCTYPE_CHAR, Length = 50, Length2 = 100, Offset = 320, Offset2 = 640)]
        public string Message_V2 {
            get {
                return this._Message_V2;
            }
            set {
                this._Message_V2 = value;
            }
        }
        
        [XmlElementAttribute("MESSAGE_V3", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="MESSAGE_V3", RfcType=RFCTYPE.RFCTYPE_CHAR,Length = 50, Length2 = 100, Offset = 370, Offset2 = 740)]
        public string Message_V3 {
            get {
                return this._Message_V3;
            }
            set {
                this._Message_V3 = value;
            }
        }
        
        [XmlElementAttribute("MESSAGE_V4", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="MESSAGE_V4", RfcType=RFCTYPE.RFCTYPE_CHAR, Length = 50, Length2 = 100, Offset = 420, Offset2 = 840)]
        public string Message_V4 {
            get {
                return this._Message_V4;
            }
            set {
                this._Message_V4 = value;
            }
        }
        
        [XmlElementAttribute("PARAMETER", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="PARAMETER", RfcType=RFCTYPE.RFCTYPE_CHAR, Length = 32, Length2 = 64, Offset = 470, Offset2 = 940)]
        public string Parameter {
            get {
                return this._Parameter;
            }
            set {
                this._Parameter = value;
            }
        }
        
        /// <summary>
        /// ROW starts at 504 rather than at 502, where PARAMETER ends (470 + 32), leaving two
        /// unused bytes so the four-byte integer begins on a multiple of four. In the two-byte
        /// layout PARAMETER already ends at 1004 (940 + 64), so no gap appears there.
        /// </summary>
        [XmlElementAttribute("ROW", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="ROW", RfcType=RFCTYPE.RFCTYPE_INT, Length = 4, Length2 = 4, Offset = 504, Offset2 = 1004)]
        public int Row {
            get {
                return this._Row;
            }
            set {
                this._Row = value;
            }
        }
        
        [XmlElementAttribute("FIELD", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="FIELD", RfcType=RFCTYPE.RFCTYPE_CHAR, Length = 30, Length2 = 60, Offset = 508, Offset2 = 1008)]
        public string Field {
            get {
                return this._Field;
            }
            set {
                this._Field = value;
            }
        }
        
        [XmlElementAttribute("SYSTEM", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="SYSTEM", RfcType=RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 538, Offset2 = 1068)]
        public string System {
            get {
                return this._System;
            }
            set {
                this._System = value;
            }
        }
    }
    
    [WebServiceBindingAttribute(Name="", Namespace="urn:sap-com:document:sap:rfc:functions")]
    [Serializable()]
    public class Commit : SAPClient {
        
        /// <summary>
        /// The parameterless constructor passes nothing to the base class, so no connection string
        /// is set here.
        /// </summary>
        public Commit() {
        }
        
        /// <param name='connectionString'>Connection string of the SAP system.</param>
        public Commit(string connectionString) : 
                base(connectionString) {
        }
        
        /// <summary>
        /// Accepts a component container and passes it straight to the SAPClient base.
        /// </summary>
        public Commit(IContainer container) : 
                base(container) {
        }
        
        /// <summary>
        /// Both attribute sets name the same ABAP function. The SOAP attribute fixes the XML
        /// request and response element names, while RfcMethodAttribute ties the method to the
        /// remote function. WAIT is an optional one-character import, and RETURN is an optional
        /// structure export.
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/BAPI_TRANSACTION_COMMIT", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="BAPI_TRANSACTION_COMMIT", ResponseElementName="BAPI_TRANSACTION_COMMIT.Response")]
        [RfcMethodAttribute(AbapName="BAPI_TRANSACTION_COMMIT")]
        public virtual void Bapi_Transaction_Commit([XmlElementAttribute("WAIT", IsNullable=false,   Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]   [RfcParameter(AbapName="WAIT", Direction=RFCINOUT.RFC_IMPORT, RfcType=RFCTYPE.RFCTYPE_CHAR, Optional = true, Length = 1, Length2 = 2 )]   string Wait, [XmlElementAttribute("RETURN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [RfcParameter(AbapName="RETURN", Direction=RFCINOUT.RFC_EXPORT, RfcType=RFCTYPE.RFCTYPE_STRUCTURE, Optional = true)] out BAPIRET2 Return) {
            // The string passed to SAPInvoke matches this C# method's name rather than its ABAP
            // name, and the array carries the import parameters in order, which here is only Wait.
            object[] results = this.SAPInvoke("Bapi_Transaction_Commit", new object[] {Wait});
            // Export parameters come back in the results array in declaration order, so index 0 is
            // RETURN. The cast throws InvalidCastException if that element is not a BAPIRET2,
            // while a null element simply yields a null Return.
            Return = ((BAPIRET2)(results[0]));
        }
    }
}
