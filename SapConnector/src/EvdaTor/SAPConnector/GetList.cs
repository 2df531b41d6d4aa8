/*
 * Calls the remote function BAPI_INCOMINGINVOICE_GETLIST through an SAPClient proxy and defines
 * row and table types for its data. Each of the eight parameters is a table passed by ref. The
 * method sends all eight to SAPInvoke in signature order, then overwrites each caller variable
 * with the table at the matching index of the returned array. The two structures declare
 * fixed-width layouts for rows of sign, option, low and high fields. The typed table class wraps
 * the base SAPTable list so that rows are read and written as one class without casting at the
 * call site.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Collections.Generic;
using SAP.Connector;
namespace EvdaTor.SAPConnector {
    /// <summary>
    /// Each constructor only hands its argument to SAPClient.
    /// </summary>
    [Serializable()]
    [System.Web.Services.WebServiceBindingAttribute(Name="", Namespace="urn:sap-com:document:sap:rfc:functions")]
    public class GetList : SAP.Connector.SAPClient 
    {
        
        public GetList()
        {
        }
        
        public GetList(string connectionString) : 
                base(connectionString)
        {
        }
        
        public GetList(IContainer container) : 
                base(container)
        {
        }
        
        /// <summary>
        /// Only HEADERLIST and RETURN are marked Optional=false, and the six *_RA tables are
        /// optional. Every parameter is bound both to an RFC table and to an XML array whose rows
        /// are named item.
        /// </summary>
        [RfcMethodAttribute(AbapName="BAPI_INCOMINGINVOICE_GETLIST")]
        [SoapDocumentMethodAttribute("http://tempuri.org/BAPI_INCOMINGINVOICE_GETLIST", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="BAPI_INCOMINGINVOICE_GETLIST", ResponseElementName="BAPI_INCOMINGINVOICE_GETLIST.Response")]
        public virtual void Bapi_Incominginvoice_Getlist([RfcParameterAttribute(AbapName="CPUDATE_RA", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=RFCINOUT.BOTH)][XmlArrayAttribute("CPUDATE_RA", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)][XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref BAPI_INCINV_ENTRY_DATE_RATable Cpudate_Ra, [XmlArrayAttribute("DOCDATE_RA", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)][RfcParameterAttribute(AbapName="DOCDATE_RA", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=RFCINOUT.BOTH)][XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref BAPI_INCINV_DOC_DATE_RATable Docdate_Ra, [RfcParameterAttribute(AbapName="HEADERLIST", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=false, Direction=RFCINOUT.BOTH)][XmlArrayAttribute("HEADERLIST", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)][XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref BAPI_INCINV_GETLIST_HEADERTable Headerlist, [XmlArrayAttribute("PERSON_EXT_RA", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)][RfcParameterAttribute(AbapName="PERSON_EXT_RA", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=RFCINOUT.BOTH)][XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref BAPI_INCINV_PERSON_EXT_RATable Person_Ext_Ra, [XmlArrayAttribute("PSTNGDATE_RA", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)][RfcParameterAttribute(AbapName="PSTNGDATE_RA", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=RFCINOUT.BOTH)][XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref BAPI_INCINV_PSTNG_DATE_RATable Pstngdate_Ra, [RfcParameterAttribute(AbapName="RETURN", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=false, Direction=RFCINOUT.BOTH)][XmlArrayAttribute("RETURN", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)][XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref BAPIRET2Table Return, [XmlArrayAttribute("STATUS_RA", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)][RfcParameterAttribute(AbapName="STATUS_RA", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=RFCINOUT.BOTH)][XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref BAPI_INCINV_IV_STATUS_RATable Status_Ra, [RfcParameterAttribute(AbapName="VENDOR_RA", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Optional=true, Direction=RFCINOUT.BOTH)][XmlArrayAttribute("VENDOR_RA", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)][XmlArrayItemAttribute("item", IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref BAPI_INCINV_VENDOR_RATable Vendor_Ra) {
            object[] results = null;
            // The request holds the same eight tables in signature order, and the reads below
            // assume results come back in that same order.
            results = this.SAPInvoke("Bapi_Incominginvoice_Getlist", new object[] {
                        Cpudate_Ra,
                        Docdate_Ra,
                        Headerlist,
                        Person_Ext_Ra,
                        Pstngdate_Ra,
                        Return,
                        Status_Ra,
                        Vendor_Ra});
            // Every read casts to one specific table class, so a result at an unexpected index
            // throws InvalidCastException instead of handing the wrong table on. The optional
            // filter tables are reassigned too, so afterwards the caller's variables hold what
            // came back.
            Cpudate_Ra = ((BAPI_INCINV_ENTRY_DATE_RATable)(results[0]));
            Docdate_Ra = ((BAPI_INCINV_DOC_DATE_RATable)(results[1]));
            Headerlist = ((BAPI_INCINV_GETLIST_HEADERTable)(results[2]));
            Person_Ext_Ra = ((BAPI_INCINV_PERSON_EXT_RATable)(results[3]));
            Pstngdate_Ra = ((BAPI_INCINV_PSTNG_DATE_RATable)(results[4]));
            Return = ((BAPIRET2Table)(results[5]));
            Status_Ra = ((BAPI_INCINV_IV_STATUS_RATable)(results[6]));
            Vendor_Ra = ((BAPI_INCINV_VENDOR_RATable)(results[7]));
        }
    }
    
    /// <summary>
    /// The layout is 5 characters: SIGN at 0 (1), OPTION at 1 (2), LOW at 3 (1) and HIGH at 4 (1),
    /// and 1+2+1+1 = 5 matches Length. Each Offset2 and Length2 doubles its partner, so Length2 is
    /// 10.
    /// </summary>
    [SAP.Connector.RfcStructureAttribute(AbapName="BAPI_INCINV_IV_STATUS_RA", Length=5, Length2=10)]
    [Serializable()]
    public class BAPI_INCINV_IV_STATUS_RA : SAP.Connector.SAPStructure {
        
        private string _Sign;
        
        private string _Option;
        
        private string _Low;
        
        private string _High;
        
        /// <summary>
        /// The property only stores and returns the string. Nothing in this class checks it against
        /// the declared length of 1 or pads it.
        /// </summary>
        [RfcFieldAttribute(AbapName="SIGN", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Offset=0, Offset2=0, Length=1, Length2=2)]
        [System.Xml.Serialization.XmlElementAttribute("SIGN", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Sign {
            get {
                return this._Sign;
            }
            set {
                this._Sign = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OPTION", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="OPTION", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Offset=1, Offset2=2, Length=2, Length2=4)]
        public string Option {
            get {
                return this._Option;
            }
            set {
                this._Option = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LOW", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="LOW", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Offset=3, Offset2=6, Length=1, Length2=2)]
        public string Low {
            get {
                return this._Low;
            }
            set {
                this._Low = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("HIGH", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="HIGH", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Offset=4, Offset2=8, Length=1, Length2=2)]
        public string High {
            get {
                return this._High;
            }
            set {
                this._High = value;
            }
        }
    }
    
    /// <summary>
    /// This has the same four fields as the status layout, but LOW and HIGH are 8-character
    /// RFCTYPE_DATE values: 1+2+8+8 = 19, the declared Length. HIGH starts at 11, which is 3+8.
    /// </summary>
    [SAP.Connector.RfcStructureAttribute(AbapName="BAPI_INCINV_ENTRY_DATE_RA", Length=19, Length2=38)]
    [Serializable()]
    public class BAPI_INCINV_ENTRY_DATE_RA : SAP.Connector.SAPStructure {
        
        private string _Sign;
        
        private string _Option;
        
        private string _Low;
        
        private string _High;
        
        [RfcFieldAttribute(AbapName="SIGN", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Offset=0, Offset2=0, Length=1, Length2=2)]
        [System.Xml.Serialization.XmlElementAttribute("SIGN", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Sign {
            get {
                return this._Sign;
            }
            set {
                this._Sign = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OPTION", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="OPTION", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Offset=1, Offset2=2, Length=2, Length2=4)]
        public string Option {
            get {
                return this._Option;
            }
            set {
                this._Option = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LOW", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="LOW", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_DATE, Offset=3, Offset2=6, Length=8, Length2=16)]
        public string Low {
            get {
                return this._Low;
            }
            set {
                this._Low = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("HIGH", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="HIGH", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_DATE, Offset=11, Offset2=22, Length=8, Length2=16)]
        public string High {
            get {
                return this._High;
            }
            set {
                this._High = value;
            }
        }
    }
    
    /// <summary>
    /// This is a typed table of BAPI_INCINV_DETAIL_GL_ACCOUNT rows built on the base class's List.
    /// Every member delegates to that list and only adds the conversion to or from the row class.
    /// </summary>
    [Serializable()]
    public class BAPI_INCINV_DETAIL_GL_ACCOUNTTable : SAP.Connector.SAPTable {
        
        /// <summary>
        /// This and CreateNewRow must name the same class that the indexer casts to. A row of any
        /// other class in List makes the getter throw InvalidCastException.
        /// </summary>
        public override System.Type GetElementType() {
            return typeof(BAPI_INCINV_DETAIL_GL_ACCOUNT);
        }
        
        public override object CreateNewRow() {
            return new BAPI_INCINV_DETAIL_GL_ACCOUNT();
        }
        
        public BAPI_INCINV_DETAIL_GL_ACCOUNT this[int index] {
            get {
                // The cast is needed because List hands back untyped objects. An out-of-range
                // index fails inside List, not here.
                return ((BAPI_INCINV_DETAIL_GL_ACCOUNT)(this.List[index]));
            }
            set {
                this.List[index] = value;
            }
        }
        
        /// <summary>
        /// Returns the position that List.Add reports for the new row.
        /// </summary>
        public int Add(BAPI_INCINV_DETAIL_GL_ACCOUNT value) {
            return this.List.Add(value);
        }
        
        public void Insert(int index, BAPI_INCINV_DETAIL_GL_ACCOUNT value) {
            this.List.Insert(index, value);
        }
        
        /// <summary>
        /// IndexOf, Contains and Remove search List using the row objects' own equality. Whether
        /// two rows with equal field values match depends on the row class.
        /// </summary>
        public int IndexOf(BAPI_INCINV_DETAIL_GL_ACCOUNT value) {
            return this.List.IndexOf(value);
        }
        
        public bool Contains(BAPI_INCINV_DETAIL_GL_ACCOUNT value) {
            return this.List.Contains(value);
        }
        
        public void Remove(BAPI_INCINV_DETAIL_GL_ACCOUNT value) {
            this.List.Remove(value);
        }
        
        /// <summary>
        /// Copies every row into array starting at index, so the array needs room for all rows from
        /// that position.
        /// </summary>
        public void CopyTo(BAPI_INCINV_DETAIL_GL_ACCOUNT[] array, int index) {
            this.List.CopyTo(array, index);
        }
    }
}
