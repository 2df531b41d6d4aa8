/*
 * Maps one row of the BAPIESKL RFC structure to a class the SAP .NET Connector can fill and
 * XmlSerializer can write. Ten properties each wrap a private field with no checks. Each
 * RfcFieldAttribute fixes the field's RFC type and its offset and length in two layouts: character
 * and NUM fields take one or two bytes per character, while packed BCD fields keep their size. The
 * offsets run back to back with no gaps and end at 58 and 94, the totals on the class attribute.
 */
namespace SapConnector
{
	using System;
	using SAP.Connector;
    
    
    [System.Serializable()]
    [SAP.Connector.RfcStructureAttribute(AbapName="BAPIESKL", Length = 58, Length2 = 94)]
    public class BAPIESKL : SAP.Connector.SAPStructure
    {
        
        /// <summary>
        /// Backing fields have no initializers, so strings start as null and decimals as 0 until
        /// set.
        /// </summary>
        private string _Pckg_No;
        
        private string _Line_No;
        
        private string _Serno_Line;
        
        private string _Delete_Ind;
        
        private string _Inactive;
        
        private decimal _Quantity;
        
        private decimal _Percentage;
        
        private decimal _Net_Value;
        
        private string _Serial_No;
        
        private string _Hpackno;

		/// <summary>
		/// A 10-digit NUM field held as a string, 10 bytes at offset 0 in the first layout and 20
		/// in the second; attribute order does not matter to either reader.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="PCKG_NO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="PCKG_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Offset=0, Offset2=0, Length=10, Length2=20)]
        public string Pckg_No
        {
            get
            {
                return this._Pckg_No;
            }
            set
            {
                this._Pckg_No = value;
            }
        }
        
		[System.Xml.Serialization.XmlElement(ElementName="LINE_NO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="LINE_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Offset=10, Offset2=20, Length=10, Length2=20)]
        public string Line_No
        {
            get
            {
                return this._Line_No;
            }
            set
            {
                this._Line_No = value;
            }
        }
        
		[System.Xml.Serialization.XmlElement(ElementName="SERNO_LINE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="SERNO_LINE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Offset=20, Offset2=40, Length=2, Length2=4)]
        public string Serno_Line
        {
            get
            {
                return this._Serno_Line;
            }
            set
            {
                this._Serno_Line = value;
            }
        }
        
		/// <summary>
		/// Delete_Ind and Inactive are single characters at 22/44 and 23/46, one byte each in the
		/// first layout and two in the second.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="DELETE_IND", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="DELETE_IND", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Offset=22, Offset2=44, Length=1, Length2=2)]
        public string Delete_Ind
        {
            get
            {
                return this._Delete_Ind;
            }
            set
            {
                this._Delete_Ind = value;
            }
        }
        
		[System.Xml.Serialization.XmlElement(ElementName="INACTIVE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="INACTIVE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Offset=23, Offset2=46, Length=1, Length2=2)]
        public string Inactive
        {
            get
            {
                return this._Inactive;
            }
            set
            {
                this._Inactive = value;
            }
        }
        
		/// <summary>
		/// From here the second-layout offset runs 24 ahead of the first (48 vs 24), the sum of the
		/// doubled text widths before it: 10 + 10 + 2 + 1 + 1 = 24. The three packed values that
		/// follow keep that gap unchanged.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="QUANTITY", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="QUANTITY", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Offset=24, Offset2=48, Length=7, Length2=7, Decimals=3)]
        public decimal Quantity
        {
            get
            {
                return this._Quantity;
            }
            set
            {
                this._Quantity = value;
            }
        }
        
		/// <summary>
		/// Three packed bytes hold 5 digits and a sign with 1 decimal, so the largest magnitude the
		/// field holds is 9999.9.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="PERCENTAGE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="PERCENTAGE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Offset=31, Offset2=55, Length=3, Length2=3, Decimals=1)]
        public decimal Percentage
        {
            get
            {
                return this._Percentage;
            }
            set
            {
                this._Percentage = value;
            }
        }
        
		/// <summary>
		/// Twelve packed bytes with 4 decimals, spanning 34 to 46 in the first layout and 58 to 70
		/// in the second.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="NET_VALUE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="NET_VALUE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Offset=34, Offset2=58, Length=12, Length2=12, Decimals=4)]
        public decimal Net_Value
        {
            get
            {
                return this._Net_Value;
            }
            set
            {
                this._Net_Value = value;
            }
        }
        
		/// <summary>
		/// A 2-digit NUM field stored as a string; it widens the gap between layouts from 24 to 26,
		/// as seen at Hpackno.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="SERIAL_NO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="SERIAL_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Offset=46, Offset2=70, Length=2, Length2=4)]
        public string Serial_No
        {
            get
            {
                return this._Serial_No;
            }
            set
            {
                this._Serial_No = value;
            }
        }
        
		/// <summary>
		/// Last field: 48 + 10 = 58 and 74 + 20 = 94, matching Length and Length2 on the class.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName="HPACKNO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="HPACKNO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Offset=48, Offset2=74, Length=10, Length2=20)]
        public string Hpackno
        {
            get
            {
                return this._Hpackno;
            }
            set
            {
                this._Hpackno = value;
            }
        }
    }
}
