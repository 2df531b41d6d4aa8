/*
 * Maps one row of the ABAP structure BAPIESLL to a .NET object that the SAP .NET Connector can
 * marshal over RFC and that can also be written out as XML. Each private field backs one public
 * property. Each property's RfcFieldAttribute gives the ABAP name, RFC type, byte length, decimals
 * and byte offset in two layouts: Length/Offset and Length2/Offset2. In the first layout the
 * fields follow each other with no gaps and end at 667 bytes. In the second layout character-like
 * fields take two bytes per character, and the row ends at 1168 bytes. The class holds data only:
 * its properties store and return values with no checks or conversion.
 */
namespace GetDetails
{
    #region Using Directives

    using SAP.Connector;
    using System;
    using System.Xml.Serialization;

    #endregion

    
    /// <summary>
    /// The structure attribute ties this class to the ABAP name BAPIESLL and states the total row
    /// size in both layouts. Those totals equal the last field's Offset plus Length (659 + 8 = 667)
    /// and its Offset2 plus Length2 (1152 + 16 = 1168), so adding, removing or resizing a field
    /// means updating every later offset and both totals. [Serializable] lets the object also go
    /// through .NET binary serialization, next to the XML attributes on each property.
    /// </summary>
    [Serializable()]
    [SAP.Connector.RfcStructureAttribute(AbapName="BAPIESLL",Length=667,Length2=1168)]
    public class BAPIESLL : SAP.Connector.SAPStructure
    {
        
        #region Class Attributes

        /// <summary>
        /// Backing fields, one per property and in the same order as the ABAP layout. String fields
        /// start as null, and decimal and byte fields start as zero, until something sets them.
        /// </summary>
        private string _Pckg_No;
        
        private string _Line_No;
        
        private string _Ext_Line;
        
        /// <summary>
        /// Held as byte because the ABAP field is RFCTYPE_INT1, a one-byte integer, so the .NET
        /// range 0 to 255 fits its single byte in both layouts.
        /// </summary>
        private byte _Outl_Level;
        
        private string _Outl_No;
        
        private string _Outl_Ind;
        
        private string _Subpckg_No;
        
        private string _Delete_Ind;
        
        private string _Service;
        
        private string _Serv_Type;
        
        private string _Edition;
        
        private string _Ssc_Item;
        
        private string _Ext_Serv;
        
        /// <summary>
        /// Decimal fields back the BCD (packed) properties. System.Decimal keeps the fixed scale
        /// from each attribute's Decimals without binary rounding, so a quantity of 12.345 stays
        /// exact.
        /// </summary>
        private decimal _Quantity;
        
        private string _Base_Uom;
        
        private string _Uom_Iso;
        
        private decimal _Ovf_Tol;
        
        private string _Ovf_Unlim;
        
        private decimal _Price_Unit;
        
        private decimal _Gross_Val;
        
        private decimal _Net_Value;
        
        private string _From_Line;
        
        private string _To_Line;
        
        private string _Short_Text;
        
        private string _Distrib;
        
        private string _Pers_No;
        
        private string _Wagetype;
        
        private string _Pln_Pckg;
        
        private string _Pln_Line;
        
        private string _Con_Pckg;
        
        private string _Con_Line;
        
        private string _Tmp_Pckg;
        
        private string _Tmp_Line;
        
        private string _Ssc_Lim;
        
        private string _Limit_Line;
        
        private decimal _Actual_Qty;
        
        private decimal _Actual_Val;
        
        private decimal _Con_Value;
        
        private decimal _Con_Qty;
        
        private decimal _Target_Val;
        
        private decimal _Unpl_Val;
        
        private decimal _Unpl_Qty;
        
        private string _Basline_No;
        
        private string _Basic_Line;
        
        private string _Alternat;
        
        private string _Bidder;
        
        private string _Supp_Line;
        
        private string _Open_Qty;
        
        private string _Inform;
        
        private string _Blanket;
        
        private string _Eventual;
        
        private string _Tax_Code;
        
        private string _Taxjurcode;
        
        private string _Price_Chg;
        
        private string _Matl_Group;
        
        private decimal _Nond_Itax;
        
        /// <summary>
        /// Date and time fields are kept as raw strings rather than DateTime, so no parsing happens
        /// here and callers must convert them themselves.
        /// </summary>
        private string _Date;
        
        private string _Begintime;
        
        private string _Endtime;
        
        private string _Extpers_No;
        
        private string _Formula;
        
        private decimal _Form_Val1;
        
        private decimal _Form_Val2;
        
        private decimal _Form_Val3;
        
        private decimal _Form_Val4;
        
        private decimal _Form_Val5;
        
