namespace GetPODetails
{
    /// <summary>
    /// Service Specifications (Item)
    /// </summary>
    [global::System.Serializable()]
    [global::SAP.Connector.RfcStructureAttribute(AbapName = "BAPIESLL", Length = 651, Length2 = 1136)]
    public class BAPIESLL : global::SAP.Connector.SAPStructure
    {
        /// <summary>
        /// <para xml:lang="ja">PACKAGE NUMBER</para>
        /// <para xml:lang="en">PACKAGE NUMBER</para>
        /// </summary>
        private string _Pckg_No;

        /// <summary>
        /// <para xml:lang="ja">LINE NUMBER</para>
        /// <para xml:lang="en">LINE NUMBER</para>
        /// </summary>
        private string _Line_No;

        /// <summary>
        /// <para xml:lang="ja">EXTERNAL LINE NUMBER</para>
        /// <para xml:lang="en">EXTERNAL LINE NUMBER</para>
        /// </summary>
        private string _Ext_Line;

        /// <summary>
        /// <para xml:lang="ja">OUTLINE LEVEL</para>
        /// <para xml:lang="en">OUTLINE LEVEL</para>
        /// </summary>
        private byte _Outl_Level;

        /// <summary>
        /// <para xml:lang="ja">OUTLINE NUMBER</para>
        /// <para xml:lang="en">OUTLINE NUMBER</para>
        /// </summary>
        private string _Outl_No;

        /// <summary>
        /// <para xml:lang="ja">OUTLINE LEVEL INDICATOR</para>
        /// <para xml:lang="en">OUTLINE LEVEL INDICATOR</para>
        /// </summary>
        private string _Outl_Ind;

        /// <summary>
        /// <para xml:lang="ja">LINE-QTY NUMBER</para>
        /// <para xml:lang="en">LINE-QTY NUMBER</para>
        /// </summary>
        private string _Subpckg_No;

        /// <summary>
        /// <para xml:lang="ja">SERVICE SPECIFICATION DELETION INDICATOR</para>
        /// <para xml:lang="en">SERVICE SPECIFICATION DELETION INDICATOR</para>
        /// </summary>
        private string _Delete_Ind;

        /// <summary>
        /// <para xml:lang="ja">SERVICE NUMBER</para>
        /// <para xml:lang="en">SERVICE NUMBER</para>
        /// </summary>
        private string _Service;

        /// <summary>
        /// <para xml:lang="ja">SERVICE CATEGORY</para>
        /// <para xml:lang="en">SERVICE CATEGORY</para>
        /// </summary>
        private string _Serv_Type;

        /// <summary>
        /// <para xml:lang="ja">MEASUREMENT SHEET NUMBER</para>
        /// <para xml:lang="en">MEASUREMENT SHEET NUMBER</para>
        /// </summary>
        private string _Edition;

        /// <summary>
        /// <para xml:lang="ja">EXTERNAL SERVICE NUMBER OF THE SERVICE MASTER RECORD</para>
        /// <para xml:lang="en">EXTERNAL SERVICE NUMBER OF THE SERVICE MASTER RECORD</para>
        /// </summary>
        private string _Ssc_Item;

        /// <summary>
        /// <para xml:lang="ja">EXTERNAL SERVICE NUMBER OF THE SERVICE MASTER RECORD</para>
        /// <para xml:lang="en">EXTERNAL SERVICE NUMBER OF THE SERVICE MASTER RECORD</para>
        /// </summary>
        private string _Ext_Serv;

        /// <summary>
        /// <para xml:lang="ja">QUANTITY</para>
        /// <para xml:lang="en">QUANTITY</para>
        /// </summary>
        private decimal _Quantity;

        /// <summary>
        /// <para xml:lang="ja">BASE UNIT OF MEASURE FOR UNIT OF TIME, WORKERS</para>
        /// <para xml:lang="en">BASE UNIT OF MEASURE FOR UNIT OF TIME, WORKERS</para>
        /// </summary>
        private string _Base_Uom;

        /// <summary>
        /// <para xml:lang="ja">BASE UNIT OF MEASURE (ISO CODE)</para>
        /// <para xml:lang="en">BASE UNIT OF MEASURE (ISO CODE)</para>
        /// </summary>
        private string _Uom_Iso;

        /// <summary>
        /// <para xml:lang="ja">UNLIMITED OVERFULFIL TOLERANCE</para>
        /// <para xml:lang="en">UNLIMITED OVERFULLIL TOLERANCE</para>
        /// </summary>
        private decimal _Ovf_Tol;

        /// <summary>
        /// <para xml:lang="ja">DO NOT LIMIT ANY OVERFULFILLMENT </para>
        /// <para xml:lang="en">DO NOT LIMIT ANY OVERFULFILLMENT </para>
        /// </summary>
        private string _Ovf_Unlim;

        /// <summary>
        /// <para xml:lang="ja">PRICE UNIT-DIFFERING FROM G/L VALUATION PRICE</para>
        /// <para xml:lang="en">PRICE UNIT-DIFFERING FROM G/L VALUATION PRICE</para>
        /// </summary>
        private decimal _Price_Unit;

        /// <summary>
        /// <para xml:lang="ja">GROSS VALUE</para>
        /// <para xml:lang="en">GROSS VALUE</para>
        /// </summary>
        private decimal _Gross_Val;

        /// <summary>
        /// <para xml:lang="ja">NET VALUE</para>
        /// <para xml:lang="en">NET VALUE</para>
        /// </summary>
        private decimal _Net_Value;

        /// <summary>
        /// <para xml:lang="ja">FROM LINE NUMBER</para>
        /// <para xml:lang="en">FROM LINE NUMBER</para>
        /// </summary>
        private string _From_Line;

        /// <summary>
        /// <para xml:lang="ja">TO LINE NUMBER</para>
        /// <para xml:lang="en">TO LINE NUMBER</para>
        /// </summary>
        private string _To_Line;

        /// <summary>
        /// <para xml:lang="ja">SERVICE ITEM DESCRIPTION</para>
        /// <para xml:lang="en">SERVICE ITEM DESCRIPTION</para>
        /// </summary>
        private string _Short_Text;

        /// <summary>
        /// <para xml:lang="ja">ACCOUNT ASSIGNMENT DISTRIBUTION BY PERCENTAGE FOR SERVICES</para>
        /// <para xml:lang="en">ACCOUNT ASSIGNMENT DISTRIBUTION BY PERCENTAGE FOR SERVICES</para>
        /// </summary>
        private string _Distrib;

        /// <summary>
        /// <para xml:lang="ja">PERSONNEL NUMBER OF EMPLOYEE</para>
        /// <para xml:lang="en">PERSONNEL NUMBER OF EMPLOYEE</para>
        /// </summary>
        private string _Pers_No;

        /// <summary>
        /// <para xml:lang="ja">WAGE TYPE</para>
        /// <para xml:lang="en">WAGE TYPE</para>
        /// </summary>
        private string _Wagetype;

        /// <summary>
        /// <para xml:lang="ja">PLANNED PACKAGE</para>
        /// <para xml:lang="en">PLANNED PACKAGE</para>
        /// </summary>
        private string _Pln_Pckg;

        /// <summary>
        /// <para xml:lang="ja">PLANNED LINE</para>
        /// <para xml:lang="en">PLANNED LINE</para>
        /// </summary>
        private string _Pln_Line;

        /// <summary>
        /// <para xml:lang="ja">CONTRACT PACKAGE OF REFERENCE LINE</para>
        /// <para xml:lang="en">CONTRACT PACKAGE OF REFERENCE LINE</para>
        /// </summary>
        private string _Con_Pckg;

