/*
 * Two SAP .NET Connector structure classes mirror the ABAP structures BAPIEKPOTX and BAPIESKL, so
 * that RFC rows of those types can be read into and written from plain .NET objects. Each public
 * property wraps one private field. Its RfcFieldAttribute gives the ABAP name, RFC type, length
 * and offset twice: once for a one-byte-per-character layout (Length, Offset) and once for a
 * two-byte one (Length2, Offset2). In each class the fields sit back to back, so the last field's
 * offset plus its length equals the class Length. XmlElementAttribute makes XmlSerializer write
 * each property under its ABAP name, with no namespace.
 */
namespace GetPODetails
{
  
    
    /// <summary>
    /// Length 153 is the sum of the five field lengths, 10+5+4+2+132. Length2 306 is exactly
    /// double, because every field here is character or digit text, which takes two bytes per
    /// character in the second layout.
    /// </summary>
    [System.Serializable, SAP.Connector.RfcStructureAttribute(AbapName="BAPIEKPOTX", Length=153, Length2=306)]
    public class BAPIEKPOTX : SAP.Connector.SAPStructure
    {
        
        private string _Po_Number;
        
        private string _Po_Item;
        
        private string _Text_Id;
        
        private string _Text_Form;
        
        private string _Text_Line;
        
        /// <summary>
        /// PO_NUMBER starts the record at offset 0 in both layouts. Its 10 characters take 20 bytes
        /// in the two-byte layout, which is why PO_ITEM starts at Offset2 20.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="PO_NUMBER", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=0, Offset2=0), System.Xml.Serialization.XmlElementAttribute("PO_NUMBER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Po_Number
        {
            get
            {
                return this._Po_Number;
            }
            set
            {
                this._Po_Number = value;
            }
        }
        
        /// <summary>
        /// RFCTYPE_NUM marks a digits-only character field. Keeping it as a string preserves any
        /// leading zeros, which an integer would drop. Offset 10 is 0 + 10, and Offset2 20 is 0 +
        /// 20.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="PO_ITEM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=5, Length2=10, Offset=10, Offset2=20), System.Xml.Serialization.XmlElementAttribute("PO_ITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Po_Item
        {
            get
            {
                return this._Po_Item;
            }
            set
            {
                this._Po_Item = value;
            }
        }

        [SAP.Connector.RfcFieldAttribute(AbapName="TEXT_ID", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=15, Offset2=30), System.Xml.Serialization.XmlElementAttribute("TEXT_ID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Text_Id
        {
            get
            {
                return this._Text_Id;
            }
            set
            {
                this._Text_Id = value;
            }
        }
        
        /// <summary>
        /// TEXT_FORM ends at 19 + 2 = 21 and 38 + 4 = 42, which are exactly where TEXT_LINE begins.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="TEXT_FORM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=19, Offset2=38), System.Xml.Serialization.XmlElementAttribute("TEXT_FORM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Text_Form
        {
            get
            {
                return this._Text_Form;
            }
            set
            {
                this._Text_Form = value;
            }
        }
        
        /// <summary>
        /// TEXT_LINE is the last and longest field: 21 + 132 = 153 and 42 + 264 = 306, matching the
        /// structure lengths. Widening it or adding a field therefore also means changing the
        /// RfcStructureAttribute.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="TEXT_LINE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=132, Length2=264, Offset=21, Offset2=42), System.Xml.Serialization.XmlElementAttribute("TEXT_LINE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Text_Line
        {
            get
            {
                return this._Text_Line;
            }
            set
            {
                this._Text_Line = value;
            }
        }
    }
}
namespace GetPODetails
{
    
    /// <summary>
    /// Unlike BAPIEKPOTX, Length2 94 is not double Length 58. The three BCD fields keep the same 22
    /// bytes (7+3+12) in both layouts, while the 36 bytes of text double to 72, and 72 + 22 = 94.
    /// </summary>
    [System.Serializable, SAP.Connector.RfcStructureAttribute(AbapName="BAPIESKL", Length=58, Length2=94)]
    public class BAPIESKL : SAP.Connector.SAPStructure
    {
        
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
        
        [SAP.Connector.RfcFieldAttribute(AbapName="PCKG_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=0, Offset2=0), System.Xml.Serialization.XmlElementAttribute("PCKG_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [SAP.Connector.RfcFieldAttribute(AbapName="LINE_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=10, Offset2=20), System.Xml.Serialization.XmlElementAttribute("LINE_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        /// <summary>
        /// From here the two layouts drift apart by the doubled text size: Offset 20 against
        /// Offset2 40, after two 10-character fields.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="SERNO_LINE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=2, Length2=4, Offset=20, Offset2=40), System.Xml.Serialization.XmlElementAttribute("SERNO_LINE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [SAP.Connector.RfcFieldAttribute(AbapName="DELETE_IND", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=22, Offset2=44), System.Xml.Serialization.XmlElementAttribute("DELETE_IND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [SAP.Connector.RfcFieldAttribute(AbapName="INACTIVE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=23, Offset2=46), System.Xml.Serialization.XmlElementAttribute("INACTIVE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        /// Packed BCD holds two digits per byte, with the last half-byte used for the sign, so 7
        /// bytes carry 13 digits, 3 of them after the decimal point. Its Length2 stays 7, so
        /// Offset2 advances from 48 to 55 while Offset advances from 24 to 31.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="QUANTITY", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=24, Offset2=48), System.Xml.Serialization.XmlElementAttribute("QUANTITY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        /// 3 packed bytes give 5 digits with 1 decimal, so the largest magnitude is 9999.9. A C#
        /// decimal beyond that cannot be represented in this field.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="PERCENTAGE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=3, Length2=3, Decimals=1, Offset=31, Offset2=55), System.Xml.Serialization.XmlElementAttribute("PERCENTAGE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        /// 12 packed bytes give 23 digits, 4 of them decimals, leaving 19 integer digits. The field
        /// ends at Offset 46 and Offset2 70, where SERIAL_NO begins.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="NET_VALUE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=34, Offset2=58), System.Xml.Serialization.XmlElementAttribute("NET_VALUE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [SAP.Connector.RfcFieldAttribute(AbapName="SERIAL_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=2, Length2=4, Offset=46, Offset2=70), System.Xml.Serialization.XmlElementAttribute("SERIAL_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        /// HPACKNO closes the structure: 48 + 10 = 58 and 74 + 20 = 94, the values in the class
        /// RfcStructureAttribute. Any change to a field must keep these sums in step.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="HPACKNO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=48, Offset2=74), System.Xml.Serialization.XmlElementAttribute("HPACKNO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
