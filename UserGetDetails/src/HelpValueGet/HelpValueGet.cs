/*
 * Wraps one remote function call on an SAP system in a client proxy class, together with the
 * record classes whose fields mirror the flat layouts that call exchanges. A caller creates the
 * proxy, supplies scalar inputs and the table arguments, and calls Bapi_Helpvalues_Get. That
 * method packs the inputs into an array for the inherited SAPInvoke, then unpacks the returned
 * array into its out and ref parameters. Each record class is a set of string properties whose
 * attributes give the ABAP field name, RFC type, width and position, for the connector and the XML
 * serializer. The proxy declares no fields, so it keeps no state of its own between calls.
 */
namespace HelpValueGet {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    using SAP.Connector;
    
    
    /// <summary>
    /// The binding attribute fixes the XML namespace used for the request and response elements,
    /// and it matches the RequestNamespace and ResponseNamespace on the method below. Any
    /// connection state belongs to the SAPClient base class, because this class adds only
    /// constructors and one call method.
    /// </summary>
    [System.Web.Services.WebServiceBindingAttribute(Name="", Namespace="urn:sap-com:document:sap:rfc:functions")]
    [System.Serializable()]
    public class HelpValueGet : SAP.Connector.SAPClient {
        
        /// <summary>
        /// Adds nothing to the parameterless base constructor.
        /// </summary>
        public HelpValueGet() {
        }
        
        /// <summary>
        /// Hands the connection string unchanged to the SAPClient base constructor. This class
        /// neither parses nor checks it.
        /// </summary>
        public HelpValueGet(System.String connectionString) : 
                base(connectionString) {
        }
        
        /// <summary>
        /// Hands the component container to the base constructor and does no other work.
        /// </summary>
        public HelpValueGet(System.ComponentModel.IContainer container) : 
                base(container) {
        }
        