        /// <summary>
        /// <para xml:lang="ja">CONTRACT LINE OF REFERENCE LINE</para>
        /// <para xml:lang="en">CONTRACT LINE OF REFERENCE LINE</para>
        /// </summary>
        private string _Con_Line;

        /// <summary>
        /// <para xml:lang="ja">TEMPLATE PACKAGE OF REFERENCE LINE</para>
        /// <para xml:lang="en">TEMPLATE PACKAGE OF REFERENCE LINE</para>
        /// </summary>
        private string _Tmp_Pckg;

        /// <summary>
        /// <para xml:lang="ja">TEMPLATE LINE OF THE REFERENCE LINE</para>
        /// <para xml:lang="en">TEMPLATE LINE OF THE REFERENCE LINE</para>
        /// </summary>
        private string _Tmp_Line;

        /// <summary>
        /// <para xml:lang="ja">SERVICE-MASTER RECORD LIMIT INDICATOR</para>
        /// <para xml:lang="en">SERVICE-MASTER RECORD LIMIT INDICATOR</para>
        /// </summary>
        private string _Ssc_Lim;

        /// <summary>
        /// <para xml:lang="ja">LIMIT LINE</para>
        /// <para xml:lang="en">LIMIT LINE</para>
        /// </summary>
        private string _Limit_Line;

        /// <summary>
        /// <para xml:lang="ja">TARGET QUANTITY</para>
        /// <para xml:lang="en">TARGET QUANTITY</para>
        /// </summary>
        private decimal _Actual_Qty;

        /// <summary>
        /// <para xml:lang="ja">TARGET VALUE</para>
        /// <para xml:lang="en">TARGET VALUE</para>
        /// </summary>
        private decimal _Actual_Val;

        /// <summary>
        /// <para xml:lang="ja">CONTRACT RELEASE VALUE</para>
        /// <para xml:lang="en">CONTRACT RELEASE VALUE</para>
        /// </summary>
        private decimal _Con_Value;

        /// <summary>
        /// <para xml:lang="ja">CONTRACT RELEASE QUANTITY</para>
        /// <para xml:lang="en">CONTRACT RELEASE QUANTITY</para>
        /// </summary>
        private decimal _Con_Qty;

        /// <summary>
        /// <para xml:lang="ja">target value for limit display only</para>
        /// <para xml:lang="en">target value for limit display only</para>
        /// </summary>
        private decimal _Target_Val;

        /// <summary>
        /// <para xml:lang="ja">UNPLANNED VALUE</para>
        /// <para xml:lang="en">UNPLANNED VALUE</para>
        /// </summary>
        private decimal _Unpl_Val;

        /// <summary>
        /// <para xml:lang="ja">UNPLANNED QUANTITY</para>
        /// <para xml:lang="en">UNPLANNED QUANTITY</para>
        /// </summary>
        private decimal _Unpl_Qty;

        /// <summary>
        /// <para xml:lang="ja">baseline package for release PO and contract release</para>
        /// <para xml:lang="en">baseline package for release PO and contract release</para>
        /// </summary>
        private string _Basline_No;

        /// <summary>
        /// <para xml:lang="ja">IS BASIC LINE</para>
        /// <para xml:lang="en">IS BASIC LINE</para>
        /// </summary>
        private string _Basic_Line;

        /// <summary>
        /// <para xml:lang="ja">IS ALTERNATE LINE</para>
        /// <para xml:lang="en">IS ALTERNATE LINE</para>
        /// </summary>
        private string _Alternat;

        /// <summary>
        /// <para xml:lang="ja">IS BIDDER LINE: NOT CONTRACT RELEVANT</para>
        /// <para xml:lang="en">IS BIDDER LINE: NOT CONTRACT RELEVANT</para>
        /// </summary>
        private string _Bidder;

        /// <summary>
        /// <para xml:lang="ja">is supplement line</para>
        /// <para xml:lang="en">is supplement line</para>
        /// </summary>
        private string _Supp_Line;

        /// <summary>
        /// <para xml:lang="ja">Open Qty. Only Mat. Doc. Mgmt is Executed</para>
        /// <para xml:lang="en">Open Qty. Only Mat. Doc. Mgmt is Executed</para>
        /// </summary>
        private string _Open_Qty;

        /// <summary>
        /// <para xml:lang="ja">Line item is for information</para>
        /// <para xml:lang="en">Line item is for information</para>
        /// </summary>
        private string _Inform;

        /// <summary>
        /// <para xml:lang="ja">is blanket check</para>
        /// <para xml:lang="en">is blanket check</para>
        /// </summary>
        private string _Blanket;

        /// <summary>
        /// <para xml:lang="ja">An eventual order</para>
        /// <para xml:lang="en">An eventual order</para>
        /// </summary>
        private string _Eventual;

        /// <summary>
        /// <para xml:lang="ja">TAX ON SALES/PURCHASES CODE FOR TAXJURCODE LEVELS</para>
        /// <para xml:lang="en">TAX ON SALES/PURCHASES CODE FOR TAXJURCODE LEVELS</para>
        /// </summary>
        private string _Tax_Code;

        /// <summary>
        /// <para xml:lang="ja">TAX ON SALES/PURCHASES CODE FOR TAXJURCODE LEVELS</para>
        /// <para xml:lang="en">TAX ON SALES/PURCHASES CODE FOR TAXJURCODE LEVELS</para>
        /// </summary>
        private string _Taxjurcode;

        /// <summary>
        /// <para xml:lang="ja">Price specification for service item has changed</para>
        /// <para xml:lang="en">Price specification for service item has changed</para>
        /// </summary>
        private string _Price_Chg;

        /// <summary>
        /// <para xml:lang="ja">MATERIAL GROUP</para>
        /// <para xml:lang="en">MATERIAL GROUP</para>
        /// </summary>
        private string _Matl_Group;

        /// <summary>
        /// <para xml:lang="ja">NON-DEDUCTIBLE INPUT TAX</para>
        /// <para xml:lang="en">NON-DEDUCTIBLE INPUT TAX</para>
        /// </summary>
        private decimal _Nond_Itax;

        /// <summary>
        /// <para xml:lang="ja">START DATE FOR SERVICE</para>
        /// <para xml:lang="en">START DATE FOR SERVICE</para>
        /// </summary>
        private string _Date;

        /// <summary>
        /// <para xml:lang="ja">START TIME FOR SERVICE</para>
        /// <para xml:lang="en">START TIME FOR SERVICE</para>
        /// </summary>
        private string _Begintime;

        /// <summary>
        /// <para xml:lang="ja">END TIME FOR SERVICE</para>
        /// <para xml:lang="en">END TIME FOR SERVICE</para>
        /// </summary>
        private string _Endtime;

        /// <summary>
        /// <para xml:lang="ja">NAME OF EMPLOYEE OR APPLICANT</para>
        /// <para xml:lang="en">NAME OF EMPLOYEE OR APPLICANT</para>
        /// </summary>
        private string _Extpers_No;

        /// <summary>
        /// <para xml:lang="ja">TEXT FOR PRICE FORMULA VARIABLE</para>
        /// <para xml:lang="en">TEXT FOR PRICE FORMULA VARIABLE</para>
        /// </summary>
        private string _Formula;

        /// <summary>
        /// <para xml:lang="ja">VALUE OF PRICE FORMULA VARIABLE 1</para>
        /// <para xml:lang="en">VALUE OF PRICE FORMULA VARIABLE 1</para>
        /// </summary>
        private decimal _Form_Val1;