        /// <summary>
        /// Userf1_Num is a string because its ABAP type is NUM, while Userf2_Num below is a decimal
        /// because its ABAP type is BCD; the similar names do not mean the same .NET type.
        /// </summary>
        private string _Userf1_Num;
        
        private decimal _Userf2_Num;
        
        private string _Userf1_Txt;
        
        private string _Userf2_Txt;
        
        private decimal _Gr_Price;
        
        private string _Hi_Line_No;
        
        private string _Extrefkey;
        
        private string _Per_Sdate;
        
        private string _Per_Edate;

        #endregion

        #region Class Properties

        /// <summary>
        /// PCKG_NO is a 10-digit NUM field at offset 0 in both layouts. NUM values are digit
        /// strings, so they are kept as string and leading zeros survive, e.g. "0000000001" rather
        /// than 1. In the second layout each digit takes two bytes, which gives Length2 20 and puts
        /// the next field at Offset2 20.
        /// </summary>
        [RfcFieldAttribute(AbapName = "PCKG_NO", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 10, Length2 = 20, Decimals = 0, Offset = 0, Offset2 = 0)]
        [System.Xml.Serialization.XmlElementAttribute("PCKG_NO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Pckg_No
        {
            // Returns the stored value unchanged; nothing here pads, trims or zero-fills it to the
            // 10-digit length.
            get
            {
                return this._Pckg_No;
            }
            // Accepts any string, including null or one longer than the declared Length, without a
            // check; every property in the class behaves the same way.
            set
            {
                 this._Pckg_No = value;
            }
        }

        /// <summary>
        /// LINE_NO starts where PCKG_NO ends: Offset 0 + Length 10 = 10, and Offset2 0 + 20 = 20.
        /// Every later Offset in the first layout comes from the field before it in the same way.
        /// </summary>
        [RfcFieldAttribute(AbapName = "LINE_NO", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 10, Length2 = 20, Decimals = 0, Offset = 10, Offset2 = 20)]
        [System.Xml.Serialization.XmlElementAttribute("LINE_NO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        [RfcFieldAttribute(AbapName = "EXT_LINE", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 10, Length2 = 20, Decimals = 0, Offset = 20, Offset2 = 40)]
        [System.Xml.Serialization.XmlElementAttribute("EXT_LINE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ext_Line
        {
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
        /// OUTL_LEVEL is the only one-byte integer field, and its size is 1 in both layouts because
        /// integers are not widened like characters. It sits at Offset2 60 and ends at 61, while
        /// the next character field starts at 62, leaving one padding byte in the second layout.
        /// </summary>
        [RfcFieldAttribute(AbapName = "OUTL_LEVEL", RfcType = RFCTYPE.RFCTYPE_INT1, Length = 1, Length2 = 1, Decimals = 0, Offset = 30, Offset2 = 60)]
        [System.Xml.Serialization.XmlElementAttribute("OUTL_LEVEL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Outl_Level
        {
            get
            {
                return this._Outl_Level;
            }
            // Any byte is accepted, since the type already limits the value to 0 through 255.
            set
            {
                 this._Outl_Level = value;
            }
        }

        /// <summary>
        /// OUTL_NO starts at Offset 31 right after the 1-byte level, but at Offset2 62 rather than
        /// 61. In the second layout every CHAR, NUM, DATE and TIME field in this class starts on an
        /// even offset, and padding is inserted where needed.
        /// </summary>
        [RfcFieldAttribute(AbapName = "OUTL_NO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 8, Length2 = 16, Decimals = 0, Offset = 31, Offset2 = 62)]
        [System.Xml.Serialization.XmlElementAttribute("OUTL_NO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Outl_No
        {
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
        /// OUTL_IND is a one-character flag held in a string; Length 1 becomes Length2 2, so the
        /// flag takes two bytes in the second layout.
        /// </summary>
        [RfcFieldAttribute(AbapName = "OUTL_IND", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Decimals = 0, Offset = 39, Offset2 = 78)]
        [System.Xml.Serialization.XmlElementAttribute("OUTL_IND", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Outl_Ind
        {
            get
            {
                return this._Outl_Ind;
            }
            set
            {
                 this._Outl_Ind = value;
            }
        }

        [RfcFieldAttribute(AbapName = "SUBPCKG_NO", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 10, Length2 = 20, Decimals = 0, Offset = 40, Offset2 = 80)]
        [System.Xml.Serialization.XmlElementAttribute("SUBPCKG_NO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Subpckg_No
        {
            get
            {
                return this._Subpckg_No;
            }
            set
            {
                 this._Subpckg_No = value;
            }
        }

        [RfcFieldAttribute(AbapName = "DELETE_IND", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Decimals = 0, Offset = 50, Offset2 = 100)]
        [System.Xml.Serialization.XmlElementAttribute("DELETE_IND", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        /// <summary>
        /// SERVICE is 18 characters: 51 + 18 = 69 gives SERV_TYPE's Offset, and 102 + 36 = 138
        /// gives its Offset2.
        /// </summary>
        [RfcFieldAttribute(AbapName = "SERVICE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 18, Length2 = 36, Decimals = 0, Offset = 51, Offset2 = 102)]
        [System.Xml.Serialization.XmlElementAttribute("SERVICE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Service
        {
            get
            {
                return this._Service;
            }
            set
            {
                 this._Service = value;
            }
        }

        [RfcFieldAttribute(AbapName = "SERV_TYPE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6, Decimals = 0, Offset = 69, Offset2 = 138)]
        [System.Xml.Serialization.XmlElementAttribute("SERV_TYPE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Serv_Type
        {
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
        /// EDITION is a 4-digit NUM held as a string, using bytes 72 to 75 in the first layout and
        /// 144 to 151 in the second.
        /// </summary>
        [RfcFieldAttribute(AbapName = "EDITION", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 4, Length2 = 8, Decimals = 0, Offset = 72, Offset2 = 144)]
        [System.Xml.Serialization.XmlElementAttribute("EDITION", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Edition
        {
            get
            {
                return this._Edition;
            }
            set
            {
                 this._Edition = value;
            }
        }

        [RfcFieldAttribute(AbapName = "SSC_ITEM", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 18, Length2 = 36, Decimals = 0, Offset = 76, Offset2 = 152)]
        [System.Xml.Serialization.XmlElementAttribute("SSC_ITEM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ssc_Item
        {
            get
            {
                return this._Ssc_Item;
            }
            set
            {
                 this._Ssc_Item = value;
            }
        }

        [RfcFieldAttribute(AbapName = "EXT_SERV", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 18, Length2 = 36, Decimals = 0, Offset = 94, Offset2 = 188)]
        [System.Xml.Serialization.XmlElementAttribute("EXT_SERV", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ext_Serv
        {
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
        /// QUANTITY is packed BCD. Its Length is 7 bytes in both layouts, because packed digits are
        /// not widened like characters. Seven packed bytes hold 13 digits plus a sign, and Decimals
        /// 3 fixes three of them after the point, so 12.5 travels as the digits 12500 with scale 3.
        /// Offset2 224 + 7 ends at 231, an odd byte.
        /// </summary>
        [RfcFieldAttribute(AbapName = "QUANTITY", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 7, Length2 = 7, Decimals = 3, Offset = 112, Offset2 = 224)]
        [System.Xml.Serialization.XmlElementAttribute("QUANTITY", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        /// BASE_UOM would start at 231 right after QUANTITY, but as a character field it moves to
        /// the even Offset2 232, leaving one padding byte. In the first layout it follows directly
        /// at 112 + 7 = 119.
        /// </summary>
        [RfcFieldAttribute(AbapName = "BASE_UOM", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6, Decimals = 0, Offset = 119, Offset2 = 232)]
        [System.Xml.Serialization.XmlElementAttribute("BASE_UOM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Base_Uom
        {
            get
            {
                return this._Base_Uom;
            }
            set
            {
                 this._Base_Uom = value;
            }
        }

        [RfcFieldAttribute(AbapName = "UOM_ISO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6, Decimals = 0, Offset = 122, Offset2 = 238)]
        [System.Xml.Serialization.XmlElementAttribute("UOM_ISO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Uom_Iso
        {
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
        /// OVF_TOL is a 2-byte BCD with one decimal. Two packed bytes hold three digits and a sign,
        /// so the largest value is 99.9.
        /// </summary>
        [RfcFieldAttribute(AbapName = "OVF_TOL", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 2, Length2 = 2, Decimals = 1, Offset = 125, Offset2 = 244)]
        [System.Xml.Serialization.XmlElementAttribute("OVF_TOL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Ovf_Tol
        {
            get
            {
                return this._Ovf_Tol;
            }
            set
            {
                 this._Ovf_Tol = value;
            }
        }

        [RfcFieldAttribute(AbapName = "OVF_UNLIM", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Decimals = 0, Offset = 127, Offset2 = 246)]
        [System.Xml.Serialization.XmlElementAttribute("OVF_UNLIM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ovf_Unlim
        {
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
        /// PRICE_UNIT is a 3-byte BCD with no decimals, so it holds at most five whole digits
        /// (99999). It uses Offset2 248 to 250 and leaves the next field at the odd offset 251.
        /// </summary>
        [RfcFieldAttribute(AbapName = "PRICE_UNIT", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 3, Length2 = 3, Decimals = 0, Offset = 128, Offset2 = 248)]
        [System.Xml.Serialization.XmlElementAttribute("PRICE_UNIT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Price_Unit
        {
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
        /// GROSS_VAL is 12 packed bytes with 4 decimals, so it holds up to 23 digits with 19 before
        /// the point. It starts at the odd Offset2 251 straight after PRICE_UNIT, because BCD
        /// fields, unlike character fields, are not moved to an even offset.
        /// </summary>
        [RfcFieldAttribute(AbapName = "GROSS_VAL", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 12, Length2 = 12, Decimals = 4, Offset = 131, Offset2 = 251)]
        [System.Xml.Serialization.XmlElementAttribute("GROSS_VAL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Gross_Val
        {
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
        /// NET_VALUE has the same shape as GROSS_VAL: 143 + 12 = 155 ends it in the first layout,
        /// and 263 + 12 = 275 ends it in the second.
        /// </summary>
        [RfcFieldAttribute(AbapName = "NET_VALUE", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 12, Length2 = 12, Decimals = 4, Offset = 143, Offset2 = 263)]
        [System.Xml.Serialization.XmlElementAttribute("NET_VALUE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        /// FROM_LINE follows NET_VALUE at Offset 155, but its Offset2 is 276 rather than 275, with
        /// one padding byte so that this character field starts on an even offset.
        /// </summary>
        [RfcFieldAttribute(AbapName = "FROM_LINE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 6, Length2 = 12, Decimals = 0, Offset = 155, Offset2 = 276)]
        [System.Xml.Serialization.XmlElementAttribute("FROM_LINE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string From_Line
        {
            get
            {
                return this._From_Line;
            }
            set
            {
                 this._From_Line = value;
            }
        }

        [RfcFieldAttribute(AbapName = "TO_LINE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 6, Length2 = 12, Decimals = 0, Offset = 161, Offset2 = 288)]
        [System.Xml.Serialization.XmlElementAttribute("TO_LINE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string To_Line
        {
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
        /// SHORT_TEXT is 40 characters (80 bytes in the second layout), the widest size in this
        /// class, shared with EXTPERS_NO, USERF1_TXT and EXTREFKEY; nothing in the class shortens a
        /// longer value.
        /// </summary>
        [RfcFieldAttribute(AbapName = "SHORT_TEXT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Decimals = 0, Offset = 167, Offset2 = 300)]
        [System.Xml.Serialization.XmlElementAttribute("SHORT_TEXT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Short_Text
        {
            get
            {
                return this._Short_Text;
            }
            set
            {
                 this._Short_Text = value;
            }
        }

        [RfcFieldAttribute(AbapName = "DISTRIB", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Decimals = 0, Offset = 207, Offset2 = 380)]
        [System.Xml.Serialization.XmlElementAttribute("DISTRIB", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Distrib
        {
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
        /// PERS_NO is an 8-digit NUM kept as a string, unlike EXTPERS_NO further down, which is a
        /// 40-character CHAR field.
        /// </summary>
        [RfcFieldAttribute(AbapName = "PERS_NO", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 8, Length2 = 16, Decimals = 0, Offset = 208, Offset2 = 382)]
        [System.Xml.Serialization.XmlElementAttribute("PERS_NO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Pers_No
        {
            get
            {
                return this._Pers_No;
            }
            set
            {
                 this._Pers_No = value;
            }
        }

        [RfcFieldAttribute(AbapName = "WAGETYPE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 4, Length2 = 8, Decimals = 0, Offset = 216, Offset2 = 398)]
        [System.Xml.Serialization.XmlElementAttribute("WAGETYPE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Wagetype
        {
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
        /// PLN_PCKG, PLN_LINE, CON_PCKG, CON_LINE, TMP_PCKG and TMP_LINE form three pairs of
        /// 10-digit NUM strings laid end to end. They span 220 to 280 in the first layout and 406
        /// to 526 in the second.
        /// </summary>
        [RfcFieldAttribute(AbapName = "PLN_PCKG", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 10, Length2 = 20, Decimals = 0, Offset = 220, Offset2 = 406)]
        [System.Xml.Serialization.XmlElementAttribute("PLN_PCKG", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Pln_Pckg
        {
            get
            {
                return this._Pln_Pckg;
            }
            set
            {
                 this._Pln_Pckg = value;
            }
        }

        [RfcFieldAttribute(AbapName = "PLN_LINE", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 10, Length2 = 20, Decimals = 0, Offset = 230, Offset2 = 426)]
        [System.Xml.Serialization.XmlElementAttribute("PLN_LINE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Pln_Line
        {
            get
            {
                return this._Pln_Line;
            }
            set
            {
                 this._Pln_Line = value;
            }
        }

        [RfcFieldAttribute(AbapName = "CON_PCKG", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 10, Length2 = 20, Decimals = 0, Offset = 240, Offset2 = 446)]
        [System.Xml.Serialization.XmlElementAttribute("CON_PCKG", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Con_Pckg
        {
            get
            {
                return this._Con_Pckg;
            }
            set
            {
                 this._Con_Pckg = value;
            }
        }

        [RfcFieldAttribute(AbapName = "CON_LINE", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 10, Length2 = 20, Decimals = 0, Offset = 250, Offset2 = 466)]
        [System.Xml.Serialization.XmlElementAttribute("CON_LINE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Con_Line
        {
            get
            {
                return this._Con_Line;
            }
            set
            {
                 this._Con_Line = value;
            }
        }

        [RfcFieldAttribute(AbapName = "TMP_PCKG", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 10, Length2 = 20, Decimals = 0, Offset = 260, Offset2 = 486)]
        [System.Xml.Serialization.XmlElementAttribute("TMP_PCKG", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Tmp_Pckg
        {
            get
            {
                return this._Tmp_Pckg;
            }
            set
            {
                 this._Tmp_Pckg = value;
            }
        }

        [RfcFieldAttribute(AbapName = "TMP_LINE", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 10, Length2 = 20, Decimals = 0, Offset = 270, Offset2 = 506)]
        [System.Xml.Serialization.XmlElementAttribute("TMP_LINE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Tmp_Line
        {
            get
            {
                return this._Tmp_Line;
            }
            set
            {
                 this._Tmp_Line = value;
            }
        }

        [RfcFieldAttribute(AbapName = "SSC_LIM", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Decimals = 0, Offset = 280, Offset2 = 526)]
        [System.Xml.Serialization.XmlElementAttribute("SSC_LIM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ssc_Lim
        {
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
        /// LIMIT_LINE starts at 281 right after the one-character SSC_LIM. In the second layout
        /// SSC_LIM uses 526 and 527, so LIMIT_LINE starts at an even 528 with no padding.
        /// </summary>
        [RfcFieldAttribute(AbapName = "LIMIT_LINE", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 10, Length2 = 20, Decimals = 0, Offset = 281, Offset2 = 528)]
        [System.Xml.Serialization.XmlElementAttribute("LIMIT_LINE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Limit_Line
        {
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
        /// ACTUAL_QTY begins a run of BCD fields that sit back to back: quantities of 7 bytes with
        /// 3 decimals and values of 12 bytes with 4 decimals. The run spans 291 to 360 in the first
        /// layout and 548 to 617 in the second, and includes odd starts such as 555 and 579.
        /// </summary>
        [RfcFieldAttribute(AbapName = "ACTUAL_QTY", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 7, Length2 = 7, Decimals = 3, Offset = 291, Offset2 = 548)]
        [System.Xml.Serialization.XmlElementAttribute("ACTUAL_QTY", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Actual_Qty
        {
            get
            {
                return this._Actual_Qty;
            }
            set
            {
                 this._Actual_Qty = value;
            }
        }

        [RfcFieldAttribute(AbapName = "ACTUAL_VAL", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 12, Length2 = 12, Decimals = 4, Offset = 298, Offset2 = 555)]
        [System.Xml.Serialization.XmlElementAttribute("ACTUAL_VAL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Actual_Val
        {
            get
            {
                return this._Actual_Val;
            }
            set
            {
                 this._Actual_Val = value;
            }
        }

        [RfcFieldAttribute(AbapName = "CON_VALUE", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 12, Length2 = 12, Decimals = 4, Offset = 310, Offset2 = 567)]
        [System.Xml.Serialization.XmlElementAttribute("CON_VALUE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Con_Value
        {
            get
            {
                return this._Con_Value;
            }
            set
            {
                 this._Con_Value = value;
            }
        }

        [RfcFieldAttribute(AbapName = "CON_QTY", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 7, Length2 = 7, Decimals = 3, Offset = 322, Offset2 = 579)]
        [System.Xml.Serialization.XmlElementAttribute("CON_QTY", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Con_Qty
        {
            get
            {
                return this._Con_Qty;
            }
            set
            {
                 this._Con_Qty = value;
            }
        }

        [RfcFieldAttribute(AbapName = "TARGET_VAL", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 12, Length2 = 12, Decimals = 4, Offset = 329, Offset2 = 586)]
        [System.Xml.Serialization.XmlElementAttribute("TARGET_VAL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Target_Val
        {
            get
            {
                return this._Target_Val;
            }
            set
            {
                 this._Target_Val = value;
            }
        }

        [RfcFieldAttribute(AbapName = "UNPL_VAL", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 12, Length2 = 12, Decimals = 4, Offset = 341, Offset2 = 598)]
        [System.Xml.Serialization.XmlElementAttribute("UNPL_VAL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Unpl_Val
        {
            get
            {
                return this._Unpl_Val;
            }
            set
            {
                 this._Unpl_Val = value;
            }
        }

        [RfcFieldAttribute(AbapName = "UNPL_QTY", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 7, Length2 = 7, Decimals = 3, Offset = 353, Offset2 = 610)]
        [System.Xml.Serialization.XmlElementAttribute("UNPL_QTY", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Unpl_Qty
        {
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
        /// UNPL_QTY ends at Offset2 617, so this NUM field is placed at 618 after one padding byte,
        /// while in the first layout it follows at 360 with no gap.
        /// </summary>
        [RfcFieldAttribute(AbapName = "BASLINE_NO", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 10, Length2 = 20, Decimals = 0, Offset = 360, Offset2 = 618)]
        [System.Xml.Serialization.XmlElementAttribute("BASLINE_NO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Basline_No
        {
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
        /// BASIC_LINE through EVENTUAL are eight consecutive one-character flags at Offsets 370 to
        /// 377, each two bytes wide (638 to 653) in the second layout.
        /// </summary>
        [RfcFieldAttribute(AbapName = "BASIC_LINE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Decimals = 0, Offset = 370, Offset2 = 638)]
        [System.Xml.Serialization.XmlElementAttribute("BASIC_LINE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Basic_Line
        {
            get
            {
                return this._Basic_Line;
            }
            set
            {
                 this._Basic_Line = value;
            }
        }

        [RfcFieldAttribute(AbapName = "ALTERNAT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Decimals = 0, Offset = 371, Offset2 = 640)]
        [System.Xml.Serialization.XmlElementAttribute("ALTERNAT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Alternat
        {
            get
            {
                return this._Alternat;
            }
            set
            {
                 this._Alternat = value;
            }
        }

        [RfcFieldAttribute(AbapName = "BIDDER", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Decimals = 0, Offset = 372, Offset2 = 642)]
        [System.Xml.Serialization.XmlElementAttribute("BIDDER", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Bidder
        {
            get
            {
                return this._Bidder;
            }
            set
            {
                 this._Bidder = value;
            }
        }

        [RfcFieldAttribute(AbapName = "SUPP_LINE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Decimals = 0, Offset = 373, Offset2 = 644)]
        [System.Xml.Serialization.XmlElementAttribute("SUPP_LINE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Supp_Line
        {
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
        /// OPEN_QTY is a CHAR flag of Length 1 held as a string, not a number like the decimal
        /// quantity fields above.
        /// </summary>
        [RfcFieldAttribute(AbapName = "OPEN_QTY", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Decimals = 0, Offset = 374, Offset2 = 646)]
        [System.Xml.Serialization.XmlElementAttribute("OPEN_QTY", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Open_Qty
        {
            get
            {
                return this._Open_Qty;
            }
            set
            {
                 this._Open_Qty = value;
            }
        }

        [RfcFieldAttribute(AbapName = "INFORM", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Decimals = 0, Offset = 375, Offset2 = 648)]
        [System.Xml.Serialization.XmlElementAttribute("INFORM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Inform
        {
            get
            {
                return this._Inform;
            }
            set
            {
                 this._Inform = value;
            }
        }

        [RfcFieldAttribute(AbapName = "BLANKET", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Decimals = 0, Offset = 376, Offset2 = 650)]
        [System.Xml.Serialization.XmlElementAttribute("BLANKET", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Blanket
        {
            get
            {
                return this._Blanket;
            }
            set
            {
                 this._Blanket = value;
            }
        }

        [RfcFieldAttribute(AbapName = "EVENTUAL", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Decimals = 0, Offset = 377, Offset2 = 652)]
        [System.Xml.Serialization.XmlElementAttribute("EVENTUAL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Eventual
        {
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
        /// TAX_CODE is two characters and TAXJURCODE is fifteen: 378 + 2 = 380 and 380 + 15 = 395
        /// in the first layout, and 654 + 4 = 658 and 658 + 30 = 688 in the second.
        /// </summary>
        [RfcFieldAttribute(AbapName = "TAX_CODE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 2, Length2 = 4, Decimals = 0, Offset = 378, Offset2 = 654)]
        [System.Xml.Serialization.XmlElementAttribute("TAX_CODE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Tax_Code
        {
            get
            {
                return this._Tax_Code;
            }
            set
            {
                 this._Tax_Code = value;
            }
        }

        [RfcFieldAttribute(AbapName = "TAXJURCODE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 15, Length2 = 30, Decimals = 0, Offset = 380, Offset2 = 658)]
        [System.Xml.Serialization.XmlElementAttribute("TAXJURCODE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Taxjurcode
        {
            get
            {
                return this._Taxjurcode;
            }
            set
            {
                 this._Taxjurcode = value;
            }
        }

        [RfcFieldAttribute(AbapName = "PRICE_CHG", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Decimals = 0, Offset = 395, Offset2 = 688)]
        [System.Xml.Serialization.XmlElementAttribute("PRICE_CHG", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Price_Chg
        {
            get
            {
                return this._Price_Chg;
            }
            set
            {
                 this._Price_Chg = value;
            }
        }

        [RfcFieldAttribute(AbapName = "MATL_GROUP", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 9, Length2 = 18, Decimals = 0, Offset = 396, Offset2 = 690)]
        [System.Xml.Serialization.XmlElementAttribute("MATL_GROUP", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Matl_Group
        {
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
        /// NOND_ITAX is a 12-byte BCD with 4 decimals, like the value fields. In the second layout
        /// 708 + 12 = 720 is already even, so DATE follows it with no padding.
        /// </summary>
        [RfcFieldAttribute(AbapName = "NOND_ITAX", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 12, Length2 = 12, Decimals = 4, Offset = 405, Offset2 = 708)]
        [System.Xml.Serialization.XmlElementAttribute("NOND_ITAX", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Nond_Itax
        {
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
        /// DATE is an RFC date of 8 characters in year, month, day order, held as a string, so
        /// nothing here checks or parses it.
        /// </summary>
        [RfcFieldAttribute(AbapName = "DATE", RfcType = RFCTYPE.RFCTYPE_DATE, Length = 8, Length2 = 16, Decimals = 0, Offset = 417, Offset2 = 720)]
        [System.Xml.Serialization.XmlElementAttribute("DATE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Date
        {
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
        /// BEGINTIME and ENDTIME are RFC times of 6 characters in hour, minute, second order, held
        /// as strings; nothing here checks that the end comes after the start.
        /// </summary>
        [RfcFieldAttribute(AbapName = "BEGINTIME", RfcType = RFCTYPE.RFCTYPE_TIME, Length = 6, Length2 = 12, Decimals = 0, Offset = 425, Offset2 = 736)]
        [System.Xml.Serialization.XmlElementAttribute("BEGINTIME", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Begintime
        {
            get
            {
                return this._Begintime;
            }
            set
            {
                 this._Begintime = value;
            }
        }

        [RfcFieldAttribute(AbapName = "ENDTIME", RfcType = RFCTYPE.RFCTYPE_TIME, Length = 6, Length2 = 12, Decimals = 0, Offset = 431, Offset2 = 748)]
        [System.Xml.Serialization.XmlElementAttribute("ENDTIME", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Endtime
        {
            get
            {
                return this._Endtime;
            }
            set
            {
                 this._Endtime = value;
            }
        }

        [RfcFieldAttribute(AbapName = "EXTPERS_NO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Decimals = 0, Offset = 437, Offset2 = 760)]
        [System.Xml.Serialization.XmlElementAttribute("EXTPERS_NO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Extpers_No
        {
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
        /// FORMULA is a 10-character name. It is followed by FORM_VAL1 to FORM_VAL5, five BCD
        /// values of 7 bytes with 3 decimals laid end to end, spanning 487 to 522 in the first
        /// layout and 860 to 895 in the second.
        /// </summary>
        [RfcFieldAttribute(AbapName = "FORMULA", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Decimals = 0, Offset = 477, Offset2 = 840)]
        [System.Xml.Serialization.XmlElementAttribute("FORMULA", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Formula
        {
            get
            {
                return this._Formula;
            }
            set
            {
                 this._Formula = value;
            }
        }

        [RfcFieldAttribute(AbapName = "FORM_VAL1", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 7, Length2 = 7, Decimals = 3, Offset = 487, Offset2 = 860)]
        [System.Xml.Serialization.XmlElementAttribute("FORM_VAL1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Form_Val1
        {
            get
            {
                return this._Form_Val1;
            }
            set
            {
                 this._Form_Val1 = value;
            }
        }

        [RfcFieldAttribute(AbapName = "FORM_VAL2", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 7, Length2 = 7, Decimals = 3, Offset = 494, Offset2 = 867)]
        [System.Xml.Serialization.XmlElementAttribute("FORM_VAL2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Form_Val2
        {
            get
            {
                return this._Form_Val2;
            }
            set
            {
                 this._Form_Val2 = value;
            }
        }

        [RfcFieldAttribute(AbapName = "FORM_VAL3", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 7, Length2 = 7, Decimals = 3, Offset = 501, Offset2 = 874)]
        [System.Xml.Serialization.XmlElementAttribute("FORM_VAL3", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Form_Val3
        {
            get
            {
                return this._Form_Val3;
            }
            set
            {
                 this._Form_Val3 = value;
            }
        }

        [RfcFieldAttribute(AbapName = "FORM_VAL4", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 7, Length2 = 7, Decimals = 3, Offset = 508, Offset2 = 881)]
        [System.Xml.Serialization.XmlElementAttribute("FORM_VAL4", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Form_Val4
        {
            get
            {
                return this._Form_Val4;
            }
            set
            {
                 this._Form_Val4 = value;
            }
        }

        [RfcFieldAttribute(AbapName = "FORM_VAL5", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 7, Length2 = 7, Decimals = 3, Offset = 515, Offset2 = 888)]
        [System.Xml.Serialization.XmlElementAttribute("FORM_VAL5", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Form_Val5
        {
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
        /// USERF1_NUM starts at 522 directly after FORM_VAL5, but at Offset2 896 rather than 895,
        /// with one padding byte so that it starts on an even offset.
        /// </summary>
        [RfcFieldAttribute(AbapName = "USERF1_NUM", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 10, Length2 = 20, Decimals = 0, Offset = 522, Offset2 = 896)]
        [System.Xml.Serialization.XmlElementAttribute("USERF1_NUM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Userf1_Num
        {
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
        /// USERF2_NUM is BCD, unlike the NUM field USERF1_NUM: 7 bytes with 3 decimals in both
        /// layouts, using 916 to 922 in the second. As a result USERF1_TXT after it moves from 923
        /// to 924.
        /// </summary>
        [RfcFieldAttribute(AbapName = "USERF2_NUM", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 7, Length2 = 7, Decimals = 3, Offset = 532, Offset2 = 916)]
        [System.Xml.Serialization.XmlElementAttribute("USERF2_NUM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Userf2_Num
        {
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
        /// USERF1_TXT is 40 characters, using 539 to 578 and 924 to 1003, which puts USERF2_TXT at
        /// 579 and 1004.
        /// </summary>
        [RfcFieldAttribute(AbapName = "USERF1_TXT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Decimals = 0, Offset = 539, Offset2 = 924)]
        [System.Xml.Serialization.XmlElementAttribute("USERF1_TXT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Userf1_Txt
        {
            get
            {
                return this._Userf1_Txt;
            }
            set
            {
                 this._Userf1_Txt = value;
            }
        }

        [RfcFieldAttribute(AbapName = "USERF2_TXT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Decimals = 0, Offset = 579, Offset2 = 1004)]
        [System.Xml.Serialization.XmlElementAttribute("USERF2_TXT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Userf2_Txt
        {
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
        /// GR_PRICE is a 12-byte BCD with 4 decimals at 589 and 1024. It follows USERF2_TXT (579 +
        /// 10 and 1004 + 20) with no gap in either layout.
        /// </summary>
        [RfcFieldAttribute(AbapName = "GR_PRICE", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 12, Length2 = 12, Decimals = 4, Offset = 589, Offset2 = 1024)]
        [System.Xml.Serialization.XmlElementAttribute("GR_PRICE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Gr_Price
        {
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
        /// HI_LINE_NO is a 10-digit NUM string at 601 and 1036, where GR_PRICE ends (589 + 12 and
        /// 1024 + 12).
        /// </summary>
        [RfcFieldAttribute(AbapName = "HI_LINE_NO", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 10, Length2 = 20, Decimals = 0, Offset = 601, Offset2 = 1036)]
        [System.Xml.Serialization.XmlElementAttribute("HI_LINE_NO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Hi_Line_No
        {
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
        /// EXTREFKEY is 40 characters: 611 + 40 = 651 and 1056 + 80 = 1136 give the offsets of
        /// PER_SDATE.
        /// </summary>
        [RfcFieldAttribute(AbapName = "EXTREFKEY", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Decimals = 0, Offset = 611, Offset2 = 1056)]
        [System.Xml.Serialization.XmlElementAttribute("EXTREFKEY", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Extrefkey
        {
            get
            {
                return this._Extrefkey;
            }
            set
            {
                 this._Extrefkey = value;
            }
        }

        [RfcFieldAttribute(AbapName = "PER_SDATE", RfcType = RFCTYPE.RFCTYPE_DATE, Length = 8, Length2 = 16, Decimals = 0, Offset = 651, Offset2 = 1136)]
        [System.Xml.Serialization.XmlElementAttribute("PER_SDATE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Per_Sdate
        {
            get
            {
                return this._Per_Sdate;
            }
            set
            {
                 this._Per_Sdate = value;
            }
        }

        /// <summary>
        /// PER_EDATE is the last field: 659 + 8 = 667 and 1152 + 16 = 1168, the two totals declared
        /// on the class, so any field added after it must raise both totals.
        /// </summary>
        [RfcFieldAttribute(AbapName = "PER_EDATE", RfcType = RFCTYPE.RFCTYPE_DATE, Length = 8, Length2 = 16, Decimals = 0, Offset = 659, Offset2 = 1152)]
        [System.Xml.Serialization.XmlElementAttribute("PER_EDATE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Per_Edate
        {
            get
            {
                return this._Per_Edate;
            }
            set
            {
                 this._Per_Edate = value;
            }
        }

        #endregion

    }
}
