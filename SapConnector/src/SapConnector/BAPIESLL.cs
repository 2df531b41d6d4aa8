#pragma warning disable 1591

namespace SapConnector {
    using System.Xml.Serialization;
    using SAP.Connector;
    using System;

    /// <summary>
    /// Serializable lets the runtime's formatters copy the private fields. The structure attribute
    /// sets the whole record at 651 bytes in the first layout and 1136 in the second. Each total
    /// equals the end of the last field: EXTREFKEY starts at 611 with length 40 (611+40=651) and at
    /// 1056 with length 80 (1056+80=1136). Adding, removing or resizing any field therefore means
    /// recomputing every later offset and both totals.
    /// </summary>
    [Serializable()]
    [SAP.Connector.RfcStructureAttribute(AbapName="BAPIESLL", Length=651, Length2=1136)]
    public class BAPIESLL : SAP.Connector.SAPStructure {
        
        /// <summary>
        /// Until a property is assigned, the getters return the C# defaults: null for every string
        /// field and zero for the decimal and byte fields. A maintainer reading a value back cannot
        /// tell an unset number from a real zero.
        /// </summary>
        private string _Pckg_No;
        
        private string _Line_No;
        
        private string _Ext_Line;
        
        /// <summary>
        /// Outl_Level is the only byte field, to match the one-byte RFCTYPE_INT1 column. The C#
        /// type itself limits its values to 0 through 255.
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
        /// Decimal fields back the RFCTYPE_BCD columns. A C# decimal can hold more digits than any
        /// packed width used here; the widest, 12 bytes, has room for 23 digits. A value that fits
        /// in decimal can therefore still be too long for its packed field.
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
        /// Userf1_Num is a NUM text field, while Userf2_Num is a packed decimal. The two similarly
        /// named user numbers therefore have different C# types and different widths.
        /// </summary>
        private string _Userf1_Num;
        
        private decimal _Userf2_Num;
        
        private string _Userf1_Txt;
        
        private string _Userf2_Txt;
        
        private decimal _Gr_Price;
        
        private string _Hi_Line_No;
        
        private string _Extrefkey;
        
        /// <summary>
        /// XmlElement with Unqualified form makes XmlSerializer write this element as PCKG_NO with
        /// no namespace prefix. Offsets count from the start of the record, so PCKG_NO covers bytes
        /// 0 to 9 in the first layout and 0 to 19 in the second. Every character-based field (CHAR,
        /// NUM, DATE, TIME) has a Length2 twice its Length.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PCKG_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="PCKG_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=0, Offset2=0)]
        public string Pckg_No {
            // Getters and setters throughout the class are plain pass-throughs with no trimming,
            // padding, length check or null check. A string longer than the field's width is
            // stored exactly as given.
            get {
                return this._Pckg_No;
            }
            set {
                // Assigning null stores null and returns the field to its default state; no other
                // property changes as a result.
                this._Pckg_No = value;
            }
        }
        
