/*
 * Wraps one remote call that fetches the details of an incoming invoice from an SAP system, keyed
 * by fiscal year and invoice document number. The class gets its connection handling from
 * SAPClient, through one of the three constructors. The method packs the two keys and the nine
 * tables into one argument array for SAPInvoke. It then unpacks the returned array by position
 * into two output structures and the nine tables, so the parameter order, the argument array and
 * the result indexes must stay aligned.
 */
using System;
using System.ComponentModel;
using SAP.Connector;
using System.Xml.Serialization;

namespace EvdaTor.SAPConnector
{
/// <summary>
/// The rfc:functions namespace here matches the request and response namespaces on the method
/// below, so all XML for this call uses that one namespace.
/// </summary>
[System.Web.Services.WebServiceBindingAttribute(Name="", Namespace="urn:sap-com:document:sap:rfc:functions")]
[System.SerializableAttribute()]
public class GetDetail : SAP.Connector.SAPClient
{
    
    /// <summary>
    /// Passes nothing to the base class, so any connection has to be set on it before the call.
    /// </summary>
    public GetDetail() 
    {
    }
    
    /// <summary>
    /// Hands the connection string straight to the SAPClient base, which SAPInvoke below runs on.
    /// </summary>
    public GetDetail(string connectionString) : 
            base(connectionString)
    {
    }
    
    /// <summary>
    /// Hands the component container to the base class.
    /// </summary>
    public GetDetail(System.ComponentModel.IContainer container) : 
            base(container)
    {
    }
    
