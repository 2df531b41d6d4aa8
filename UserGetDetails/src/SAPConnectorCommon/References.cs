/*
 * Declares two fixed-layout character records and a client proxy for the remote function
 * RHF4_RFC_FIELD_VALUE_REQUEST. One record type is the row type of the INTERFACE table sent with
 * the call, and the other is the row type of the RETURN_TAB table filled by the call. Each record
 * is a set of string properties over private backing fields. Their RfcField attributes give each
 * field's position and width in characters (Length, Offset) and in doubled units (Length2,
 * Offset2), and their XmlElement attributes name the matching XML element. The proxy method packs
 * its twenty arguments into an object array in signature order, hands them to SAPInvoke, and
 * writes the first two results back into the two ref table arguments.
 */
namespace SAPConnectorCommon
{
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;
using SAP.Connector;
    /// <summary>
    /// Input-help interface record: 387 characters single-byte, 774 doubled. Offset2 is always 2 *
    /// Offset because every field is character data. TOPSHLPFLD ends it at 357 + 30 = 387.
    /// </summary>
    [RfcStructureAttribute(AbapName="DDSHIFACE", Length = 387, Length2 = 774)]
    [Serializable()]
    public class DDSHIFACE : SAPStructure {
        
        /// <summary>
        /// Every backing field in this record starts as null and is changed only through its
        /// property setter, so an unset field stays null until something assigns it.
        /// </summary>
        private string _SHLPFIELD;
        
        private string _VALTABNAME;
        
        private string _VALFIELD;
        
        private string _VALUE;
        
        private string _INTERNAL;
        
        private string _DISPFIELD;
        
        private string _F4FIELD;
        
        private string _TOPSHLPNAM;
        
        private string _TOPSHLPFLD;
        
