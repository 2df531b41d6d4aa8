/*
 * Wraps the RFC_READ_TABLE function module as an SAP .NET Connector client proxy, together with
 * the three row structures its tables carry. A caller creates a ReadTable and passes a table name
 * plus the DATA, FIELDS and OPTIONS tables by ref. Rfc_Read_Table sends every argument through
 * SAPInvoke and then replaces those three references with the tables that come back. RFC_DB_FLD
 * describes one field, RFC_DB_OPT holds one 72-character options line and TAB512 holds one
 * 512-character data line. The string constants repeat exception names in their ABAP spelling.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Xml.Schema;
using SAP.Connector;

namespace SAPConnectorCommon
{
    [Serializable()]
    [WebServiceBindingAttribute(Name="", Namespace="urn:sap-com:document:sap:rfc:functions")]
    public class ReadTable : global::SAP.Connector.SAPClient
    {

        public const string Data_Buffer_Exceeded = "DATA_BUFFER_EXCEEDED";

        public const string Field_Not_Valid = "FIELD_NOT_VALID";

        public const string Not_Authorized = "NOT_AUTHORIZED";

        public const string Option_Not_Valid = "OPTION_NOT_VALID";

        public const string Table_Not_Available = "TABLE_NOT_AVAILABLE";

        public const string Table_Without_Data = "TABLE_WITHOUT_DATA";

        /// <summary>
        /// The three constructors feed the SAPClient base: with no argument, with a component
        /// container, or with a connection string that is passed straight to base.
        /// </summary>
        public ReadTable() {
        }

        public ReadTable(System.ComponentModel.IContainer container)
            :
                base(container)
        {
        }

        public ReadTable(string connectionString) 
            :
                base(connectionString)
        {
        }
        
        /// <summary>
        /// Among the scalar parameters, only QUERY_TABLE is Optional=false, and it is limited to 30
        /// characters, while DELIMITER and NO_DATA are single characters. ROWCOUNT and ROWSKIPS are
        /// marked optional, but because they are ints they always carry a value, 0 when the caller
        /// has nothing else. The three tables are INOUT, so each goes out with the call and comes
        /// back replaced.
        /// </summary>
        [global::SAP.Connector.RfcMethodAttribute(AbapName="RFC_READ_TABLE")]
        [SoapDocumentMethodAttribute("http://tempuri.org/RFC_READ_TABLE", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="RFC_READ_TABLE", ResponseElementName="RFC_READ_TABLE.Response")]
        public virtual void Rfc_Read_Table([XmlElement("DELIMITER", IsNullable=false, Form=XmlSchemaForm.Unqualified)] [SAP.Connector.RfcParameterAttribute(AbapName="DELIMITER", RfcType=RFCTYPE.RFCTYPE_CHAR, Optional=true, Direction=RFCINOUT.IN, Length=1, Length2=2)] string Delimiter, [XmlElement("NO_DATA", IsNullable=false, Form=XmlSchemaForm.Unqualified)] [SAP.Connector.RfcParameterAttribute(AbapName="NO_DATA", RfcType=RFCTYPE.RFCTYPE_CHAR, Optional=true, Direction=RFCINOUT.IN, Length=1, Length2=2)] string No_Data, [XmlElement("QUERY_TABLE", IsNullable=false, Form=XmlSchemaForm.Unqualified)] [SAP.Connector.RfcParameterAttribute(AbapName="QUERY_TABLE", RfcType=RFCTYPE.RFCTYPE_CHAR, Optional=false, Direction=RFCINOUT.IN, Length=30, Length2=60)] string Query_Table, [XmlElement("ROWCOUNT", IsNullable=false, Form=XmlSchemaForm.Unqualified)] [SAP.Connector.RfcParameterAttribute(AbapName="ROWCOUNT", RfcType=RFCTYPE.RFCTYPE_INT, Optional=true, Direction=RFCINOUT.IN, Length=4, Length2=4)] int Rowcount, [XmlElement("ROWSKIPS", IsNullable=false, Form=XmlSchemaForm.Unqualified)] [SAP.Connector.RfcParameterAttribute(AbapName="ROWSKIPS", RfcType=RFCTYPE.RFCTYPE_INT, Optional=true, Direction=RFCINOUT.IN, Length=4, Length2=4)] int Rowskips, [XmlArrayItem("item", IsNullable=false, Form=XmlSchemaForm.Unqualified), SAP.Connector.RfcParameterAttribute(AbapName="DATA", RfcType=RFCTYPE.RFCTYPE_ITAB, Optional=false, Direction=RFCINOUT.INOUT)] [XmlArray("DATA", IsNullable=false, Form=XmlSchemaForm.Unqualified)] ref TAB512Table Data, [XmlArrayItem("item", IsNullable=false, Form=XmlSchemaForm.Unqualified), SAP.Connector.RfcParameterAttribute(AbapName="FIELDS", RfcType=RFCTYPE.RFCTYPE_ITAB, Optional=false, Direction=RFCINOUT.INOUT)] [XmlArray("FIELDS", IsNullable=false, Form=XmlSchemaForm.Unqualified)] ref RFC_DB_FLDTable Fields, [XmlArrayItem("item", IsNullable=false, Form=XmlSchemaForm.Unqualified), SAP.Connector.RfcParameterAttribute(AbapName="OPTIONS", RfcType=RFCTYPE.RFCTYPE_ITAB, Optional=false, Direction=RFCINOUT.INOUT)] [XmlArray("OPTIONS", IsNullable=false, Form=XmlSchemaForm.Unqualified)] ref RFC_DB_OPTTable Options) {
            // The name string matches this method's own name, and the array repeats the parameters
            // in declaration order, the five scalars first and then the three tables.
            object[] results = this.SAPInvoke("Rfc_Read_Table", new object[] {
                        Delimiter,
                        No_Data,
                        Query_Table,
                        Rowcount,
                        Rowskips,
                        Data,
                        Fields,
                        Options});
            // results is read as the INOUT tables in the order Data, Fields, Options, so indexes
            // 0, 1 and 2 map back to those ref parameters. A result of another type makes the cast
            // throw InvalidCastException, and reordering the parameters means reordering these
            // indexes too.
            Data = ((TAB512Table)(results[0]));
            Fields = ((RFC_DB_FLDTable)(results[1]));
            Options = ((RFC_DB_OPTTable)(results[2]));
        }
    }

	/// <summary>
	/// One field description: a 30-character name, OFFSET and LENGTH as 6-digit NUM strings at 30
	/// and 36, a 1-character TYPE at 42 and 60 characters of text from 43. These end at 43+60 =
	/// 103, the structure Length, which doubles to 206 in the second layout.
	/// </summary>
	[Serializable()]
    [RfcStructureAttribute(AbapName="RFC_DB_FLD", Length=103, Length2=206)]
	public class RFC_DB_FLD : global::SAP.Connector.SAPStructure
	{
        private string _Fieldname;

        private string _Offset;

        private string _Length;

        private string _Type;

        private string _Fieldtext;

        [RfcFieldAttribute(AbapName="FIELDNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Length2=60, Offset=0, Offset2=0)]
        [XmlElement("FIELDNAME", Form=XmlSchemaForm.Unqualified)]
        public string Fieldname {
            get {
                return this._Fieldname;
            }
            set {
                this._Fieldname = value;
            }
        }

        /// <summary>
        /// OFFSET and LENGTH are NUM fields carried as strings, so a value such as "000010" must be
        /// parsed before it can be used as the number 10.
        /// </summary>
        [RfcFieldAttribute(AbapName="OFFSET", RfcType=RFCTYPE.RFCTYPE_NUM, Length=6, Length2=12, Offset=30, Offset2=60)]
        [XmlElement("OFFSET", Form=XmlSchemaForm.Unqualified)]
        public string Offset {
            get {
                return this._Offset;
            }
            set {
                this._Offset = value;
            }
        }

        [RfcFieldAttribute(AbapName="LENGTH", RfcType=RFCTYPE.RFCTYPE_NUM, Length=6, Length2=12, Offset=36, Offset2=72)]
        [XmlElement("LENGTH", Form=XmlSchemaForm.Unqualified)]
        public string Length {
            get {
                return this._Length;
            }
            set {
                this._Length = value;
            }
        }

        [RfcFieldAttribute(AbapName="TYPE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=42, Offset2=84)]
        [XmlElement("TYPE", Form=XmlSchemaForm.Unqualified)]
        public string Type {
            get {
                return this._Type;
            }
            set {
                this._Type = value;
            }
        }

        [RfcFieldAttribute(AbapName="FIELDTEXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=60, Length2=120, Offset=43, Offset2=86)]
        [XmlElement("FIELDTEXT", Form=XmlSchemaForm.Unqualified)]
        public string Fieldtext {
            get {
                return this._Fieldtext;
            }
            set {
                this._Fieldtext = value;
            }
        }
    }
    
	/// <summary>
	/// A single 72-character TEXT field fills the whole structure, so each OPTIONS row carries at
	/// most 72 characters, and longer text has to be spread over several rows.
	/// </summary>
	[Serializable()]
    [RfcStructureAttribute(AbapName="RFC_DB_OPT", Length=72, Length2=144)]
	public class RFC_DB_OPT : global::SAP.Connector.SAPStructure
	{
        private string _Text;

        [RfcFieldAttribute(AbapName="TEXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=72, Length2=144, Offset=0, Offset2=0)]
        [XmlElement("TEXT", Form=XmlSchemaForm.Unqualified)]
        public string Text {
            get {
                return this._Text;
            }
            set {
                this._Text = value;
            }
        }
    }
    
	/// <summary>
	/// A single 512-character WA field fills the structure, so each DATA row is one line of up to
	/// 512 characters, or 1024 bytes in the second layout. The row is not split into separate
	/// properties here, so any splitting is left to the caller.
	/// </summary>
	[Serializable()]
    [RfcStructureAttribute(AbapName="TAB512", Length=512, Length2=1024)]
	public class TAB512 : global::SAP.Connector.SAPStructure
	{
        private string _Wa;

        [RfcFieldAttribute(AbapName="WA", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=512, Length2=1024, Offset=0, Offset2=0)]
        [XmlElement("WA", Form=XmlSchemaForm.Unqualified)]
        public string Wa {
            get {
                return this._Wa;
            }
            set {
                this._Wa = value;
            }
        }
    }
}