    /// <summary>
    /// Both keys are required inputs, FISCALYEAR as a 4-digit numeric field and INVOICEDOCNUMBER as
    /// 10 characters. ADDRESSDATA and HEADERDATA are optional outputs. Of the nine in/out tables,
    /// only ITEMDATA and RETURN are marked non-optional.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BAPI_INCOMINGINVOICE_GETDETAIL", RequestNamespace="urn:sap-com:document:sap:rfc:functions", ResponseNamespace="urn:sap-com:document:sap:rfc:functions", RequestElementName="BAPI_INCOMINGINVOICE_GETDETAIL", ResponseElementName="BAPI_INCOMINGINVOICE_GETDETAIL.Response")]
    [RfcMethodAttribute(AbapName = "BAPI_INCOMINGINVOICE_GETDETAIL")]
    public virtual void Bapi_Incominginvoice_Getdetail([XmlElementAttribute("FISCALYEAR", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false), RfcParameterAttribute(RfcType = RFCTYPE.RFCTYPE_NUM, Length = 4, Length2 = 8, Direction = RFCINOUT.IN, Optional = false, AbapName = "FISCALYEAR")] string Fiscalyear, [XmlElementAttribute("INVOICEDOCNUMBER", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false), RfcParameterAttribute(RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Direction = RFCINOUT.IN, Optional = false, AbapName = "INVOICEDOCNUMBER")] string Invoicedocnumber, [XmlElementAttribute("ADDRESSDATA", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false), RfcParameterAttribute(RfcType = RFCTYPE.RFCTYPE_STRUCTURE, Direction = RFCINOUT.OUT, Optional = true, AbapName = "ADDRESSDATA")] out BAPI_INCINV_DETAIL_ADDRESSDATA Addressdata, [XmlElementAttribute("HEADERDATA", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false), RfcParameterAttribute(RfcType = RFCTYPE.RFCTYPE_STRUCTURE, Direction = RFCINOUT.OUT, Optional = true, AbapName = "HEADERDATA")] out BAPI_INCINV_DETAIL_HEADER Headerdata, [XmlArrayAttribute("ACCOUNTINGDATA", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false), XmlArrayItemAttribute("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false), RfcParameterAttribute(RfcType = RFCTYPE.RFCTYPE_ITAB, Direction = RFCINOUT.INOUT, Optional = true, AbapName = "ACCOUNTINGDATA")] ref BAPI_INCINV_DETAIL_ACCOUNTTable Accountingdata, [XmlArrayAttribute("EXTENSIONOUT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false), XmlArrayItemAttribute("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false), RfcParameterAttribute(RfcType = RFCTYPE.RFCTYPE_ITAB, Direction = RFCINOUT.INOUT, Optional = true, AbapName = "EXTENSIONOUT")] ref BAPIPAREXTable Extensionout, [XmlArrayAttribute("GLACCOUNTDATA", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false), XmlArrayItemAttribute("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false), RfcParameterAttribute(RfcType = RFCTYPE.RFCTYPE_ITAB, Direction = RFCINOUT.INOUT, Optional = true, AbapName = "GLACCOUNTDATA")] ref BAPI_INCINV_DETAIL_GL_ACCOUNTTable Glaccountdata, [XmlArrayAttribute("ITEMDATA", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false), XmlArrayItemAttribute("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false), RfcParameterAttribute(RfcType = RFCTYPE.RFCTYPE_ITAB, Direction = RFCINOUT.INOUT, Optional = false, AbapName = "ITEMDATA")] ref BAPI_INCINV_DETAIL_ITEMTable Itemdata, [XmlArrayAttribute("MATERIALDATA", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false), XmlArrayItemAttribute("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false), RfcParameterAttribute(RfcType = RFCTYPE.RFCTYPE_ITAB, Direction = RFCINOUT.INOUT, Optional = true, AbapName = "MATERIALDATA")] ref BAPI_INCINV_DETAIL_MATERIALTable Materialdata, [XmlArrayAttribute("RETURN", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false), XmlArrayItemAttribute("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false), RfcParameterAttribute(RfcType = RFCTYPE.RFCTYPE_ITAB, Direction = RFCINOUT.INOUT, Optional = false, AbapName = "RETURN")] ref BAPIRET2Table Return, [XmlArrayAttribute("TAXDATA", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false), XmlArrayItemAttribute("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false), RfcParameterAttribute(RfcType = RFCTYPE.RFCTYPE_ITAB, Direction = RFCINOUT.INOUT, Optional = true, AbapName = "TAXDATA")] ref BAPI_INCINV_DETAIL_TAXTable Taxdata, [XmlArrayAttribute("VENDORITEMSPLITDATA", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false), XmlArrayItemAttribute("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false), RfcParameterAttribute(RfcType = RFCTYPE.RFCTYPE_ITAB, Direction = RFCINOUT.INOUT, Optional = true, AbapName = "VENDORITEMSPLITDATA")] ref BAPI_INCINV_DETAIL_VENDORSPLITTable Vendoritemsplitdata, [XmlArrayAttribute("WITHTAXDATA", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false), XmlArrayItemAttribute("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false), RfcParameterAttribute(RfcType = RFCTYPE.RFCTYPE_ITAB, Direction = RFCINOUT.INOUT, Optional = true, AbapName = "WITHTAXDATA")] ref BAPI_INCINV_DETAIL_WITHTAXTable Withtaxdata) {
        // If SAPInvoke throws, none of the out or ref parameters below are assigned and the
        // caller's variables stay as they were.
        object[] results = null;

        // Call RFC function
        results = base.SAPInvoke("Bapi_Incominginvoice_Getdetail", new object[] { Fiscalyear, Invoicedocnumber, Accountingdata, Extensionout, Glaccountdata, Itemdata, Materialdata, Return, Taxdata, Vendoritemsplitdata, Withtaxdata});
        // The two output structures come first at indexes 0 and 1, then the nine tables at 2
        // through 10 in the order they were passed. For example, Itemdata is index 5 in both
        // arrays, because two keys went in where two structures come out.
        Addressdata = ((BAPI_INCINV_DETAIL_ADDRESSDATA)(results[0]));
        Headerdata = ((BAPI_INCINV_DETAIL_HEADER)(results[1]));
        // Each ref table is reassigned from its result slot, so the caller's variable ends up
        // holding whatever instance the call returned, not necessarily the one passed in.
        Accountingdata = ((BAPI_INCINV_DETAIL_ACCOUNTTable)(results[2]));
        Extensionout = ((BAPIPAREXTable)(results[3]));
        Glaccountdata = ((BAPI_INCINV_DETAIL_GL_ACCOUNTTable)(results[4]));
        Itemdata = ((BAPI_INCINV_DETAIL_ITEMTable)(results[5]));
        Materialdata = ((BAPI_INCINV_DETAIL_MATERIALTable)(results[6]));
        Return = ((BAPIRET2Table)(results[7]));
        Taxdata = ((BAPI_INCINV_DETAIL_TAXTable)(results[8]));
        Vendoritemsplitdata = ((BAPI_INCINV_DETAIL_VENDORSPLITTable)(results[9]));
        // Withtaxdata takes the last slot, index 10; a new table parameter needs a matching entry
        // in the argument array and a new index here.
        Withtaxdata = ((BAPI_INCINV_DETAIL_WITHTAXTable)(results[10]));
    }
}

}