        /// <summary>
        /// <para xml:lang="ja">VALUE OF PRICE FORMULA VARIABLE 2</para>
        /// <para xml:lang="en">VALUE OF PRICE FORMULA VARIABLE 2</para>
        /// </summary>
        private decimal _Form_Val2;

        /// <summary>
        /// <para xml:lang="ja">VALUE OF PRICE FORMULA VARIABLE 3</para>
        /// <para xml:lang="en">VALUE OF PRICE FORMULA VARIABLE 3</para>
        /// </summary>
        private decimal _Form_Val3;

        /// <summary>
        /// <para xml:lang="ja">VALUE OF PRICE FORMULA VARIABLE 4</para>
        /// <para xml:lang="en">VALUE OF PRICE FORMULA VARIABLE 4</para>
        /// </summary>
        private decimal _Form_Val4;

        /// <summary>
        /// <para xml:lang="ja">VALUE OF PRICE FORMULA VARIABLE 5</para>
        /// <para xml:lang="en">VALUE OF PRICE FORMULA VARIABLE 5</para>
        /// </summary>
        private decimal _Form_Val5;

        /// <summary>
        /// <para xml:lang="ja">USER-DEFINED VALUE FOR SERVICES</para>
        /// <para xml:lang="en">USER-DEFINED VALUE FOR SERVICES</para>
        /// </summary>
        private string _Userf1_Num;

        /// <summary>
        /// <para xml:lang="ja">USER-DEFINED VALUE FOR SERVICES</para>
        /// <para xml:lang="en">USER-DEFINED VALUE FOR SERVICES</para>
        /// </summary>
        private decimal _Userf2_Num;

        /// <summary>
        /// <para xml:lang="ja">TEXT FOR USER-DEFINED VALUE FOR SERVICES</para>
        /// <para xml:lang="en">TEXT FOR USER-DEFINED VALUE FOR SERVICES</para>
        /// </summary>
        private string _Userf1_Txt;

        /// <summary>
        /// <para xml:lang="ja">TEXT FOR USER-DEFINED VALUE FOR SERVICES</para>
        /// <para xml:lang="en">TEXT FOR USER-DEFINED VALUE FOR SERVICES</para>
        /// </summary>
        private string _Userf2_Txt;

        /// <summary>
        /// <para xml:lang="ja">PLANNED PRICE FOR GOODS RECEIPT (may be different from G/L price)</para>
        /// <para xml:lang="en">PLANNED PRICE FOR GOODS RECEIPT (may be different from G/L price)</para>
        /// </summary>
        private decimal _Gr_Price;

        /// <summary>
        /// <para xml:lang="ja">Org. line no. (PCKG_NO/LINE_NO) for relevant service at higher level</para>
        /// <para xml:lang="en">Org. line no. (PCKG_NO/LINE_NO) for relevant service at higher level</para>
        /// </summary>
        private string _Hi_Line_No;

        /// <summary>
        /// <para xml:lang="ja">External reference key for purchase order item (e.g., shopping list item)</para>
        /// <para xml:lang="en">External reference key for purchase order item (e.g., shopping list item)</para>
        /// </summary>
        private string _Extrefkey;