        /// <summary>
        /// SHLPFIELD covers characters 0 to 29. Its doubled position is 0 to 59, so the next
        /// field's Offset2 of 60 follows directly.
        /// </summary>
        [RfcField(AbapName="SHLPFIELD", RfcType=RFCTYPE.RFCTYPE_CHAR, Length = 30, Length2 = 60, Offset = 0, Offset2 = 0)]
        [XmlElementAttribute("SHLPFIELD", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SHLPFIELD {
            get {
                // Returns the stored reference as it is, with no trimming or padding, so a field
                // that was never set comes back as null.
                return this._SHLPFIELD;
            }
            set {
                // Stores the value without checking it against the 30-character Length declared on
                // the attribute. Any width handling happens outside this setter.
                this._SHLPFIELD = value;
            }
        }
        
        /// <summary>
        /// Starts where SHLPFIELD ends (0 + 30 = 30). Offset2 is 60 because the doubled width of
        /// the field before it is 60.
        /// </summary>
        [RfcField(AbapName="VALTABNAME", RfcType=RFCTYPE.RFCTYPE_CHAR,  Length = 30, Length2 = 60, Offset = 30, Offset2 = 60)]
        [XmlElementAttribute("VALTABNAME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string VALTABNAME {
            get {
                return this._VALTABNAME;
            }
            set {
                this._VALTABNAME = value;
            }
        }
        
        /// <summary>
        /// VALFIELD and VALUE are the wide fields at 132 characters each, so VALUE starts at 60 +
        /// 132 = 192.
        /// </summary>
        [RfcField(AbapName="VALFIELD", RfcType=RFCTYPE.RFCTYPE_CHAR,  Length = 132, Length2 = 264, Offset = 60, Offset2 = 120)]
        [XmlElementAttribute("VALFIELD", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string VALFIELD {
            // Like the other getters, this returns whatever was last assigned, including null.
            get {
                return this._VALFIELD;
            }
            set {
                this._VALFIELD = value;
            }
        }
        
        /// <summary>
        /// VALUE covers characters 192 to 323 (192 + 132 = 324), which is why the first flag,
        /// INTERNAL, sits at 324. The doubled start is 2 × 192 = 384.
        /// </summary>
        [RfcField(AbapName="VALUE", RfcType=RFCTYPE.RFCTYPE_CHAR,  Length = 132, Length2 = 264, Offset = 192, Offset2 = 384)]
        [XmlElementAttribute("VALUE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string VALUE {
            get {
                return this._VALUE;
            }
            set {
                this._VALUE = value;
            }
        }
        
        /// <summary>
        /// INTERNAL, DISPFIELD and F4FIELD are single-character flags packed at 324, 325 and 326.
        /// </summary>
        [RfcField(AbapName="INTERNAL", RfcType=RFCTYPE.RFCTYPE_CHAR,  Length = 1, Length2 = 2, Offset = 324, Offset2 = 648)]
        [XmlElementAttribute("INTERNAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string INTERNAL {
            // A one-character flag held as a string, so the property itself does not restrict it
            // to a single character.
            get {
                return this._INTERNAL;
            }
            set {
                this._INTERNAL = value;
            }
        }
        
        /// <summary>
        /// Doubled offset 650 is 648 + 2, the doubled width of INTERNAL.
        /// </summary>
        [RfcField(AbapName="DISPFIELD", RfcType=RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 325, Offset2 = 650)]
        [XmlElementAttribute("DISPFIELD", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DISPFIELD {
            get {
                return this._DISPFIELD;
            }
            set {
                this._DISPFIELD = value;
            }
        }
        
        /// <summary>
        /// The last of the three flags. It ends at 327, where TOPSHLPNAM begins.
        /// </summary>
        [RfcField(AbapName="F4FIELD", RfcType=RFCTYPE.RFCTYPE_CHAR,  Length = 1, Length2 = 2, Offset = 326, Offset2 = 652)]
        [XmlElementAttribute("F4FIELD", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string F4FIELD {
            get {
                return this._F4FIELD;
            }
            set {
                this._F4FIELD = value;
            }
        }
        
        /// <summary>
        /// The doubled start is 652 + 2 = 654, right after F4FIELD's two doubled units.
        /// </summary>
        [RfcField(AbapName="TOPSHLPNAM", RfcType=RFCTYPE.RFCTYPE_CHAR, Length = 30, Length2 = 60, Offset = 327, Offset2 = 654)]
        [XmlElementAttribute("TOPSHLPNAM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TOPSHLPNAM {
            get {
                return this._TOPSHLPNAM;
            }
            set {
                this._TOPSHLPNAM = value;
            }
        }
        
        /// <summary>
        /// The doubled start is 654 + 60 = 714, and 714 + 60 = 774, which equals the structure's
        /// Length2.
        /// </summary>
        [RfcField(AbapName="TOPSHLPFLD", RfcType=RFCTYPE.RFCTYPE_CHAR, Length = 30, Length2 = 60, Offset = 357, Offset2 = 714)]
        [XmlElementAttribute("TOPSHLPFLD", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TOPSHLPFLD {
            get {
                return this._TOPSHLPFLD;
            }
            set {
                this._TOPSHLPFLD = value;
            }
        }
    }
    
    /// <summary>
    /// Returned-value record: 328 characters or 656 bytes. RECORDPOS is held as 4 characters of
    /// text, not an int, so it starts at 60 and FIELDVAL starts at 64.
    /// </summary>
    [RfcStructureAttribute(AbapName="DDSHRETVAL", Length = 328, Length2 = 656)]
    [Serializable()]
    public class DDSHRETVAL : SAPStructure {
        
        /// <summary>
        /// These five backing fields follow the same pattern as the interface record: null until
        /// assigned, with no validation in the setters.
        /// </summary>
        private string _SHLPNAME;
        
        private string _FIELDNAME;
        
        private string _RECORDPOS;
        
        private string _FIELDVAL;
        
        private string _RETFIELD;
        
        /// <summary>
        /// The XmlElement and RfcField attributes appear in the opposite order from the other
        /// record. C# attribute order carries no meaning, so the layout is the same.
        /// </summary>
        [XmlElementAttribute("SHLPNAME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="SHLPNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length = 30, Length2 = 60, Offset = 0, Offset2 = 0)]
        public string SHLPNAME {
            get {
                return this._SHLPNAME;
            }
            set {
                this._SHLPNAME = value;
            }
        }
        
        /// <summary>
        /// Starts at 30, directly after SHLPNAME's 30 characters, and ends at 60, where RECORDPOS
        /// begins.
        /// </summary>
        [XmlElementAttribute("FIELDNAME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="FIELDNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length = 30, Length2 = 60, Offset = 30, Offset2 = 60)]
        public string FIELDNAME {
            get {
                return this._FIELDNAME;
            }
            set {
                this._FIELDNAME = value;
            }
        }
        
        /// <summary>
        /// The row position comes back as text and must be parsed by the caller if it is used as a
        /// number.
        /// </summary>
        [XmlElementAttribute("RECORDPOS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="RECORDPOS", RfcType=RFCTYPE.RFCTYPE_CHAR, Length = 4, Length2 = 8, Offset = 60, Offset2 = 120)]
        public string RECORDPOS {
            // Returns the raw text. An unset or blank position is passed through unchanged rather
            // than turned into a number.
            get {
                return this._RECORDPOS;
            }
            set {
                this._RECORDPOS = value;
            }
        }
        
        /// <summary>
        /// FIELDVAL covers characters 64 to 195 (64 + 132 = 196), which places RETFIELD at 196. The
        /// doubled start is 128, which is 120 + 8 after RECORDPOS's eight doubled units.
        /// </summary>
        [XmlElementAttribute("FIELDVAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="FIELDVAL", RfcType=RFCTYPE.RFCTYPE_CHAR, Length = 132, Length2 = 264, Offset = 64, Offset2 = 128)]
        public string FIELDVAL {
            get {
                return this._FIELDVAL;
            }
            set {
                this._FIELDVAL = value;
            }
        }
        
        /// <summary>
        /// This is the last field: 196 + 132 = 328, which matches the declared structure length.
        /// </summary>
        [XmlElementAttribute("RETFIELD", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="RETFIELD", RfcType=RFCTYPE.RFCTYPE_CHAR, Length = 132, Length2 = 264, Offset = 196, Offset2 = 392)]
        public string RETFIELD {
            // The getter hands back the stored string as it is.
            get {
                return this._RETFIELD;
            }
            set {
                this._RETFIELD = value;
            }
        }
    }
    
    /// <summary>
    /// Client proxy for RHF4_RFC_FIELD_VALUE_REQUEST. Every one of its parameters is marked
    /// non-optional.
    /// </summary>
    [WebServiceBindingAttribute(Name="", Namespace="urn:sap-com:document:sap:rfc:functions")]
    [Serializable()]
    public class F4Request : SAPClient {
        /// <summary>
        /// This constructor creates the proxy with no connection, so one has to be set up before
        /// the call.
        /// </summary>
        public F4Request() {
        }
        
        /// <param name='connectionString'>Connection string of the SAP system.</param>
        public F4Request(string connectionString) : 
                base(connectionString) {
        }
        
        /// <summary>
        /// Passes the container straight to the base constructor and adds nothing of its own.
        /// </summary>
        public F4Request(IContainer container) : 
                base(container) {
        }
        
        /// <summary>
        /// INTERFACE and RETURN_TAB are table parameters passed by ref. The back end reads
        /// INTERFACE and is expected to fill RETURN_TAB. STEPL is the only integer argument.
        /// </summary>
        [SoapDocumentMethodAttribute("http://www.sap.com/RHF4_RFC_FIELD_VALUE_REQUEST", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="RHF4_RFC_FIELD_VALUE_REQUEST", ResponseElementName="RHF4_RFC_FIELD_VALUE_REQUEST.Response")]
        [RfcMethodAttribute(AbapName="RHF4_RFC_FIELD_VALUE_REQUEST")]
        public void RHF4_RFC_FIELD_VALUE_REQUEST([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [RfcParameter(AbapName="CALLBACK_FORM", Direction=RFCINOUT.RFC_IMPORT, RfcType=RFCTYPE.RFCTYPE_CHAR, Optional = false, Length = 30, Length2 = 60 )] string CALLBACK_FORM, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [RfcParameter(AbapName="CALLBACK_PROGRAM", Direction=RFCINOUT.RFC_IMPORT, RfcType=RFCTYPE.RFCTYPE_CHAR, Optional = false, Length = 40, Length2 = 80 )] string CALLBACK_PROGRAM, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [RfcParameter(AbapName="CBK_OTYPE", Direction=RFCINOUT.RFC_IMPORT, RfcType=RFCTYPE.RFCTYPE_CHAR, Optional = false, Length = 2, Length2 = 4 )] string CBK_OTYPE, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [RfcParameter(AbapName="CBK_PLVAR", Direction=RFCINOUT.RFC_IMPORT, RfcType=RFCTYPE.RFCTYPE_CHAR, Optional = false, Length = 2, Length2 = 4 )] string CBK_PLVAR, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [RfcParameter(AbapName="CBK_TITLE", Direction=RFCINOUT.RFC_IMPORT, RfcType=RFCTYPE.RFCTYPE_CHAR, Optional = false, Length = 70, Length2 = 140 )] string CBK_TITLE, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [RfcParameter(AbapName="DISPLAY", Direction=RFCINOUT.RFC_IMPORT, RfcType=RFCTYPE.RFCTYPE_CHAR, Optional = false, Length = 1, Length2 = 2 )] string DISPLAY, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [RfcParameter(AbapName="DYNPNR", Direction=RFCINOUT.RFC_IMPORT, RfcType=RFCTYPE.RFCTYPE_CHAR, Optional = false, Length = 4, Length2 = 8 )] string DYNPNR, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [RfcParameter(AbapName="DYNPPROG", Direction=RFCINOUT.RFC_IMPORT, RfcType=RFCTYPE.RFCTYPE_CHAR, Optional = false, Length = 40, Length2 = 80 )] string DYNPPROG, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [RfcParameter(AbapName="DYNPROFIELD", Direction=RFCINOUT.RFC_IMPORT, RfcType=RFCTYPE.RFCTYPE_CHAR, Optional = false, Length = 132, Length2 = 264 )] string DYNPROFIELD, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [RfcParameter(AbapName="FIELDNAME", Direction=RFCINOUT.RFC_IMPORT, RfcType=RFCTYPE.RFCTYPE_CHAR, Optional = false, Length = 30, Length2 = 60 )] string FIELDNAME, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [XmlArrayAttribute("INTERFACE", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [RfcParameter(AbapName="INTERFACE", Direction=RFCINOUT.RFC_TABLES, RfcType=RFCTYPE.RFCTYPE_TABLE, Optional = false)] ref DDSHIFACETable INTERFACE, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [RfcParameter(AbapName="MULTIPLE_CHOICE", Direction=RFCINOUT.RFC_IMPORT, RfcType=RFCTYPE.RFCTYPE_CHAR, Optional = false, Length = 1, Length2 = 2 )] string MULTIPLE_CHOICE, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [RfcParameter(AbapName="RETURN_ALL_FIELDS", Direction=RFCINOUT.RFC_IMPORT, RfcType=RFCTYPE.RFCTYPE_CHAR, Optional = false, Length = 1, Length2 = 2 )] string RETURN_ALL_FIELDS, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [XmlArrayAttribute("RETURN_TAB", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [RfcParameter(AbapName="RETURN_TAB", Direction=RFCINOUT.RFC_TABLES, RfcType=RFCTYPE.RFCTYPE_TABLE, Optional = false)] ref DDSHRETVALTable RETURN_TAB, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [RfcParameter(AbapName="SEARCHHELP", Direction=RFCINOUT.RFC_IMPORT, RfcType=RFCTYPE.RFCTYPE_CHAR, Optional = false, Length = 30, Length2 = 60 )] string SEARCHHELP, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [RfcParameter(AbapName="SHLPPARAM", Direction=RFCINOUT.RFC_IMPORT, RfcType=RFCTYPE.RFCTYPE_CHAR, Optional = false, Length = 30, Length2 = 60 )] string SHLPPARAM, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [RfcParameter(AbapName="STEPL", Direction=RFCINOUT.RFC_IMPORT, RfcType=RFCTYPE.RFCTYPE_INT, Optional = false)] int STEPL, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [RfcParameter(AbapName="SUPPRESS_RECORDLIST", Direction=RFCINOUT.RFC_IMPORT, RfcType=RFCTYPE.RFCTYPE_CHAR, Optional = false, Length = 1, Length2 = 2 )] string SUPPRESS_RECORDLIST, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [RfcParameter(AbapName="TABNAME", Direction=RFCINOUT.RFC_IMPORT, RfcType=RFCTYPE.RFCTYPE_CHAR, Optional = false, Length = 30, Length2 = 60 )] string TABNAME, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [RfcParameter(AbapName="VALUE", Direction=RFCINOUT.RFC_IMPORT, RfcType=RFCTYPE.RFCTYPE_CHAR, Optional = false, Length = 255, Length2 = 510 )] string VALUE) {
            // The two table references are boxed into the argument array as they are when the call
            // starts. If SAPInvoke throws, the assignments below never run, so the caller's
            // INTERFACE and RETURN_TAB variables keep the references they held before the call.
            try {
                // The order of this array must match the parameter order of the method signature
                // exactly, because the values are sent by position. The returned results are
                // read back into the ref tables here.
                object[] results = this.SAPInvoke("RHF4_RFC_FIELD_VALUE_REQUEST", new object[] {
                            CALLBACK_FORM,
                            CALLBACK_PROGRAM,
                            CBK_OTYPE,
                            CBK_PLVAR,
                            CBK_TITLE,
                            DISPLAY,
                            DYNPNR,
                            DYNPPROG,
                            DYNPROFIELD,
                            FIELDNAME,
                            INTERFACE,
                            MULTIPLE_CHOICE,
                            RETURN_ALL_FIELDS,
                            RETURN_TAB,
                            SEARCHHELP,
                            SHLPPARAM,
                            STEPL,
                            SUPPRESS_RECORDLIST,
                            TABNAME,
                            VALUE});
                // Replaces the caller's INTERFACE variable with the first returned element, so the
                // caller may end up holding a different table object from the one it passed in. A
                // null result passes the cast and becomes null. An element of another type raises
                // InvalidCastException, which then goes through the rethrow below.
                INTERFACE = ((DDSHIFACETable)(results[0]));
                // Runs only after INTERFACE has already been reassigned. If results has fewer than
                // two elements, the IndexOutOfRangeException leaves INTERFACE updated but
                // RETURN_TAB unchanged. A second element that is not a DDSHRETVALTable fails the
                // cast the same way.
                RETURN_TAB = ((DDSHRETVALTable)(results[1]));
            }
            catch (Exception) {
                // Rethrowing with a bare throw keeps the original stack trace. Any connector or
                // back-end error reaches the caller unchanged.
                throw;
            }
        }
    }
}
