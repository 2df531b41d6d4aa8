/*
 * Defines two SAP .NET Connector data types: a four-field structure whose byte layout is fixed by
 * the RfcStructure and RfcField attributes, and a typed table of BAPI_INCINV_DETAIL_WITHTAX rows
 * built on the inherited untyped List. Both classes only hold data. The same fields also get XML
 * element names through XmlElement attributes.
 */
namespace EvdaTor.SAPConnector
{
    using SAP.Connector;
    using System;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Length 19 is the four field lengths laid end to end at offsets 0, 1, 3 and 11 (1+2+8+8).
    /// Length2 38 is a second layout in which every field takes twice its bytes, so the offsets
    /// become 0, 2, 6 and 22.
    /// </summary>
    [RfcStructure(Length=19, Length2=38, AbapName="BAPI_INCINV_PSTNG_DATE_RA")]
    [Serializable()]
    public class BAPI_INCINV_PSTNG_DATE_RA : SAPStructure
    {
        
        private string _Sign;
        
        private string _Option;
        
        private string _Low;
        
        private string _High;
        
        /// <summary>
        /// SIGN and OPTION are CHAR fields of one and two characters. Their setters store any
        /// string as given, with no check of length or content.
        /// </summary>
        [XmlElement("SIGN", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(Length=1, Decimals=0, RfcType=RFCTYPE.RFCTYPE_CHAR, Length2=2, Offset2=0, Offset=0, AbapName="SIGN")]
        public string Sign
        {
            get
            {
                return this._Sign;
            }
            set
            {
                this._Sign = value;
            }
        }
        
        [RfcField(Length=2, Decimals=0, RfcType=RFCTYPE.RFCTYPE_CHAR, Length2=4, Offset2=2, Offset=1, AbapName="OPTION")]
        [XmlElement("OPTION", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Option
        {
            get
            {
                return this._Option;
            }
            set
            {
                this._Option = value;
            }
        }
        
        /// <summary>
        /// LOW and HIGH are DATE fields kept as eight-character strings in ABAP's YYYYMMDD form
        /// rather than as DateTime, so callers do the formatting.
        /// </summary>
        [RfcField(Length=8, Decimals=0, RfcType=RFCTYPE.RFCTYPE_DATE, Length2=16, Offset2=6, Offset=3, AbapName="LOW")]
        [XmlElement("LOW", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Low
        {
            get
            {
                return this._Low;
            }
            set
            {
                this._Low = value;
            }
        }
        
        [XmlElement("HIGH", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(Length=8, Decimals=0, RfcType=RFCTYPE.RFCTYPE_DATE, Length2=16, Offset2=22, Offset=11, AbapName="HIGH")]
        public string High
        {
            get
            {
                return this._High;
            }
            set
            {
                this._High = value;
            }
        }
        
        public BAPI_INCINV_PSTNG_DATE_RA()
        {
        }
    }
    
    /// <summary>
    /// The indexer casts each element to BAPI_INCINV_DETAIL_WITHTAX. An element of another type
    /// placed through the untyped List therefore throws InvalidCastException when it is read.
    /// </summary>
    [Serializable()]
    public class BAPI_INCINV_DETAIL_WITHTAXTable : SAPTable
    {
        
        /// <summary>
        /// GetElementType and CreateNewRow both name the row type and must stay in step with the
        /// typed members below.
        /// </summary>
        public override System.Type GetElementType()
        {
            return typeof(BAPI_INCINV_DETAIL_WITHTAX);
        }
        
        public override object CreateNewRow()
        {
            return new BAPI_INCINV_DETAIL_WITHTAX();
        }
        
        public BAPI_INCINV_DETAIL_WITHTAX this[int index]
        {
            get
            {
                return ((BAPI_INCINV_DETAIL_WITHTAX)(base.List[index]));
            }
            set
            {
                base.List[index] = value;
            }
        }
        
        public int Add(BAPI_INCINV_DETAIL_WITHTAX value)
        {
            return base.List.Add(value);
        }
        
        public void Insert(int index, BAPI_INCINV_DETAIL_WITHTAX value)
        {
            base.List.Insert(index, value);
        }
        
        public int IndexOf(BAPI_INCINV_DETAIL_WITHTAX value)
        {
            return base.List.IndexOf(value);
        }
        
        public bool Contains(BAPI_INCINV_DETAIL_WITHTAX value)
        {
            return base.List.Contains(value);
        }
        
        public void Remove(BAPI_INCINV_DETAIL_WITHTAX value)
        {
            base.List.Remove(value);
        }
        
        public void CopyTo(BAPI_INCINV_DETAIL_WITHTAX[] array, int index)
        {
            base.List.CopyTo(array, index);
        }
        
        public BAPI_INCINV_DETAIL_WITHTAXTable()
        {
        }
    }
}