        /// <summary>
        /// LINE_NO starts where PCKG_NO ends, at 0+10=10 in the first layout and 0+20=20 in the
        /// second. Properties are declared in the same order as the bytes of the record, so the
        /// offsets rise steadily down the class.
        /// </summary>
        [System.Xml.Serialization.XmlElement("LINE_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="LINE_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=10, Offset2=20)]
        public string Line_No {
            get {
                return this._Line_No;
            }
            set {
                this._Line_No = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("EXT_LINE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="EXT_LINE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=20, Offset2=40)]
        public string Ext_Line {
            get {
                return this._Ext_Line;
            }
            set {
                this._Ext_Line = value;
            }
        }
        
        /// <summary>
        /// OUTL_LEVEL is a one-byte integer, so Length and Length2 are both 1. It ends at 31 in the
        /// first layout and at 61 in the second, because it has no doubled width.
        /// </summary>
        [System.Xml.Serialization.XmlElement("OUTL_LEVEL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="OUTL_LEVEL", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_INT1, Length=1, Length2=1, Offset=30, Offset2=60)]
        public byte Outl_Level {
            get {
                return this._Outl_Level;
            }
            set {
                this._Outl_Level = value;
            }
        }
        
        /// <summary>
        /// In the second layout OUTL_NO starts at 62, not 61. The byte after OUTL_LEVEL is left
        /// unused so that this character field begins on an even offset. The first layout has no
        /// gap (30+1=31). The same pattern appears after every packed or integer field that ends on
        /// an odd offset.
        /// </summary>
        [System.Xml.Serialization.XmlElement("OUTL_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="OUTL_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=8, Length2=16, Offset=31, Offset2=62)]
        public string Outl_No {
            get {
                return this._Outl_No;
            }
            set {
                this._Outl_No = value;
            }
        }
        
        /// <summary>
        /// OUTL_IND is a one-character indicator, 1 byte in the first layout and 2 in the second.
        /// Many single-character flags like it appear in the record: DELETE_IND, OVF_UNLIM,
        /// SSC_LIM, the run from BASIC_LINE to EVENTUAL, and PRICE_CHG. Each is a string property,
        /// so an unset flag reads as null, not as a blank.
        /// </summary>
        [System.Xml.Serialization.XmlElement("OUTL_IND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="OUTL_IND", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=39, Offset2=78)]
        public string Outl_Ind {
            get {
                return this._Outl_Ind;
            }
            set {
                this._Outl_Ind = value;
            }
        }
        
        /// <summary>
        /// NUM fields such as SUBPCKG_NO are declared as string, not as a numeric type. The
        /// property holds digit characters, with room for 10 of them, and the caller converts to or
        /// from a number if needed.
        /// </summary>
        [System.Xml.Serialization.XmlElement("SUBPCKG_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="SUBPCKG_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=40, Offset2=80)]
        public string Subpckg_No {
            get {
                return this._Subpckg_No;
            }
            set {
                this._Subpckg_No = value;
            }
        }
        
        /// <summary>
        /// DELETE_IND starts at 50/100, right after SUBPCKG_NO (40+10, 80+20). Both layouts stay
        /// gap-free here because every width so far after OUTL_NO is even in the second layout.
        /// </summary>
        [System.Xml.Serialization.XmlElement("DELETE_IND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="DELETE_IND", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=50, Offset2=100)]
        public string Delete_Ind {
            get {
                return this._Delete_Ind;
            }
            set {
                this._Delete_Ind = value;
            }
        }
        
        /// <summary>
        /// SERVICE holds 18 characters, which take 36 bytes in the second layout, so SERV_TYPE
        /// follows at 102+36=138.
        /// </summary>
        [System.Xml.Serialization.XmlElement("SERVICE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="SERVICE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=18, Length2=36, Offset=51, Offset2=102)]
        public string Service {
            get {
                return this._Service;
            }
            set {
                this._Service = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("SERV_TYPE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="SERV_TYPE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=69, Offset2=138)]
        public string Serv_Type {
            get {
                return this._Serv_Type;
            }
            set {
                this._Serv_Type = value;
            }
        }
        
        /// <summary>
        /// EDITION is a NUM field only 4 digits wide, unlike the 10-digit package and line numbers
        /// around it. It spans 72 to 75 in the first layout and 144 to 151 in the second.
        /// </summary>
        [System.Xml.Serialization.XmlElement("EDITION", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="EDITION", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=4, Length2=8, Offset=72, Offset2=144)]
        public string Edition {
            get {
                return this._Edition;
            }
            set {
                this._Edition = value;
            }
        }
        
        /// <summary>
        /// SSC_ITEM and EXT_SERV below are both 18-character text fields. In the first layout they
        /// sit back to back at 76 and 94 (76+18), and in the second at 152 and 188 (152+36).
        /// </summary>
        [System.Xml.Serialization.XmlElement("SSC_ITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="SSC_ITEM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=18, Length2=36, Offset=76, Offset2=152)]
        public string Ssc_Item {
            get {
                return this._Ssc_Item;
            }
            set {
                this._Ssc_Item = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("EXT_SERV", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="EXT_SERV", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=18, Length2=36, Offset=94, Offset2=188)]
        public string Ext_Serv {
            get {
                return this._Ext_Serv;
            }
            set {
                this._Ext_Serv = value;
            }
        }
        
        /// <summary>
        /// QUANTITY is a packed decimal of 7 bytes, which holds 13 digits plus a sign nibble. With
        /// Decimals=3 that leaves 10 digits before the point, so the largest magnitude is
        /// 9999999999.999. Length2 equals Length here (7 and 7) because packed fields do not widen
        /// in the second layout.
        /// </summary>
        [System.Xml.Serialization.XmlElement("QUANTITY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="QUANTITY", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=112, Offset2=224)]
        public decimal Quantity {
            get {
                return this._Quantity;
            }
            set {
                this._Quantity = value;
            }
        }
        
        /// <summary>
        /// In the second layout BASE_UOM starts at 232, although QUANTITY ends at 224+7=231; this
        /// leaves another one-byte gap before a character field. In the first layout it follows
        /// directly at 112+7=119.
        /// </summary>
        [System.Xml.Serialization.XmlElement("BASE_UOM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="BASE_UOM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=119, Offset2=232)]
        public string Base_Uom {
            get {
                return this._Base_Uom;
            }
            set {
                this._Base_Uom = value;
            }
        }
        
        /// <summary>
        /// UOM_ISO ends at 238+6=244 in the second layout, an even offset. The packed OVF_TOL
        /// therefore starts right there, with no gap.
        /// </summary>
        [System.Xml.Serialization.XmlElement("UOM_ISO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="UOM_ISO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=122, Offset2=238)]
        public string Uom_Iso {
            get {
                return this._Uom_Iso;
            }
            set {
                this._Uom_Iso = value;
            }
        }
        
        /// <summary>
        /// OVF_TOL is 2 packed bytes, giving 3 digits with one after the point, so its magnitude
        /// runs up to 99.9. A decimal such as 12.34 has more fractional digits than this field
        /// carries.
        /// </summary>
        [System.Xml.Serialization.XmlElement("OVF_TOL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="OVF_TOL", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=2, Length2=2, Decimals=1, Offset=125, Offset2=244)]
        public decimal Ovf_Tol {
            get {
                return this._Ovf_Tol;
            }
            set {
                this._Ovf_Tol = value;
            }
        }
        
        /// <summary>
        /// OVF_UNLIM is a one-character flag at 127/246. It ends at 248 in the second layout, where
        /// PRICE_UNIT begins.
        /// </summary>
        [System.Xml.Serialization.XmlElement("OVF_UNLIM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="OVF_UNLIM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=127, Offset2=246)]
        public string Ovf_Unlim {
            get {
                return this._Ovf_Unlim;
            }
            set {
                this._Ovf_Unlim = value;
            }
        }
        
        /// <summary>
        /// Unlike the other packed fields, PRICE_UNIT gives no Decimals value. Its 3 bytes leave
        /// room for 5 digits plus the sign.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PRICE_UNIT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="PRICE_UNIT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=3, Length2=3, Offset=128, Offset2=248)]
        public decimal Price_Unit {
            get {
                return this._Price_Unit;
            }
            set {
                this._Price_Unit = value;
            }
        }
        
        /// <summary>
        /// GROSS_VAL is 12 packed bytes, holding 23 digits; with Decimals=4 that leaves 19 digits
        /// before the point. Packed fields are placed without a gap even at odd offsets, so it
        /// starts at 251, directly after PRICE_UNIT (248+3).
        /// </summary>
        [System.Xml.Serialization.XmlElement("GROSS_VAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="GROSS_VAL", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=131, Offset2=251)]
        public decimal Gross_Val {
            get {
                return this._Gross_Val;
            }
            set {
                this._Gross_Val = value;
            }
        }
        
        /// <summary>
        /// NET_VALUE has the same shape as GROSS_VAL and comes right after it (251+12=263). It ends
        /// at 275, so the next character field moves to 276.
        /// </summary>
        [System.Xml.Serialization.XmlElement("NET_VALUE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="NET_VALUE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=143, Offset2=263)]
        public decimal Net_Value {
            get {
                return this._Net_Value;
            }
            set {
                this._Net_Value = value;
            }
        }
        
        /// <summary>
        /// In the second layout FROM_LINE starts at 276, one byte past the end of NET_VALUE.
        /// FROM_LINE and TO_LINE are 6-character CHAR fields, not NUM, so their text is not limited
        /// to digits.
        /// </summary>
        [System.Xml.Serialization.XmlElement("FROM_LINE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="FROM_LINE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=6, Length2=12, Offset=155, Offset2=276)]
        public string From_Line {
            get {
                return this._From_Line;
            }
            set {
                this._From_Line = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("TO_LINE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="TO_LINE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=6, Length2=12, Offset=161, Offset2=288)]
        public string To_Line {
            get {
                return this._To_Line;
            }
            set {
                this._To_Line = value;
            }
        }
        
        /// <summary>
        /// SHORT_TEXT is the widest text field in this part of the record: 40 characters, or 80
        /// bytes in the second layout. DISTRIB therefore starts at 300+80=380, and at 167+40=207 in
        /// the first layout.
        /// </summary>
        [System.Xml.Serialization.XmlElement("SHORT_TEXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="SHORT_TEXT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=40, Length2=80, Offset=167, Offset2=300)]
        public string Short_Text {
            get {
                return this._Short_Text;
            }
            set {
                this._Short_Text = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("DISTRIB", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="DISTRIB", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=207, Offset2=380)]
        public string Distrib {
            get {
                return this._Distrib;
            }
            set {
                this._Distrib = value;
            }
        }
        
        /// <summary>
        /// PERS_NO is an 8-digit NUM field held as a string. Compare EXTPERS_NO further down, which
        /// is 40 characters of free text.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PERS_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="PERS_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=8, Length2=16, Offset=208, Offset2=382)]
        public string Pers_No {
            get {
                return this._Pers_No;
            }
            set {
                this._Pers_No = value;
            }
        }
        
        /// <summary>
        /// WAGETYPE is 4 characters, at 216/398. It ends at 220/406, where the package and line
        /// number pairs begin.
        /// </summary>
        [System.Xml.Serialization.XmlElement("WAGETYPE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="WAGETYPE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=216, Offset2=398)]
        public string Wagetype {
            get {
                return this._Wagetype;
            }
            set {
                this._Wagetype = value;
            }
        }
        
        /// <summary>
        /// The PLN_, CON_ and TMP_ package and line pairs are six consecutive 10-digit NUM fields.
        /// They run from 220 to 280 in the first layout and from 406 to 526 in the second, with no
        /// gaps.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PLN_PCKG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="PLN_PCKG", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=220, Offset2=406)]
        public string Pln_Pckg {
            get {
                return this._Pln_Pckg;
            }
            set {
                this._Pln_Pckg = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("PLN_LINE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="PLN_LINE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=230, Offset2=426)]
        public string Pln_Line {
            get {
                return this._Pln_Line;
            }
            set {
                this._Pln_Line = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("CON_PCKG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="CON_PCKG", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=240, Offset2=446)]
        public string Con_Pckg {
            get {
                return this._Con_Pckg;
            }
            set {
                this._Con_Pckg = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("CON_LINE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="CON_LINE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=250, Offset2=466)]
        public string Con_Line {
            get {
                return this._Con_Line;
            }
            set {
                this._Con_Line = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("TMP_PCKG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="TMP_PCKG", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=260, Offset2=486)]
        public string Tmp_Pckg {
            get {
                return this._Tmp_Pckg;
            }
            set {
                this._Tmp_Pckg = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("TMP_LINE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="TMP_LINE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=270, Offset2=506)]
        public string Tmp_Line {
            get {
                return this._Tmp_Line;
            }
            set {
                this._Tmp_Line = value;
            }
        }
        
        /// <summary>
        /// SSC_LIM is a one-character flag at 280/526. In the second layout it ends at 528, an even
        /// offset, so LIMIT_LINE follows without padding.
        /// </summary>
        [System.Xml.Serialization.XmlElement("SSC_LIM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="SSC_LIM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=280, Offset2=526)]
        public string Ssc_Lim {
            get {
                return this._Ssc_Lim;
            }
            set {
                this._Ssc_Lim = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("LIMIT_LINE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="LIMIT_LINE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=281, Offset2=528)]
        public string Limit_Line {
            get {
                return this._Limit_Line;
            }
            set {
                this._Limit_Line = value;
            }
        }
        
        /// <summary>
        /// ACTUAL_QTY opens a run of packed values, through UNPL_QTY, that sit back to back. In the
        /// second layout they start at 548, 555, 567, 579, 586, 598 and 610; each start is the
        /// previous start plus that field's 7 or 12 bytes.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ACTUAL_QTY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="ACTUAL_QTY", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=291, Offset2=548)]
        public decimal Actual_Qty {
            get {
                return this._Actual_Qty;
            }
            set {
                this._Actual_Qty = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("ACTUAL_VAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="ACTUAL_VAL", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=298, Offset2=555)]
        public decimal Actual_Val {
            get {
                return this._Actual_Val;
            }
            set {
                this._Actual_Val = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("CON_VALUE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="CON_VALUE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=310, Offset2=567)]
        public decimal Con_Value {
            get {
                return this._Con_Value;
            }
            set {
                this._Con_Value = value;
            }
        }
        
        /// <summary>
        /// Quantity fields in this run use 7 bytes with 3 decimals, and value fields use 12 bytes
        /// with 4. These widths match QUANTITY and GROSS_VAL above, so the same range limits apply.
        /// </summary>
        [System.Xml.Serialization.XmlElement("CON_QTY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="CON_QTY", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=322, Offset2=579)]
        public decimal Con_Qty {
            get {
                return this._Con_Qty;
            }
            set {
                this._Con_Qty = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("TARGET_VAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="TARGET_VAL", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=329, Offset2=586)]
        public decimal Target_Val {
            get {
                return this._Target_Val;
            }
            set {
                this._Target_Val = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("UNPL_VAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="UNPL_VAL", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=341, Offset2=598)]
        public decimal Unpl_Val {
            get {
                return this._Unpl_Val;
            }
            set {
                this._Unpl_Val = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("UNPL_QTY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="UNPL_QTY", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=353, Offset2=610)]
        public decimal Unpl_Qty {
            get {
                return this._Unpl_Qty;
            }
            set {
                this._Unpl_Qty = value;
            }
        }
        
        /// <summary>
        /// UNPL_QTY ends at 610+7=617, so BASLINE_NO starts at 618 in the second layout. In the
        /// first layout it follows at 353+7=360.
        /// </summary>
        [System.Xml.Serialization.XmlElement("BASLINE_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="BASLINE_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=360, Offset2=618)]
        public string Basline_No {
            get {
                return this._Basline_No;
            }
            set {
                this._Basline_No = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("BASIC_LINE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="BASIC_LINE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=370, Offset2=638)]
        public string Basic_Line {
            get {
                return this._Basic_Line;
            }
            set {
                this._Basic_Line = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("ALTERNAT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="ALTERNAT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=371, Offset2=640)]
        public string Alternat {
            get {
                return this._Alternat;
            }
            set {
                this._Alternat = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("BIDDER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="BIDDER", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=372, Offset2=642)]
        public string Bidder {
            get {
                return this._Bidder;
            }
            set {
                this._Bidder = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("SUPP_LINE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="SUPP_LINE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=373, Offset2=644)]
        public string Supp_Line {
            get {
                return this._Supp_Line;
            }
            set {
                this._Supp_Line = value;
            }
        }
        
        /// <summary>
        /// Despite its name, OPEN_QTY is a one-character text field, not a number, stored as a
        /// string like the flags next to it.
        /// </summary>
        [System.Xml.Serialization.XmlElement("OPEN_QTY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="OPEN_QTY", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=374, Offset2=646)]
        public string Open_Qty {
            get {
                return this._Open_Qty;
            }
            set {
                this._Open_Qty = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("INFORM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="INFORM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=375, Offset2=648)]
        public string Inform {
            get {
                return this._Inform;
            }
            set {
                this._Inform = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("BLANKET", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="BLANKET", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=376, Offset2=650)]
        public string Blanket {
            get {
                return this._Blanket;
            }
            set {
                this._Blanket = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("EVENTUAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="EVENTUAL", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=377, Offset2=652)]
        public string Eventual {
            get {
                return this._Eventual;
            }
            set {
                this._Eventual = value;
            }
        }
        
        /// <summary>
        /// TAX_CODE is 2 characters, 378/654. It is followed by the 15-character TAXJURCODE, which
        /// spans 30 bytes (658 to 687) in the second layout.
        /// </summary>
        [System.Xml.Serialization.XmlElement("TAX_CODE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="TAX_CODE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=378, Offset2=654)]
        public string Tax_Code {
            get {
                return this._Tax_Code;
            }
            set {
                this._Tax_Code = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("TAXJURCODE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="TAXJURCODE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=15, Length2=30, Offset=380, Offset2=658)]
        public string Taxjurcode {
            get {
                return this._Taxjurcode;
            }
            set {
                this._Taxjurcode = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("PRICE_CHG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="PRICE_CHG", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=395, Offset2=688)]
        public string Price_Chg {
            get {
                return this._Price_Chg;
            }
            set {
                this._Price_Chg = value;
            }
        }
        
        /// <summary>
        /// MATL_GROUP is 9 characters. It ends at 396+9=405 and 690+18=708, which are exactly where
        /// the packed NOND_ITAX begins in each layout.
        /// </summary>
        [System.Xml.Serialization.XmlElement("MATL_GROUP", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="MATL_GROUP", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=9, Length2=18, Offset=396, Offset2=690)]
        public string Matl_Group {
            get {
                return this._Matl_Group;
            }
            set {
                this._Matl_Group = value;
            }
        }
        
        /// <summary>
        /// NOND_ITAX is packed, 12 bytes with 4 decimals. It ends at 708+12=720, an even offset, so
        /// DATE starts without a gap.
        /// </summary>
        [System.Xml.Serialization.XmlElement("NOND_ITAX", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="NOND_ITAX", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=405, Offset2=708)]
        public decimal Nond_Itax {
            get {
                return this._Nond_Itax;
            }
            set {
                this._Nond_Itax = value;
            }
        }
        
        /// <summary>
        /// DATE is an RFCTYPE_DATE field 8 characters wide, the ABAP date form of year, month and
        /// day digits. It is kept as a string, so no DateTime conversion happens here, and an unset
        /// date reads as null.
        /// </summary>
        [System.Xml.Serialization.XmlElement("DATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="DATE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=417, Offset2=720)]
        public string Date {
            get {
                return this._Date;
            }
            set {
                this._Date = value;
            }
        }
        
        /// <summary>
        /// BEGINTIME is an RFCTYPE_TIME field of 6 characters, hour, minute and second digits,
        /// stored as a string. ENDTIME follows at 425+6=431 and 736+12=748.
        /// </summary>
        [System.Xml.Serialization.XmlElement("BEGINTIME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="BEGINTIME", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_TIME, Length=6, Length2=12, Offset=425, Offset2=736)]
        public string Begintime {
            get {
                return this._Begintime;
            }
            set {
                this._Begintime = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("ENDTIME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="ENDTIME", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_TIME, Length=6, Length2=12, Offset=431, Offset2=748)]
        public string Endtime {
            get {
                return this._Endtime;
            }
            set {
                this._Endtime = value;
            }
        }
        
        /// <summary>
        /// EXTPERS_NO is 40 characters, or 80 bytes in the second layout. FORMULA therefore starts
        /// at 437+40=477 and 760+80=840.
        /// </summary>
        [System.Xml.Serialization.XmlElement("EXTPERS_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="EXTPERS_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=40, Length2=80, Offset=437, Offset2=760)]
        public string Extpers_No {
            get {
                return this._Extpers_No;
            }
            set {
                this._Extpers_No = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("FORMULA", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="FORMULA", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=477, Offset2=840)]
        public string Formula {
            get {
                return this._Formula;
            }
            set {
                this._Formula = value;
            }
        }
        
        /// <summary>
        /// FORM_VAL1 to FORM_VAL5 are five packed values, each 7 bytes with 3 decimals, placed back
        /// to back. They start at 860, 867, 874, 881 and 888 in the second layout, and from 487 to
        /// 515 in steps of 7 in the first.
        /// </summary>
        [System.Xml.Serialization.XmlElement("FORM_VAL1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="FORM_VAL1", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=487, Offset2=860)]
        public decimal Form_Val1 {
            get {
                return this._Form_Val1;
            }
            set {
                this._Form_Val1 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("FORM_VAL2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="FORM_VAL2", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=494, Offset2=867)]
        public decimal Form_Val2 {
            get {
                return this._Form_Val2;
            }
            set {
                this._Form_Val2 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("FORM_VAL3", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="FORM_VAL3", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=501, Offset2=874)]
        public decimal Form_Val3 {
            get {
                return this._Form_Val3;
            }
            set {
                this._Form_Val3 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("FORM_VAL4", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="FORM_VAL4", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=508, Offset2=881)]
        public decimal Form_Val4 {
            get {
                return this._Form_Val4;
            }
            set {
                this._Form_Val4 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("FORM_VAL5", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="FORM_VAL5", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=515, Offset2=888)]
        public decimal Form_Val5 {
            get {
                return this._Form_Val5;
            }
            set {
                this._Form_Val5 = value;
            }
        }
        
        /// <summary>
        /// FORM_VAL5 ends at 888+7=895, so this NUM field starts at 896 in the second layout. In
        /// the first layout it follows directly at 515+7=522.
        /// </summary>
        [System.Xml.Serialization.XmlElement("USERF1_NUM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="USERF1_NUM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=522, Offset2=896)]
        public string Userf1_Num {
            get {
                return this._Userf1_Num;
            }
            set {
                this._Userf1_Num = value;
            }
        }
        
        /// <summary>
        /// USERF2_NUM ends at 916+7=923, which makes USERF1_TXT begin at 924 in the second layout
        /// after one unused byte.
        /// </summary>
        [System.Xml.Serialization.XmlElement("USERF2_NUM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="USERF2_NUM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=532, Offset2=916)]
        public decimal Userf2_Num {
            get {
                return this._Userf2_Num;
            }
            set {
                this._Userf2_Num = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement("USERF1_TXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="USERF1_TXT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=40, Length2=80, Offset=539, Offset2=924)]
        public string Userf1_Txt {
            get {
                return this._Userf1_Txt;
            }
            set {
                this._Userf1_Txt = value;
            }
        }
        
        /// <summary>
        /// USERF2_TXT is 10 characters. It sits after the 40-character USERF1_TXT, at 539+40=579
        /// and 924+80=1004.
        /// </summary>
        [System.Xml.Serialization.XmlElement("USERF2_TXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="USERF2_TXT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=579, Offset2=1004)]
        public string Userf2_Txt {
            get {
                return this._Userf2_Txt;
            }
            set {
                this._Userf2_Txt = value;
            }
        }
        
        /// <summary>
        /// GR_PRICE is packed, 12 bytes with 4 decimals, like the value fields above. It starts at
        /// 579+10=589 and 1004+20=1024.
        /// </summary>
        [System.Xml.Serialization.XmlElement("GR_PRICE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="GR_PRICE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=589, Offset2=1024)]
        public decimal Gr_Price {
            get {
                return this._Gr_Price;
            }
            set {
                this._Gr_Price = value;
            }
        }
        
        /// <summary>
        /// HI_LINE_NO is a 10-digit NUM field. It starts where GR_PRICE ends, at 601 and
        /// 1024+12=1036, so no gap is needed.
        /// </summary>
        [System.Xml.Serialization.XmlElement("HI_LINE_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="HI_LINE_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=601, Offset2=1036)]
        public string Hi_Line_No {
            get {
                return this._Hi_Line_No;
            }
            set {
                this._Hi_Line_No = value;
            }
        }
        
        /// <summary>
        /// EXTREFKEY is the last field in the record. A field appended after it would start at 651
        /// and 1136, and both structure lengths on the class would have to grow to match.
        /// </summary>
        [System.Xml.Serialization.XmlElement("EXTREFKEY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="EXTREFKEY", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=40, Length2=80, Offset=611, Offset2=1056)]
        public string Extrefkey {
            get {
                return this._Extrefkey;
            }
            set {
                this._Extrefkey = value;
            }
        }
    }
}

#pragma warning restore 1591