        /// <summary>
        /// <para xml:lang="ja">PACKAGE NUMBER</para>
        /// <para xml:lang="en">PACKAGE NUMBER</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "PCKG_NO", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length = 10, Length2 = 20, Offset = 0, Offset2 = 0)]
        [global::System.Xml.Serialization.XmlElement("PCKG_NO", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Pckg_No
        {
            // PCKG_NO is a NUM field, so it travels as a fixed run of 10 digit characters and is
            // kept as a string, which preserves leading zeros that a numeric type would drop. The
            // getter returns the stored value as is; an instance that was never filled gives null.
            get
            {
                return this._Pckg_No;
            }
            // No length or digit check happens here. Each string setter in this class stores
            // whatever it is given, so the 10-digit limit declared in the attribute is not
            // enforced on assignment.
            set
            {
                this._Pckg_No = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">LINE NUMBER</para>
        /// <para xml:lang="en">LINE NUMBER</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "LINE_NO", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length = 10, Length2 = 20, Offset = 10, Offset2 = 20)]
        [global::System.Xml.Serialization.XmlElement("LINE_NO", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Line_No
        {
            // LINE_NO starts at Offset 10, directly after the 10 characters of PCKG_NO. In the
            // wide layout it starts at Offset2 20 because every character field takes two bytes
            // there: 10 × 2 = 20.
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
        /// <para xml:lang="ja">EXTERNAL LINE NUMBER</para>
        /// <para xml:lang="en">EXTERNAL LINE NUMBER</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "EXT_LINE", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length = 10, Length2 = 20, Offset = 20, Offset2 = 40)]
        [global::System.Xml.Serialization.XmlElement("EXT_LINE", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ext_Line
        {
            // EXT_LINE follows at 20 / 40. Offset2 stays exactly twice Offset only while every
            // earlier field is character based. The first numeric field below breaks that ratio.
            get
            {
                return this._Ext_Line;
            }
            set
            {
                this._Ext_Line = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">OUTLINE LEVEL</para>
        /// <para xml:lang="en">OUTLINE LEVEL</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "OUTL_LEVEL", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_INT1, Length = 1, Length2 = 1, Offset = 30, Offset2 = 60)]
        [global::System.Xml.Serialization.XmlElement("OUTL_LEVEL", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Outl_Level
        {
            // OUTL_LEVEL is an INT1, a single unsigned byte in both layouts (Length 1, Length2 1),
            // so the C# byte range 0..255 matches it exactly. It also ends the doubling pattern:
            // Offset 30 still maps to Offset2 60, but the field takes one byte, not two.
            get
            {
                return this._Outl_Level;
            }
            // Because the property is a byte, a caller cannot assign a negative value or a value
            // above 255. Values outside that range fail at the C# conversion, before they reach
            // this setter.
            set
            {
                this._Outl_Level = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">OUTLINE NUMBER</para>
        /// <para xml:lang="en">OUTLINE NUMBER</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "OUTL_NO", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 8, Length2 = 16, Offset = 31, Offset2 = 62)]
        [global::System.Xml.Serialization.XmlElement("OUTL_NO", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Outl_No
        {
            // OUTL_NO sits at Offset 31 but Offset2 62, not 61. In the wide layout, byte 61 is
            // padding that keeps this character field on an even byte after the one-byte
            // OUTL_LEVEL. The attribute offsets must stay as written, or every later field would
            // be read from the wrong position.
            get
            {
                return this._Outl_No;
            }
            set
            {
                this._Outl_No = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">OUTLINE LEVEL INDICATOR</para>
        /// <para xml:lang="en">OUTLINE LEVEL INDICATOR</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "OUTL_IND", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 39, Offset2 = 78)]
        [global::System.Xml.Serialization.XmlElement("OUTL_IND", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Outl_Ind
        {
            // OUTL_IND is a one-character indicator, 1 byte narrow and 2 bytes wide. Offset2 78 is
            // 62 + 16, so it follows OUTL_NO directly with no gap.
            get
            {
                return this._Outl_Ind;
            }
            set
            {
                this._Outl_Ind = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">LINE-QTY NUMBER</para>
        /// <para xml:lang="en">LINE-QTY NUMBER</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "SUBPCKG_NO", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length = 10, Length2 = 20, Offset = 40, Offset2 = 80)]
        [global::System.Xml.Serialization.XmlElement("SUBPCKG_NO", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Subpckg_No
        {
            // SUBPCKG_NO is another 10-digit NUM field kept as a string, at 40 / 80.
            get
            {
                return this._Subpckg_No;
            }
            set
            {
                this._Subpckg_No = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">SERVICE SPECIFICATION DELETION INDICATOR</para>
        /// <para xml:lang="en">SERVICE SPECIFICATION DELETION INDICATOR</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "DELETE_IND", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 50, Offset2 = 100)]
        [global::System.Xml.Serialization.XmlElement("DELETE_IND", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Delete_Ind
        {
            // DELETE_IND is a one-character field. This class never interprets it; the string is
            // passed through exactly as received or assigned.
            get
            {
                return this._Delete_Ind;
            }
            set
            {
                this._Delete_Ind = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">SERVICE NUMBER</para>
        /// <para xml:lang="en">SERVICE NUMBER</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "SERVICE", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 18, Length2 = 36, Offset = 51, Offset2 = 102)]
        [global::System.Xml.Serialization.XmlElement("SERVICE", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Service
        {
            // SERVICE is an 18-character CHAR field starting at 51 / 102. A longer string assigned
            // here is stored unchanged, since nothing in this class trims to the declared width.
            get
            {
                return this._Service;
            }
            set
            {
                this._Service = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">SERVICE CATEGORY</para>
        /// <para xml:lang="en">SERVICE CATEGORY</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "SERV_TYPE", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6, Offset = 69, Offset2 = 138)]
        [global::System.Xml.Serialization.XmlElement("SERV_TYPE", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Serv_Type
        {
            // SERV_TYPE takes 3 characters: Length 3 and Length2 6.
            get
            {
                return this._Serv_Type;
            }
            set
            {
                this._Serv_Type = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">MEASUREMENT SHEET NUMBER</para>
        /// <para xml:lang="en">MEASUREMENT SHEET NUMBER</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "EDITION", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length = 4, Length2 = 8, Offset = 72, Offset2 = 144)]
        [global::System.Xml.Serialization.XmlElement("EDITION", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Edition
        {
            // EDITION is a NUM field of only 4 digits, unlike the 10-digit line and package
            // numbers. It begins at 72 / 144.
            get
            {
                return this._Edition;
            }
            set
            {
                this._Edition = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">EXTERNAL SERVICE NUMBER OF THE SERVICE MASTER RECORD</para>
        /// <para xml:lang="en">EXTERNAL SERVICE NUMBER OF THE SERVICE MASTER RECORD</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "SSC_ITEM", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 18, Length2 = 36, Offset = 76, Offset2 = 152)]
        [global::System.Xml.Serialization.XmlElement("SSC_ITEM", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ssc_Item
        {
            // SSC_ITEM and EXT_SERV are separate 18-character fields at different offsets: 76 /
            // 152 and 94 / 188. They share a description but must not be merged.
            get
            {
                return this._Ssc_Item;
            }
            set
            {
                this._Ssc_Item = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">EXTERNAL SERVICE NUMBER OF THE SERVICE MASTER RECORD</para>
        /// <para xml:lang="en">EXTERNAL SERVICE NUMBER OF THE SERVICE MASTER RECORD</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "EXT_SERV", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 18, Length2 = 36, Offset = 94, Offset2 = 188)]
        [global::System.Xml.Serialization.XmlElement("EXT_SERV", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ext_Serv
        {
            // EXT_SERV ends at 94 + 18 = 112 narrow and 188 + 36 = 224 wide. Those are exactly the
            // offsets where QUANTITY starts.
            get
            {
                return this._Ext_Serv;
            }
            set
            {
                this._Ext_Serv = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">QUANTITY</para>
        /// <para xml:lang="en">QUANTITY</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "QUANTITY", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length = 7, Length2 = 7, Decimals = 3, Offset = 112, Offset2 = 224)]
        [global::System.Xml.Serialization.XmlElement("QUANTITY", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Quantity
        {
            // QUANTITY is packed decimal (BCD). Its 7 bytes are the same in both layouts, because
            // packed numbers are not widened like characters. Seven bytes hold 13 digits plus a
            // sign nibble; with Decimals 3 that allows up to 9,999,999,999.999. A decimal with
            // more than 3 fractional digits, or more than 10 integer digits, does not fit this
            // field.
            get
            {
                return this._Quantity;
            }
            // The setter accepts any decimal. The 13-digit, 3-decimal range of the field is not
            // checked when the value is assigned.
            set
            {
                this._Quantity = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">BASE UNIT OF MEASURE FOR UNIT OF TIME, WORKERS</para>
        /// <para xml:lang="en">BASE UNIT OF MEASURE FOR UNIT OF TIME, WORKERS</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "BASE_UOM", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6, Offset = 119, Offset2 = 232)]
        [global::System.Xml.Serialization.XmlElement("BASE_UOM", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Base_Uom
        {
            // BASE_UOM starts at Offset 119 = 112 + 7, but at Offset2 232, not 231. The wide
            // layout pads one byte after the 7-byte QUANTITY so that this character field begins
            // on an even byte.
            get
            {
                return this._Base_Uom;
            }
            set
            {
                this._Base_Uom = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">BASE UNIT OF MEASURE (ISO CODE)</para>
        /// <para xml:lang="en">BASE UNIT OF MEASURE (ISO CODE)</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "UOM_ISO", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6, Offset = 122, Offset2 = 238)]
        [global::System.Xml.Serialization.XmlElement("UOM_ISO", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Uom_Iso
        {
            // UOM_ISO is a 3-character code following BASE_UOM: 232 + 6 = 238 wide.
            get
            {
                return this._Uom_Iso;
            }
            set
            {
                this._Uom_Iso = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">UNLIMITED OVERFULFIL TOLERANCE</para>
        /// <para xml:lang="en">UNLIMITED OVERFULLIL TOLERANCE</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "OVF_TOL", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length = 2, Length2 = 2, Decimals = 1, Offset = 125, Offset2 = 244)]
        [global::System.Xml.Serialization.XmlElement("OVF_TOL", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Ovf_Tol
        {
            // OVF_TOL is packed decimal of 2 bytes with 1 decimal. Two bytes give 3 digits plus
            // sign, so the largest value it can hold is 99.9. It starts at 125 / 244, right after
            // UOM_ISO, with no padding needed.
            get
            {
                return this._Ovf_Tol;
            }
            set
            {
                this._Ovf_Tol = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">DO NOT LIMIT ANY OVERFULFILLMENT </para>
        /// <para xml:lang="en">DO NOT LIMIT ANY OVERFULFILLMENT </para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "OVF_UNLIM", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 127, Offset2 = 246)]
        [global::System.Xml.Serialization.XmlElement("OVF_UNLIM", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ovf_Unlim
        {
            // OVF_UNLIM is a one-character field at 127 / 246. 244 + 2 = 246, so no gap follows
            // the BCD field here, since 246 is already even.
            get
            {
                return this._Ovf_Unlim;
            }
            set
            {
                this._Ovf_Unlim = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">PRICE UNIT-DIFFERING FROM G/L VALUATION PRICE</para>
        /// <para xml:lang="en">PRICE UNIT-DIFFERING FROM G/L VALUATION PRICE</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "PRICE_UNIT", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length = 3, Length2 = 3, Offset = 128, Offset2 = 248)]
        [global::System.Xml.Serialization.XmlElement("PRICE_UNIT", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Price_Unit
        {
            // PRICE_UNIT is 3 bytes of packed decimal with no Decimals setting, so it holds whole
            // numbers of up to 5 digits, at most 99999. A fractional value assigned here has no
            // place in the field.
            get
            {
                return this._Price_Unit;
            }
            set
            {
                this._Price_Unit = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">GROSS VALUE</para>
        /// <para xml:lang="en">GROSS VALUE</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "GROSS_VAL", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length = 12, Length2 = 12, Decimals = 4, Offset = 131, Offset2 = 251)]
        [global::System.Xml.Serialization.XmlElement("GROSS_VAL", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Gross_Val
        {
            // GROSS_VAL is 12 bytes of packed decimal with 4 decimals. That gives 23 digits, 19
            // before the point and 4 after. It starts at 251 wide, directly after PRICE_UNIT (248
            // + 3). Packed fields need no even alignment, so there is no pad before it.
            get
            {
                return this._Gross_Val;
            }
            set
            {
                this._Gross_Val = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">NET VALUE</para>
        /// <para xml:lang="en">NET VALUE</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "NET_VALUE", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length = 12, Length2 = 12, Decimals = 4, Offset = 143, Offset2 = 263)]
        [global::System.Xml.Serialization.XmlElement("NET_VALUE", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Net_Value
        {
            // NET_VALUE has the same 12-byte, 4-decimal shape as GROSS_VAL and follows it at 143 /
            // 263 (131 + 12, 251 + 12).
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
        /// <para xml:lang="ja">FROM LINE NUMBER</para>
        /// <para xml:lang="en">FROM LINE NUMBER</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "FROM_LINE", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 6, Length2 = 12, Offset = 155, Offset2 = 276)]
        [global::System.Xml.Serialization.XmlElement("FROM_LINE", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string From_Line
        {
            // FROM_LINE is a 6-character CHAR field, not a NUM field like the other line numbers.
            // Offset2 is 276, not 275: the wide layout inserts one pad byte after NET_VALUE ends
            // at the odd position 275.
            get
            {
                return this._From_Line;
            }
            set
            {
                this._From_Line = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">TO LINE NUMBER</para>
        /// <para xml:lang="en">TO LINE NUMBER</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "TO_LINE", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 6, Length2 = 12, Offset = 161, Offset2 = 288)]
        [global::System.Xml.Serialization.XmlElement("TO_LINE", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string To_Line
        {
            // TO_LINE follows FROM_LINE directly: 155 + 6 = 161 and 276 + 12 = 288.
            get
            {
                return this._To_Line;
            }
            set
            {
                this._To_Line = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">SERVICE ITEM DESCRIPTION</para>
        /// <para xml:lang="en">SERVICE ITEM DESCRIPTION</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "SHORT_TEXT", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Offset = 167, Offset2 = 300)]
        [global::System.Xml.Serialization.XmlElement("SHORT_TEXT", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Short_Text
        {
            // SHORT_TEXT is the longest text so far, 40 characters (80 bytes wide), at 167 / 300.
            get
            {
                return this._Short_Text;
            }
            set
            {
                this._Short_Text = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">ACCOUNT ASSIGNMENT DISTRIBUTION BY PERCENTAGE FOR SERVICES</para>
        /// <para xml:lang="en">ACCOUNT ASSIGNMENT DISTRIBUTION BY PERCENTAGE FOR SERVICES</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "DISTRIB", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 207, Offset2 = 380)]
        [global::System.Xml.Serialization.XmlElement("DISTRIB", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Distrib
        {
            // DISTRIB is a one-character field at 207 / 380. 167 + 40 = 207 and 300 + 80 = 380.
            get
            {
                return this._Distrib;
            }
            set
            {
                this._Distrib = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">PERSONNEL NUMBER OF EMPLOYEE</para>
        /// <para xml:lang="en">PERSONNEL NUMBER OF EMPLOYEE</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "PERS_NO", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length = 8, Length2 = 16, Offset = 208, Offset2 = 382)]
        [global::System.Xml.Serialization.XmlElement("PERS_NO", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Pers_No
        {
            // PERS_NO is an 8-digit NUM field kept as a string so its leading zeros survive.
            get
            {
                return this._Pers_No;
            }
            set
            {
                this._Pers_No = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">WAGE TYPE</para>
        /// <para xml:lang="en">WAGE TYPE</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "WAGETYPE", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 4, Length2 = 8, Offset = 216, Offset2 = 398)]
        [global::System.Xml.Serialization.XmlElement("WAGETYPE", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Wagetype
        {
            // WAGETYPE is 4 characters at 216 / 398.
            get
            {
                return this._Wagetype;
            }
            set
            {
                this._Wagetype = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">PLANNED PACKAGE</para>
        /// <para xml:lang="en">PLANNED PACKAGE</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "PLN_PCKG", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length = 10, Length2 = 20, Offset = 220, Offset2 = 406)]
        [global::System.Xml.Serialization.XmlElement("PLN_PCKG", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Pln_Pckg
        {
            // PLN_PCKG through TMP_LINE are six consecutive 10-digit NUM fields. Each starts 10
            // bytes after the previous one narrow and 20 bytes after it wide: 220 / 406, then 230
            // / 426, and so on.
            get
            {
                return this._Pln_Pckg;
            }
            set
            {
                this._Pln_Pckg = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">PLANNED LINE</para>
        /// <para xml:lang="en">PLANNED LINE</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "PLN_LINE", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length = 10, Length2 = 20, Offset = 230, Offset2 = 426)]
        [global::System.Xml.Serialization.XmlElement("PLN_LINE", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Pln_Line
        {
            // PLN_LINE is 10 digits at 230 / 426.
            get
            {
                return this._Pln_Line;
            }
            set
            {
                this._Pln_Line = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">CONTRACT PACKAGE OF REFERENCE LINE</para>
        /// <para xml:lang="en">CONTRACT PACKAGE OF REFERENCE LINE</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "CON_PCKG", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length = 10, Length2 = 20, Offset = 240, Offset2 = 446)]
        [global::System.Xml.Serialization.XmlElement("CON_PCKG", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Con_Pckg
        {
            // CON_PCKG is 10 digits at 240 / 446.
            get
            {
                return this._Con_Pckg;
            }
            set
            {
                this._Con_Pckg = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">CONTRACT LINE OF REFERENCE LINE</para>
        /// <para xml:lang="en">CONTRACT LINE OF REFERENCE LINE</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "CON_LINE", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length = 10, Length2 = 20, Offset = 250, Offset2 = 466)]
        [global::System.Xml.Serialization.XmlElement("CON_LINE", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Con_Line
        {
            // CON_LINE is 10 digits at 250 / 466.
            get
            {
                return this._Con_Line;
            }
            set
            {
                this._Con_Line = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">TEMPLATE PACKAGE OF REFERENCE LINE</para>
        /// <para xml:lang="en">TEMPLATE PACKAGE OF REFERENCE LINE</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "TMP_PCKG", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length = 10, Length2 = 20, Offset = 260, Offset2 = 486)]
        [global::System.Xml.Serialization.XmlElement("TMP_PCKG", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Tmp_Pckg
        {
            // TMP_PCKG is 10 digits at 260 / 486.
            get
            {
                return this._Tmp_Pckg;
            }
            set
            {
                this._Tmp_Pckg = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">TEMPLATE LINE OF THE REFERENCE LINE</para>
        /// <para xml:lang="en">TEMPLATE LINE OF THE REFERENCE LINE</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "TMP_LINE", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length = 10, Length2 = 20, Offset = 270, Offset2 = 506)]
        [global::System.Xml.Serialization.XmlElement("TMP_LINE", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Tmp_Line
        {
            // TMP_LINE is 10 digits at 270 / 506. It ends at 280 / 526, where SSC_LIM begins.
            get
            {
                return this._Tmp_Line;
            }
            set
            {
                this._Tmp_Line = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">SERVICE-MASTER RECORD LIMIT INDICATOR</para>
        /// <para xml:lang="en">SERVICE-MASTER RECORD LIMIT INDICATOR</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "SSC_LIM", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 280, Offset2 = 526)]
        [global::System.Xml.Serialization.XmlElement("SSC_LIM", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ssc_Lim
        {
            // SSC_LIM is a one-character field at 280 / 526.
            get
            {
                return this._Ssc_Lim;
            }
            set
            {
                this._Ssc_Lim = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">LIMIT LINE</para>
        /// <para xml:lang="en">LIMIT LINE</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "LIMIT_LINE", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length = 10, Length2 = 20, Offset = 281, Offset2 = 528)]
        [global::System.Xml.Serialization.XmlElement("LIMIT_LINE", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Limit_Line
        {
            // LIMIT_LINE is a 10-digit NUM field at 281 / 528. The wide offset follows SSC_LIM's 2
            // bytes (526 + 2 = 528).
            get
            {
                return this._Limit_Line;
            }
            set
            {
                this._Limit_Line = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">TARGET QUANTITY</para>
        /// <para xml:lang="en">TARGET QUANTITY</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "ACTUAL_QTY", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length = 7, Length2 = 7, Decimals = 3, Offset = 291, Offset2 = 548)]
        [global::System.Xml.Serialization.XmlElement("ACTUAL_QTY", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Actual_Qty
        {
            // ACTUAL_QTY has the same 7-byte, 3-decimal packed shape as QUANTITY, so its range is
            // also up to 9,999,999,999.999. It starts at 291 / 548, right after LIMIT_LINE (281 +
            // 10, 528 + 20).
            get
            {
                return this._Actual_Qty;
            }
            set
            {
                this._Actual_Qty = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">TARGET VALUE</para>
        /// <para xml:lang="en">TARGET VALUE</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "ACTUAL_VAL", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length = 12, Length2 = 12, Decimals = 4, Offset = 298, Offset2 = 555)]
        [global::System.Xml.Serialization.XmlElement("ACTUAL_VAL", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Actual_Val
        {
            // ACTUAL_VAL is 12 bytes of packed decimal with 4 decimals, at 298 / 555. In the wide
            // layout it sits on an odd byte, which is allowed here because only character fields
            // are padded to even positions.
            get
            {
                return this._Actual_Val;
            }
            set
            {
                this._Actual_Val = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">CONTRACT RELEASE VALUE</para>
        /// <para xml:lang="en">CONTRACT RELEASE VALUE</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "CON_VALUE", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length = 12, Length2 = 12, Decimals = 4, Offset = 310, Offset2 = 567)]
        [global::System.Xml.Serialization.XmlElement("CON_VALUE", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Con_Value
        {
            // CON_VALUE is 12 bytes with 4 decimals, at 310 / 567 (555 + 12).
            get
            {
                return this._Con_Value;
            }
            set
            {
                this._Con_Value = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">CONTRACT RELEASE QUANTITY</para>
        /// <para xml:lang="en">CONTRACT RELEASE QUANTITY</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "CON_QTY", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length = 7, Length2 = 7, Decimals = 3, Offset = 322, Offset2 = 579)]
        [global::System.Xml.Serialization.XmlElement("CON_QTY", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Con_Qty
        {
            // CON_QTY is 7 bytes with 3 decimals, at 322 / 579 (567 + 12).
            get
            {
                return this._Con_Qty;
            }
            set
            {
                this._Con_Qty = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">target value for limit display only</para>
        /// <para xml:lang="en">target value for limit display only</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "TARGET_VAL", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length = 12, Length2 = 12, Decimals = 4, Offset = 329, Offset2 = 586)]
        [global::System.Xml.Serialization.XmlElement("TARGET_VAL", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Target_Val
        {
            // TARGET_VAL is 12 bytes with 4 decimals, at 329 / 586 (579 + 7).
            get
            {
                return this._Target_Val;
            }
            set
            {
                this._Target_Val = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">UNPLANNED VALUE</para>
        /// <para xml:lang="en">UNPLANNED VALUE</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "UNPL_VAL", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length = 12, Length2 = 12, Decimals = 4, Offset = 341, Offset2 = 598)]
        [global::System.Xml.Serialization.XmlElement("UNPL_VAL", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Unpl_Val
        {
            // UNPL_VAL is 12 bytes with 4 decimals, at 341 / 598.
            get
            {
                return this._Unpl_Val;
            }
            set
            {
                this._Unpl_Val = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">UNPLANNED QUANTITY</para>
        /// <para xml:lang="en">UNPLANNED QUANTITY</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "UNPL_QTY", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length = 7, Length2 = 7, Decimals = 3, Offset = 353, Offset2 = 610)]
        [global::System.Xml.Serialization.XmlElement("UNPL_QTY", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Unpl_Qty
        {
            // UNPL_QTY is 7 bytes with 3 decimals, at 353 / 610. It ends at 617 wide, which is
            // odd, so the next character field is padded by one byte.
            get
            {
                return this._Unpl_Qty;
            }
            set
            {
                this._Unpl_Qty = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">baseline package for release PO and contract release</para>
        /// <para xml:lang="en">baseline package for release PO and contract release</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "BASLINE_NO", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length = 10, Length2 = 20, Offset = 360, Offset2 = 618)]
        [global::System.Xml.Serialization.XmlElement("BASLINE_NO", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Basline_No
        {
            // BASLINE_NO is a 10-digit NUM field at 360 narrow but 618 wide, not 617, because of
            // that pad byte after UNPL_QTY.
            get
            {
                return this._Basline_No;
            }
            set
            {
                this._Basline_No = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">IS BASIC LINE</para>
        /// <para xml:lang="en">IS BASIC LINE</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "BASIC_LINE", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 370, Offset2 = 638)]
        [global::System.Xml.Serialization.XmlElement("BASIC_LINE", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Basic_Line
        {
            // BASIC_LINE through EVENTUAL are eight one-character fields in a row, 1 byte apart
            // narrow and 2 bytes apart wide, from 370 / 638 to 377 / 652.
            get
            {
                return this._Basic_Line;
            }
            set
            {
                this._Basic_Line = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">IS ALTERNATE LINE</para>
        /// <para xml:lang="en">IS ALTERNATE LINE</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "ALTERNAT", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 371, Offset2 = 640)]
        [global::System.Xml.Serialization.XmlElement("ALTERNAT", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Alternat
        {
            // ALTERNAT is one character at 371 / 640.
            get
            {
                return this._Alternat;
            }
            set
            {
                this._Alternat = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">IS BIDDER LINE: NOT CONTRACT RELEVANT</para>
        /// <para xml:lang="en">IS BIDDER LINE: NOT CONTRACT RELEVANT</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "BIDDER", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 372, Offset2 = 642)]
        [global::System.Xml.Serialization.XmlElement("BIDDER", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Bidder
        {
            // BIDDER is one character at 372 / 642.
            get
            {
                return this._Bidder;
            }
            set
            {
                this._Bidder = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">is supplement line</para>
        /// <para xml:lang="en">is supplement line</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "SUPP_LINE", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 373, Offset2 = 644)]
        [global::System.Xml.Serialization.XmlElement("SUPP_LINE", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Supp_Line
        {
            // SUPP_LINE is one character at 373 / 644.
            get
            {
                return this._Supp_Line;
            }
            set
            {
                this._Supp_Line = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">Open Qty. Only Mat. Doc. Mgmt is Executed</para>
        /// <para xml:lang="en">Open Qty. Only Mat. Doc. Mgmt is Executed</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "OPEN_QTY", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 374, Offset2 = 646)]
        [global::System.Xml.Serialization.XmlElement("OPEN_QTY", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Open_Qty
        {
            // OPEN_QTY is a one-character CHAR field, not a quantity. It is held as a string even
            // though the name suggests a number.
            get
            {
                return this._Open_Qty;
            }
            set
            {
                this._Open_Qty = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">Line item is for information</para>
        /// <para xml:lang="en">Line item is for information</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "INFORM", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 375, Offset2 = 648)]
        [global::System.Xml.Serialization.XmlElement("INFORM", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Inform
        {
            // INFORM is one character at 375 / 648.
            get
            {
                return this._Inform;
            }
            set
            {
                this._Inform = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">is blanket check</para>
        /// <para xml:lang="en">is blanket check</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "BLANKET", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 376, Offset2 = 650)]
        [global::System.Xml.Serialization.XmlElement("BLANKET", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Blanket
        {
            // BLANKET is one character at 376 / 650.
            get
            {
                return this._Blanket;
            }
            set
            {
                this._Blanket = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">An eventual order</para>
        /// <para xml:lang="en">An eventual order</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "EVENTUAL", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 377, Offset2 = 652)]
        [global::System.Xml.Serialization.XmlElement("EVENTUAL", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Eventual
        {
            // EVENTUAL is one character at 377 / 652, the last of the run of single-character
            // fields.
            get
            {
                return this._Eventual;
            }
            set
            {
                this._Eventual = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">TAX ON SALES/PURCHASES CODE FOR TAXJURCODE LEVELS</para>
        /// <para xml:lang="en">TAX ON SALES/PURCHASES CODE FOR TAXJURCODE LEVELS</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "TAX_CODE", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 2, Length2 = 4, Offset = 378, Offset2 = 654)]
        [global::System.Xml.Serialization.XmlElement("TAX_CODE", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Tax_Code
        {
            // TAX_CODE is 2 characters at 378 / 654.
            get
            {
                return this._Tax_Code;
            }
            set
            {
                this._Tax_Code = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">TAX ON SALES/PURCHASES CODE FOR TAXJURCODE LEVELS</para>
        /// <para xml:lang="en">TAX ON SALES/PURCHASES CODE FOR TAXJURCODE LEVELS</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "TAXJURCODE", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 15, Length2 = 30, Offset = 380, Offset2 = 658)]
        [global::System.Xml.Serialization.XmlElement("TAXJURCODE", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Taxjurcode
        {
            // TAXJURCODE is a separate 15-character field at 380 / 658, distinct from TAX_CODE
            // despite the shared description.
            get
            {
                return this._Taxjurcode;
            }
            set
            {
                this._Taxjurcode = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">Price specification for service item has changed</para>
        /// <para xml:lang="en">Price specification for service item has changed</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "PRICE_CHG", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 395, Offset2 = 688)]
        [global::System.Xml.Serialization.XmlElement("PRICE_CHG", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Price_Chg
        {
            // PRICE_CHG is one character at 395 / 688 (380 + 15, 658 + 30).
            get
            {
                return this._Price_Chg;
            }
            set
            {
                this._Price_Chg = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">MATERIAL GROUP</para>
        /// <para xml:lang="en">MATERIAL GROUP</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "MATL_GROUP", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 9, Length2 = 18, Offset = 396, Offset2 = 690)]
        [global::System.Xml.Serialization.XmlElement("MATL_GROUP", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Matl_Group
        {
            // MATL_GROUP is 9 characters at 396 / 690.
            get
            {
                return this._Matl_Group;
            }
            set
            {
                this._Matl_Group = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">NON-DEDUCTIBLE INPUT TAX</para>
        /// <para xml:lang="en">NON-DEDUCTIBLE INPUT TAX</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "NOND_ITAX", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length = 12, Length2 = 12, Decimals = 4, Offset = 405, Offset2 = 708)]
        [global::System.Xml.Serialization.XmlElement("NOND_ITAX", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Nond_Itax
        {
            // NOND_ITAX is 12 bytes of packed decimal with 4 decimals, at 405 / 708 (396 + 9, 690
            // + 18). It ends at 720 wide, an even position, so DATE needs no padding.
            get
            {
                return this._Nond_Itax;
            }
            set
            {
                this._Nond_Itax = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">START DATE FOR SERVICE</para>
        /// <para xml:lang="en">START DATE FOR SERVICE</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "DATE", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_DATE, Length = 8, Length2 = 16, Offset = 417, Offset2 = 720)]
        [global::System.Xml.Serialization.XmlElement("DATE", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Date
        {
            // DATE is an ABAP DATE field: 8 characters in YYYYMMDD form, carried as a string
            // rather than DateTime. The value is neither parsed nor validated here, so an empty or
            // malformed date is stored as is.
            get
            {
                return this._Date;
            }
            set
            {
                this._Date = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">START TIME FOR SERVICE</para>
        /// <para xml:lang="en">START TIME FOR SERVICE</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "BEGINTIME", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_TIME, Length = 6, Length2 = 12, Offset = 425, Offset2 = 736)]
        [global::System.Xml.Serialization.XmlElement("BEGINTIME", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Begintime
        {
            // BEGINTIME is an ABAP TIME field: 6 characters in HHMMSS form, carried as a string at
            // 425 / 736.
            get
            {
                return this._Begintime;
            }
            set
            {
                this._Begintime = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">END TIME FOR SERVICE</para>
        /// <para xml:lang="en">END TIME FOR SERVICE</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "ENDTIME", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_TIME, Length = 6, Length2 = 12, Offset = 431, Offset2 = 748)]
        [global::System.Xml.Serialization.XmlElement("ENDTIME", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Endtime
        {
            // ENDTIME is also HHMMSS, at 431 / 748. This class does not compare it with BEGINTIME.
            get
            {
                return this._Endtime;
            }
            set
            {
                this._Endtime = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">NAME OF EMPLOYEE OR APPLICANT</para>
        /// <para xml:lang="en">NAME OF EMPLOYEE OR APPLICANT</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "EXTPERS_NO", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Offset = 437, Offset2 = 760)]
        [global::System.Xml.Serialization.XmlElement("EXTPERS_NO", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Extpers_No
        {
            // EXTPERS_NO is a 40-character CHAR field (80 bytes wide) at 437 / 760, despite the
            // _No suffix.
            get
            {
                return this._Extpers_No;
            }
            set
            {
                this._Extpers_No = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">TEXT FOR PRICE FORMULA VARIABLE</para>
        /// <para xml:lang="en">TEXT FOR PRICE FORMULA VARIABLE</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "FORMULA", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 477, Offset2 = 840)]
        [global::System.Xml.Serialization.XmlElement("FORMULA", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Formula
        {
            // FORMULA is 10 characters at 477 / 840.
            get
            {
                return this._Formula;
            }
            set
            {
                this._Formula = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">VALUE OF PRICE FORMULA VARIABLE 1</para>
        /// <para xml:lang="en">VALUE OF PRICE FORMULA VARIABLE 1</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "FORM_VAL1", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length = 7, Length2 = 7, Decimals = 3, Offset = 487, Offset2 = 860)]
        [global::System.Xml.Serialization.XmlElement("FORM_VAL1", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Form_Val1
        {
            // FORM_VAL1 through FORM_VAL5 are five consecutive 7-byte packed fields with 3
            // decimals each, 7 bytes apart: 860, 867, 874, 881, 888 wide. Each holds up to
            // 9,999,999,999.999.
            get
            {
                return this._Form_Val1;
            }
            set
            {
                this._Form_Val1 = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">VALUE OF PRICE FORMULA VARIABLE 2</para>
        /// <para xml:lang="en">VALUE OF PRICE FORMULA VARIABLE 2</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "FORM_VAL2", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length = 7, Length2 = 7, Decimals = 3, Offset = 494, Offset2 = 867)]
        [global::System.Xml.Serialization.XmlElement("FORM_VAL2", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Form_Val2
        {
            // FORM_VAL2 is at 494 / 867.
            get
            {
                return this._Form_Val2;
            }
            set
            {
                this._Form_Val2 = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">VALUE OF PRICE FORMULA VARIABLE 3</para>
        /// <para xml:lang="en">VALUE OF PRICE FORMULA VARIABLE 3</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "FORM_VAL3", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length = 7, Length2 = 7, Decimals = 3, Offset = 501, Offset2 = 874)]
        [global::System.Xml.Serialization.XmlElement("FORM_VAL3", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Form_Val3
        {
            // FORM_VAL3 is at 501 / 874.
            get
            {
                return this._Form_Val3;
            }
            set
            {
                this._Form_Val3 = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">VALUE OF PRICE FORMULA VARIABLE 4</para>
        /// <para xml:lang="en">VALUE OF PRICE FORMULA VARIABLE 4</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "FORM_VAL4", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length = 7, Length2 = 7, Decimals = 3, Offset = 508, Offset2 = 881)]
        [global::System.Xml.Serialization.XmlElement("FORM_VAL4", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Form_Val4
        {
            // FORM_VAL4 is at 508 / 881.
            get
            {
                return this._Form_Val4;
            }
            set
            {
                this._Form_Val4 = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">VALUE OF PRICE FORMULA VARIABLE 5</para>
        /// <para xml:lang="en">VALUE OF PRICE FORMULA VARIABLE 5</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "FORM_VAL5", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length = 7, Length2 = 7, Decimals = 3, Offset = 515, Offset2 = 888)]
        [global::System.Xml.Serialization.XmlElement("FORM_VAL5", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Form_Val5
        {
            // FORM_VAL5 is at 515 / 888 and ends at 895 wide, an odd position, so one pad byte
            // follows.
            get
            {
                return this._Form_Val5;
            }
            set
            {
                this._Form_Val5 = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">USER-DEFINED VALUE FOR SERVICES</para>
        /// <para xml:lang="en">USER-DEFINED VALUE FOR SERVICES</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "USERF1_NUM", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length = 10, Length2 = 20, Offset = 522, Offset2 = 896)]
        [global::System.Xml.Serialization.XmlElement("USERF1_NUM", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Userf1_Num
        {
            // USERF1_NUM is a 10-digit NUM field kept as a string, while USERF2_NUM is a packed
            // decimal. The two similar names map to different types and must not be assumed
            // interchangeable. This one starts at 896 wide, after the pad byte that follows
            // FORM_VAL5.
            get
            {
                return this._Userf1_Num;
            }
            set
            {
                this._Userf1_Num = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">USER-DEFINED VALUE FOR SERVICES</para>
        /// <para xml:lang="en">USER-DEFINED VALUE FOR SERVICES</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "USERF2_NUM", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length = 7, Length2 = 7, Decimals = 3, Offset = 532, Offset2 = 916)]
        [global::System.Xml.Serialization.XmlElement("USERF2_NUM", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Userf2_Num
        {
            // USERF2_NUM is 7 bytes of packed decimal with 3 decimals, at 532 / 916. It ends at
            // 923 wide.
            get
            {
                return this._Userf2_Num;
            }
            set
            {
                this._Userf2_Num = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">TEXT FOR USER-DEFINED VALUE FOR SERVICES</para>
        /// <para xml:lang="en">TEXT FOR USER-DEFINED VALUE FOR SERVICES</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "USERF1_TXT", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Offset = 539, Offset2 = 924)]
        [global::System.Xml.Serialization.XmlElement("USERF1_TXT", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Userf1_Txt
        {
            // USERF1_TXT is 40 characters at 539 / 924. Offset2 924, not 923, comes from the one
            // pad byte after USERF2_NUM.
            get
            {
                return this._Userf1_Txt;
            }
            set
            {
                this._Userf1_Txt = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">TEXT FOR USER-DEFINED VALUE FOR SERVICES</para>
        /// <para xml:lang="en">TEXT FOR USER-DEFINED VALUE FOR SERVICES</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "USERF2_TXT", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 579, Offset2 = 1004)]
        [global::System.Xml.Serialization.XmlElement("USERF2_TXT", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Userf2_Txt
        {
            // USERF2_TXT holds only 10 characters, against 40 for USERF1_TXT. It starts at 579 /
            // 1004 (539 + 40, 924 + 80).
            get
            {
                return this._Userf2_Txt;
            }
            set
            {
                this._Userf2_Txt = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">PLANNED PRICE FOR GOODS RECEIPT (may be different from G/L price)</para>
        /// <para xml:lang="en">PLANNED PRICE FOR GOODS RECEIPT (may be different from G/L price)</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "GR_PRICE", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length = 12, Length2 = 12, Decimals = 4, Offset = 589, Offset2 = 1024)]
        [global::System.Xml.Serialization.XmlElement("GR_PRICE", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Gr_Price
        {
            // GR_PRICE is 12 bytes of packed decimal with 4 decimals, at 589 / 1024. It ends at
            // 1036 wide, which is even, so HI_LINE_NO follows with no gap.
            get
            {
                return this._Gr_Price;
            }
            set
            {
                this._Gr_Price = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">Org. line no. (PCKG_NO/LINE_NO) for relevant service at higher level</para>
        /// <para xml:lang="en">Org. line no. (PCKG_NO/LINE_NO) for relevant service at higher level</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "HI_LINE_NO", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length = 10, Length2 = 20, Offset = 601, Offset2 = 1036)]
        [global::System.Xml.Serialization.XmlElement("HI_LINE_NO", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Hi_Line_No
        {
            // HI_LINE_NO is a 10-digit NUM field at 601 / 1036.
            get
            {
                return this._Hi_Line_No;
            }
            set
            {
                this._Hi_Line_No = value;
            }
        }

        /// <summary>
        /// <para xml:lang="ja">External reference key for purchase order item (e.g., shopping list item)</para>
        /// <para xml:lang="en">External reference key for purchase order item (e.g., shopping list item)</para>
        /// </summary>
        [global::SAP.Connector.RfcFieldAttribute(AbapName = "EXTREFKEY", RfcType = global::SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Offset = 611, Offset2 = 1056)]
        [global::System.Xml.Serialization.XmlElement("EXTREFKEY", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Extrefkey
        {
            // EXTREFKEY is the last field: 40 characters at 611 / 1056. It ends at 611 + 40 = 651
            // and 1056 + 80 = 1136, exactly the Length and Length2 declared on the class. Any
            // field added, removed or resized has to keep those totals and every later offset
            // consistent.
            get
            {
                return this._Extrefkey;
            }
            set
            {
                // The value is stored without trimming to 40 characters. Whether an over-long
                // string is cut or rejected when the structure is sent is left to the connector.
                this._Extrefkey = value;
            }
        }
    }
}