        /// <summary>
        /// The attributes map this method to the ABAP function BAPI_HELPVALUES_GET and each
        /// argument to an ABAP parameter with a direction, an RFC type and a width. METHOD and
        /// PARAMETER are the scalar inputs marked non-optional, and the DESCRIPTION_FOR_HELPVALUES,
        /// HELPVALUES and VALUES_FOR_FIELD tables are non-optional too. Declared character widths
        /// are 1 for DESCRIPTIONONLY, 30 for FIELD, 32 for METHOD, OBJNAME and PARAMETER, and 10
        /// for OBJTYPE. MAX_OF_ROWS is a value-type int, so some number is always passed even
        /// though it is marked optional. RETURN is the only OUT parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BAPI_HELPVALUES_GET", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="BAPI_HELPVALUES_GET", ResponseElementName="BAPI_HELPVALUES_GET.Response")]
        [SAP.Connector.RfcMethodAttribute(AbapName="BAPI_HELPVALUES_GET")]
        public virtual void Bapi_Helpvalues_Get([System.Xml.Serialization.XmlElementAttribute("DESCRIPTIONONLY", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [SAP.Connector.RfcParameterAttribute(AbapName="DESCRIPTIONONLY", Direction=SAP.Connector.RFCINOUT.IN, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Optional=true)] System.String Descriptiononly, [System.Xml.Serialization.XmlElementAttribute("EXPLICIT_SHLP", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [SAP.Connector.RfcParameterAttribute(AbapName="EXPLICIT_SHLP", Direction=SAP.Connector.RFCINOUT.IN, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true)] BAPISHLP Explicit_Shlp, [System.Xml.Serialization.XmlElementAttribute("FIELD", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [SAP.Connector.RfcParameterAttribute(AbapName="FIELD", Direction=SAP.Connector.RFCINOUT.IN, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=30, Length2=60, Optional=true)] System.String Field, [System.Xml.Serialization.XmlElementAttribute("MAX_OF_ROWS", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [SAP.Connector.RfcParameterAttribute(AbapName="MAX_OF_ROWS", Direction=SAP.Connector.RFCINOUT.IN, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Optional=true)] System.Int32 Max_Of_Rows, [System.Xml.Serialization.XmlElementAttribute("METHOD", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [SAP.Connector.RfcParameterAttribute(AbapName="METHOD", Direction=SAP.Connector.RFCINOUT.IN, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Optional=false)] System.String Method, [System.Xml.Serialization.XmlElementAttribute("OBJNAME", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [SAP.Connector.RfcParameterAttribute(AbapName="OBJNAME", Direction=SAP.Connector.RFCINOUT.IN, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Optional=true)] System.String Objname, [System.Xml.Serialization.XmlElementAttribute("OBJTYPE", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [SAP.Connector.RfcParameterAttribute(AbapName="OBJTYPE", Direction=SAP.Connector.RFCINOUT.IN, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Optional=true)] System.String Objtype, [System.Xml.Serialization.XmlElementAttribute("PARAMETER", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [SAP.Connector.RfcParameterAttribute(AbapName="PARAMETER", Direction=SAP.Connector.RFCINOUT.IN, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Optional=false)] System.String Parameter, [System.Xml.Serialization.XmlElementAttribute("RETURN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [SAP.Connector.RfcParameterAttribute(AbapName="RETURN", Direction=SAP.Connector.RFCINOUT.OUT, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_STRUCTURE, Optional=true)] out BAPIRETURN Return, [System.Xml.Serialization.XmlArrayAttribute("DESCRIPTION_FOR_HELPVALUES", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified), System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] [SAP.Connector.RfcParameterAttribute(AbapName="DESCRIPTION_FOR_HELPVALUES", Direction=SAP.Connector.RFCINOUT.INOUT, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=false)] ref BAPIF4ETable Description_For_Helpvalues, [System.Xml.Serialization.XmlArrayAttribute("HELPVALUES", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified), System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] [SAP.Connector.RfcParameterAttribute(AbapName="HELPVALUES", Direction=SAP.Connector.RFCINOUT.INOUT, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=false)] ref BAPIF4CTable Helpvalues, [System.Xml.Serialization.XmlArrayAttribute("SELECTION_FOR_HELPVALUES", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified), System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] [SAP.Connector.RfcParameterAttribute(AbapName="SELECTION_FOR_HELPVALUES", Direction=SAP.Connector.RFCINOUT.INOUT, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true)] ref BAPIF4BTable Selection_For_Helpvalues, [System.Xml.Serialization.XmlArrayAttribute("VALUES_FOR_FIELD", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified), System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] [SAP.Connector.RfcParameterAttribute(AbapName="VALUES_FOR_FIELD", Direction=SAP.Connector.RFCINOUT.INOUT, RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=false)] ref BAPIF4DTable Values_For_Field) {
            // The array holds the twelve IN and INOUT arguments in declaration order: eight
            // scalars and structures followed by four tables. Return is left out because it is
            // output only. The first argument is this method's own C# name, not the ABAP name
            // written in the attribute.
            object[] results = this.SAPInvoke("Bapi_Helpvalues_Get", new object[] {
                        Descriptiononly,
                        Explicit_Shlp,
                        Field,
                        Max_Of_Rows,
                        Method,
                        Objname,
                        Objtype,
                        Parameter,
                        Description_For_Helpvalues,
                        Helpvalues,
                        Selection_For_Helpvalues,
                        Values_For_Field});
            // The result array is read by position: index 0 is the single OUT parameter, and
            // indexes 1 to 4 are the four INOUT tables in declaration order. If parameters are
            // reordered or added without updating these indexes, a non-null element of a different
            // type reaches a cast and throws InvalidCastException.
            Return = ((BAPIRETURN)(results[0]));
            // Each ref table variable is overwritten with the returned object. After the call, the
            // caller's variables refer to what the invoke returned, whether or not that is the
            // instance passed in.
            Description_For_Helpvalues = ((BAPIF4ETable)(results[1]));
            Helpvalues = ((BAPIF4CTable)(results[2]));
            Selection_For_Helpvalues = ((BAPIF4BTable)(results[3]));
            Values_For_Field = ((BAPIF4DTable)(results[4]));
        }
    }

    /// <summary>
    /// Flat 147-character record sent as the optional EXPLICIT_SHLP input. Field offsets are
    /// cumulative: SHLPNAME takes 30 characters at 0, SHLPTYPE takes 2 at 30, TITLE takes 60 at 32
    /// and REPTEXT takes 55 at 92, and 92 plus 55 gives the declared 147. Every second length and
    /// offset is exactly double the first, giving 294 in total. Widening a field means shifting
    /// every later offset and both totals.
    /// </summary>
    [System.SerializableAttribute()]
    [SAP.Connector.RfcStructureAttribute(AbapName="BAPISHLP", Length=147, Length2=294)]
    public class BAPISHLP : SAP.Connector.SAPStructure {
        
        /// <summary>
        /// Backing fields store plain strings with no length check. Widths exist only in the
        /// attributes, so nothing in this class stops a value longer than its declared field.
        /// </summary>
        private string _Shlpname;
        
        private string _Shlptype;
        
        private string _Title;
        
        private string _Reptext;
        
        /// <summary>
        /// Every property starts as null until set.
        /// </summary>
        public BAPISHLP() {
        }
        
        /// <summary>
        /// First field, 30 characters starting at offset 0, so the next field begins at 30.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SHLPNAME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="SHLPNAME", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=30, Length2=60, Offset=0, Offset2=0)]
        public string Shlpname {
            get {
                return this._Shlpname;
            }
            set {
                this._Shlpname = value;
            }
        }
        
        /// <summary>
        /// Two characters at 30 end at 31, which is why TITLE starts at 32.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SHLPTYPE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="SHLPTYPE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=30, Offset2=60)]
        public string Shlptype {
            get {
                return this._Shlptype;
            }
            set {
                this._Shlptype = value;
            }
        }
        
        /// <summary>
        /// Sixty characters from 32 end at 91, so REPTEXT starts at 92.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("TITLE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="TITLE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=60, Length2=120, Offset=32, Offset2=64)]
        public string Title {
            get {
                return this._Title;
            }
            set {
                this._Title = value;
            }
        }
        
        /// <summary>
        /// Last field: 92 plus 55 equals 147, the record length. A field appended after it would
        /// need the RfcStructure lengths raised to match.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("REPTEXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="REPTEXT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=55, Length2=110, Offset=92, Offset2=184)]
        public string Reptext {
            get {
                return this._Reptext;
            }
            set {
                this._Reptext = value;
            }
        }
    }
}
namespace HelpValueGet
{
    /// <summary>
    /// Record with one 255-character field that fills its whole declared length. Its first and
    /// second lengths follow the same doubling as the other records (255 and 510).
    /// </summary>
    [System.SerializableAttribute()]
    [SAP.Connector.RfcStructureAttribute(AbapName="BAPIF4C", Length=255, Length2=510)]
    public class BAPIF4C : SAP.Connector.SAPStructure
    {
        
        /// <summary>
        /// Holds the whole record's text, so reading a row means reading this one property.
        /// </summary>
        private string _Helpvalues;
        
        /// <summary>
        /// The only property stays null until set.
        /// </summary>
        public BAPIF4C()
        {
        }
        
        /// <summary>
        /// Offset 0 plus width 255 equals the record length, so no other field can be added without
        /// changing the RfcStructure lengths.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("HELPVALUES", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="HELPVALUES", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=255, Length2=510, Offset=0, Offset2=0)]
        public string Helpvalues
        {
            get
            {
                return this._Helpvalues;
            }
            set
            {
                this._Helpvalues = value;
            }
        }
    }

    /// <summary>
    /// Same shape as BAPIF4C, one 255-character field at offset 0, but the field is named VALUES.
    /// Keeping the two classes separate keeps their ABAP names and XML element names apart.
    /// </summary>
    [System.SerializableAttribute()]
    [SAP.Connector.RfcStructureAttribute(AbapName="BAPIF4D", Length=255, Length2=510)]
    public class BAPIF4D : SAP.Connector.SAPStructure
    {
        
        /// <summary>
        /// Backing store for the record's single field, with no length check.
        /// </summary>
        private string _Values;
        
        /// <summary>
        /// Leaves Values null until set.
        /// </summary>
        public BAPIF4D()
        {
        }
        
        /// <summary>
        /// Spans the whole record: 0 plus 255 equals the declared 255.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("VALUES", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="VALUES", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=255, Length2=510, Offset=0, Offset2=0)]
        public string Values
        {
            get
            {
                return this._Values;
            }
            set
            {
                this._Values = value;
            }
        }
    }

    /// <summary>
    /// Twelve-field record of 292 characters. Offsets add up field by field: TABNAME 30 at 0,
    /// FIELDNAME 30 at 30, LANGU 1 at 60, POSITION 4 at 61, OFFSET 6 at 65, LENG 6 at 71, FIELDTEXT
    /// 60 at 77, REPTEXT 55 at 137, SCRTEXT_S 10 at 192, SCRTEXT_M 20 at 202, SCRTEXT_L 40 at 222
    /// and SHLPNAME 30 at 262, ending at 292. Second offsets are double, up to 584.
    /// </summary>
    [System.SerializableAttribute()]
    [SAP.Connector.RfcStructureAttribute(AbapName="BAPIF4E", Length=292, Length2=584)]
    public class BAPIF4E : SAP.Connector.SAPStructure
    {
        
        private string _Tabname;
        
        private string _Fieldname;
        
        private string _Langu;
        
        /// <summary>
        /// POSITION, OFFSET and LENG are declared as RFCTYPE_NUM but stored as strings. This class
        /// does no numeric conversion, so callers parse or format them themselves.
        /// </summary>
        private string _Position;
        
        private string _Offset;
        
        private string _Leng;
        
        private string _Fieldtext;
        
        private string _Reptext;
        
        private string _Scrtext_S;
        
        private string _Scrtext_M;
        
        private string _Scrtext_L;
        
        private string _Shlpname;
        
        /// <summary>
        /// All twelve properties start null.
        /// </summary>
        public BAPIF4E()
        {
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TABNAME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="TABNAME", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=30, Length2=60, Offset=0, Offset2=0)]
        public string Tabname
        {
            get
            {
                return this._Tabname;
            }
            set
            {
                this._Tabname = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FIELDNAME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="FIELDNAME", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=30, Length2=60, Offset=30, Offset2=60)]
        public string Fieldname
        {
            get
            {
                return this._Fieldname;
            }
            set
            {
                this._Fieldname = value;
            }
        }
        
        /// <summary>
        /// One-character field at 60, so POSITION starts at 61.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("LANGU", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="LANGU", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=60, Offset2=120)]
        public string Langu
        {
            get
            {
                return this._Langu;
            }
            set
            {
                this._Langu = value;
            }
        }
        
        /// <summary>
        /// Numeric field of 4 positions at 61, ending at 64. The property type is string, not int.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("POSITION", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="POSITION", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=4, Length2=8, Offset=61, Offset2=122)]
        public string Position
        {
            get
            {
                return this._Position;
            }
            set
            {
                this._Position = value;
            }
        }
        
        /// <summary>
        /// Numeric field of 6 positions at 65, so LENG begins at 71. This property shares its name
        /// with the attribute parameter Offset but is an ordinary record field.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("OFFSET", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="OFFSET", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=6, Length2=12, Offset=65, Offset2=130)]
        public string Offset
        {
            get
            {
                return this._Offset;
            }
            set
            {
                this._Offset = value;
            }
        }
        
        /// <summary>
        /// Numeric field of 6 positions at 71, so FIELDTEXT begins at 77.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("LENG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="LENG", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=6, Length2=12, Offset=71, Offset2=142)]
        public string Leng
        {
            get
            {
                return this._Leng;
            }
            set
            {
                this._Leng = value;
            }
        }
        
        /// <summary>
        /// Sixty characters from 77 end at 136, so REPTEXT begins at 137.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("FIELDTEXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="FIELDTEXT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=60, Length2=120, Offset=77, Offset2=154)]
        public string Fieldtext
        {
            get
            {
                return this._Fieldtext;
            }
            set
            {
                this._Fieldtext = value;
            }
        }
        
        /// <summary>
        /// Fifty-five characters from 137 end at 191, so SCRTEXT_S begins at 192.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("REPTEXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="REPTEXT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=55, Length2=110, Offset=137, Offset2=274)]
        public string Reptext
        {
            get
            {
                return this._Reptext;
            }
            set
            {
                this._Reptext = value;
            }
        }
        
        /// <summary>
        /// Ten characters at 192, so SCRTEXT_M starts at 202.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SCRTEXT_S", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="SCRTEXT_S", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=192, Offset2=384)]
        public string Scrtext_S
        {
            get
            {
                return this._Scrtext_S;
            }
            set
            {
                this._Scrtext_S = value;
            }
        }
        
        /// <summary>
        /// Twenty characters at 202, so SCRTEXT_L starts at 222.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SCRTEXT_M", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="SCRTEXT_M", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=202, Offset2=404)]
        public string Scrtext_M
        {
            get
            {
                return this._Scrtext_M;
            }
            set
            {
                this._Scrtext_M = value;
            }
        }
        
        /// <summary>
        /// Forty characters at 222, so the last field starts at 262.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SCRTEXT_L", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="SCRTEXT_L", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=40, Length2=80, Offset=222, Offset2=444)]
        public string Scrtext_L
        {
            get
            {
                return this._Scrtext_L;
            }
            set
            {
                this._Scrtext_L = value;
            }
        }
        
        /// <summary>
        /// Last field: 262 plus 30 equals 292, the declared record length.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SHLPNAME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="SHLPNAME", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=30, Length2=60, Offset=262, Offset2=524)]
        public string Shlpname
        {
            get
            {
                return this._Shlpname;
            }
            set
            {
                this._Shlpname = value;
            }
        }
    }
}

namespace HelpValueGet
{

    /// <summary>
    /// Record of 452 characters returned through the RETURN out parameter. TYPE takes 1 at 0, CODE
    /// 5 at 1, MESSAGE 220 at 6, LOG_NO 20 at 226 and LOG_MSG_NO 6 numeric positions at 246.
    /// MESSAGE_V1 to MESSAGE_V4 take 50 each at 252, 302, 352 and 402, and 402 plus 50 gives 452.
    /// As in the other records, each second length and offset is double, up to 904.
    /// </summary>
    [System.SerializableAttribute()]
    [SAP.Connector.RfcStructureAttribute(AbapName="BAPIRETURN", Length=452, Length2=904)]
    public class BAPIRETURN : SAP.Connector.SAPStructure
    {
        
        /// <summary>
        /// All nine fields are strings, including the numeric LOG_MSG_NO, and none is checked
        /// against its width.
        /// </summary>
        private string _Type;
        
        private string _Code;
        
        private string _Message;
        
        private string _Log_No;
        
        private string _Log_Msg_No;
        
        private string _Message_V1;
        
        private string _Message_V2;
        
        private string _Message_V3;

        private string _Message_V4;

        /// <summary>
        /// All nine properties start null; this class fills in no defaults.
        /// </summary>
        public BAPIRETURN()
        {
        }

        /// <summary>
        /// Single character at offset 0, so CODE starts at 1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("TYPE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="TYPE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=0, Offset2=0)]
        public string Type
        {
            get
            {
                return this._Type;
            }
            set
            {
                this._Type = value;
            }
        }
        
        /// <summary>
        /// Five characters at 1 end at 5, so MESSAGE starts at 6.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CODE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="CODE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=5, Length2=10, Offset=1, Offset2=2)]
        public string Code
        {
            get
            {
                return this._Code;
            }
            set
            {
                this._Code = value;
            }
        }
        
        /// <summary>
        /// The widest field, 220 characters from 6, so LOG_NO starts at 226.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MESSAGE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="MESSAGE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=220, Length2=440, Offset=6, Offset2=12)]
        public string Message
        {
            get
            {
                return this._Message;
            }
            set
            {
                this._Message = value;
            }
        }
        
        /// <summary>
        /// Twenty characters at 226, so LOG_MSG_NO starts at 246.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("LOG_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="LOG_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=226, Offset2=452)]
        public string Log_No
        {
            get
            {
                return this._Log_No;
            }
            set
            {
                this._Log_No = value;
            }
        }
        
        /// <summary>
        /// Declared RFCTYPE_NUM with 6 positions at 246 but exposed as a string, so callers convert
        /// it themselves. The next field starts at 252.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("LOG_MSG_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="LOG_MSG_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=6, Length2=12, Offset=246, Offset2=492)]
        public string Log_Msg_No
        {
            get
            {
                return this._Log_Msg_No;
            }
            set
            {
                this._Log_Msg_No = value;
            }
        }
        
        /// <summary>
        /// First of four equal 50-character fields that follow each other every 50 positions: 252,
        /// 302, 352, 402.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MESSAGE_V1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="MESSAGE_V1", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=252, Offset2=504)]
        public string Message_V1
        {
            get
            {
                return this._Message_V1;
            }
            set
            {
                this._Message_V1 = value;
            }
        }
        
        /// <summary>
        /// Fifty characters at 302, directly after MESSAGE_V1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MESSAGE_V2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="MESSAGE_V2", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=302, Offset2=604)]
        public string Message_V2
        {
            get
            {
                return this._Message_V2;
            }
            set
            {
                this._Message_V2 = value;
            }
        }
        
        /// <summary>
        /// Fifty characters at 352, directly after MESSAGE_V2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MESSAGE_V3", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="MESSAGE_V3", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=352, Offset2=704)]
        public string Message_V3
        {
            get
            {
                return this._Message_V3;
            }
            set
            {
                this._Message_V3 = value;
            }
        }
        
        /// <summary>
        /// Final field: 402 plus 50 equals the 452 declared for the record, and 804 plus 100 equals
        /// the second total of 904.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MESSAGE_V4", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="MESSAGE_V4", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=402, Offset2=804)]
        public string Message_V4
        {
            get
            {
                return this._Message_V4;
            }
            set
            {
                this._Message_V4 = value;
            }
        }
    }
}
