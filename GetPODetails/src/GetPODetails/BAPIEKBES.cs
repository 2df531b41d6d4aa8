/*
 * Describes the ABAP structure BAPIEKBES to the SAP .NET Connector so that one row can be carried
 * in a .NET object and read or written as XML. Each private field backs one public property. Each
 * property carries an RfcFieldAttribute giving its ABAP name, RFC type, byte length and byte
 * offset, and an XmlElement giving the same name for XML. Values are placed by these offsets, not
 * by property order, so the attributes define the byte layout. Two layouts are described:
 * Length/Offset and Length2/Offset2, where character and numeric-text fields take twice their
 * bytes.
 */
using System;
using SAP.Connector;
using System.Xml.Serialization;

namespace GetPODetails {
    
    /// <summary>
    /// Both structure lengths equal the end of the last field. CURRENCY_ISO starts at 197 with
    /// length 3, giving 200, and at Offset2 210 with Length2 6, giving 216. Adding, removing or
    /// resizing a field means recomputing every later offset in both layouts and these two totals.
    /// </summary>
    [System.Serializable()]
    [RfcStructureAttribute(AbapName="BAPIEKBES", Length=200, Length2=216)]
    public class BAPIEKBES : SAPStructure {
        
        /// <summary>
        /// The backing fields hold values exactly as assigned: decimals start at 0 and strings at
        /// null. Nothing in this class trims, pads or range-checks them, so a value too long or too
        /// large for its declared length is not caught here.
        /// </summary>
        private string _Po_Item;
        
        private string _Serial_No;
        
        private decimal _Withdr_Qty;
        
        private decimal _Blocked_Qy;
        
        private decimal _Bl_Qty;
        
        private decimal _Deliv_Qty;
        
        private decimal _Po_Pr_Qnt;
        
        private decimal _Val_Gr_Loc;
        
        private decimal _Val_Gr_For;
        
        private decimal _Iv_Qty;
        
        private decimal _Iv_Qty_Po;
        
        private decimal _Val_Iv_Loc;
        
        private decimal _Val_Iv_For;
        
        private decimal _Cl_Val_Loc;
        
        private decimal _Cl_Val_For;
        
        private decimal _Dop_Vl_Loc;

        private decimal _Ivval_Loc;

        private decimal _Ivval_For;

        private decimal _Dl_Qty_Trsp;

        private decimal _Bl_Qty_Total;

        private decimal _Dl_Qty_Total;

        private decimal _Iv_Qty_Total;

        private string _Currency;

        private string _Currency_Iso;

        /// <summary>
        /// PO_ITEM is numeric text (NUM) mapped to a string, so it is kept as text and not
        /// converted to a number. In the second layout its 5 characters take 10 bytes, which is why
        /// SERIAL_NO starts at Offset2 10 but at Offset 5.
        /// </summary>
        [RfcFieldAttribute(AbapName="PO_ITEM", RfcType=RFCTYPE.RFCTYPE_NUM, Length=5, Length2=10, Offset=0, Offset2=0)]
        [XmlElement("PO_ITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Po_Item {
            get {
                return _Po_Item;
            }
            set {
                _Po_Item = value;
            }
        }

        [RfcFieldAttribute(AbapName="SERIAL_NO", RfcType=RFCTYPE.RFCTYPE_NUM, Length=2, Length2=4, Offset=5, Offset2=10)]
        [XmlElement("SERIAL_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Serial_No {
            get {
                return _Serial_No;
            }
            set {
                _Serial_No = value;
            }
        }

        /// <summary>
        /// Quantity fields are packed decimals (BCD). Seven bytes hold 13 digits plus a sign
        /// half-byte, and Decimals=3 puts three of them after the point, so the largest magnitude
        /// is 9999999999.999. Packed fields keep the same byte length in both layouts. From here on
        /// the gap between the two offsets stays at 7 (14 − 7) until the character fields at the
        /// end.
        /// </summary>
        [RfcFieldAttribute(AbapName="WITHDR_QTY", RfcType=RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=7, Offset2=14)]
        [XmlElement("WITHDR_QTY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Withdr_Qty {
            get {
                return _Withdr_Qty;
            }
            set {
                _Withdr_Qty = value;
            }
        }

        [RfcFieldAttribute(AbapName="BLOCKED_QY", RfcType=RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=14, Offset2=21)]
        [XmlElement("BLOCKED_QY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Blocked_Qy {
            get {
                return _Blocked_Qy;
            }
            set {
                _Blocked_Qy = value;
            }
        }

        [RfcFieldAttribute(AbapName="BL_QTY", RfcType=RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=21, Offset2=28)]
        [XmlElement("BL_QTY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Bl_Qty {
            get {
                return _Bl_Qty;
            }
            set {
                _Bl_Qty = value;
            }
        }

        [RfcFieldAttribute(AbapName="DELIV_QTY", RfcType=RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=28, Offset2=35)]
        [XmlElement("DELIV_QTY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Deliv_Qty {
            get {
                return _Deliv_Qty;
            }
            set {
                _Deliv_Qty = value;
            }
        }

        [RfcFieldAttribute(AbapName="PO_PR_QNT", RfcType=RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=35, Offset2=42)]
        [XmlElement("PO_PR_QNT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Po_Pr_Qnt {
            get {
                return _Po_Pr_Qnt;
            }
            set {
                _Po_Pr_Qnt = value;
            }
        }

        /// <summary>
        /// Value fields use 12-byte packed decimals: 23 digits, 4 of them after the point. The odd
        /// Offset2 of 49 is 42 + 7 carried over from PO_PR_QNT with no padding, because packed
        /// fields are laid end to end here.
        /// </summary>
        [RfcFieldAttribute(AbapName="VAL_GR_LOC", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=42, Offset2=49)]
        [XmlElement("VAL_GR_LOC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Val_Gr_Loc {
            get {
                return _Val_Gr_Loc;
            }
            set {
                _Val_Gr_Loc = value;
            }
        }

        /// <summary>
        /// Each 12-byte value field advances the offset by 12. VAL_GR_FOR therefore starts at 42 +
        /// 12 = 54, and in the second layout at 49 + 12 = 61.
        /// </summary>
        [RfcFieldAttribute(AbapName="VAL_GR_FOR", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=54, Offset2=61)]
        [XmlElement("VAL_GR_FOR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Val_Gr_For {
            get {
                return _Val_Gr_For;
            }
            set {
                _Val_Gr_For = value;
            }
        }

        /// <summary>
        /// After the two value fields, the 7-byte quantity fields resume at 54 + 12 = 66 and 61 +
        /// 12 = 73. This keeps the same 7-byte gap between the layouts.
        /// </summary>
        [RfcFieldAttribute(AbapName="IV_QTY", RfcType=RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=66, Offset2=73)]
        [XmlElement("IV_QTY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Iv_Qty {
            get {
                return _Iv_Qty;
            }
            set {
                _Iv_Qty = value;
            }
        }

        [RfcFieldAttribute(AbapName="IV_QTY_PO", RfcType=RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=73, Offset2=80)]
        [XmlElement("IV_QTY_PO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Iv_Qty_Po {
            get {
                return _Iv_Qty_Po;
            }
            set {
                _Iv_Qty_Po = value;
            }
        }

        /// <summary>
        /// The four value fields from here through CL_VAL_FOR sit 12 bytes apart: 80, 92, 104 and
        /// 116, with 87, 99, 111 and 123 in the second layout.
        /// </summary>
        [RfcFieldAttribute(AbapName="VAL_IV_LOC", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=80, Offset2=87)]
        [XmlElement("VAL_IV_LOC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Val_Iv_Loc {
            get {
                return _Val_Iv_Loc;
            }
            set {
                _Val_Iv_Loc = value;
            }
        }

        [RfcFieldAttribute(AbapName="VAL_IV_FOR", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=92, Offset2=99)]
        [XmlElement("VAL_IV_FOR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Val_Iv_For {
            get {
                return _Val_Iv_For;
            }
            set {
                _Val_Iv_For = value;
            }
        }

        [RfcFieldAttribute(AbapName="CL_VAL_LOC", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=104, Offset2=111)]
        [XmlElement("CL_VAL_LOC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Cl_Val_Loc {
            get {
                return _Cl_Val_Loc;
            }
            set {
                _Cl_Val_Loc = value;
            }
        }

        [RfcFieldAttribute(AbapName="CL_VAL_FOR", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=116, Offset2=123)]
        [XmlElement("CL_VAL_FOR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Cl_Val_For {
            get {
                return _Cl_Val_For;
            }
            set {
                _Cl_Val_For = value;
            }
        }

        [RfcFieldAttribute(AbapName="DOP_VL_LOC", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=128, Offset2=135)]
        [XmlElement("DOP_VL_LOC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Dop_Vl_Loc {
            get {
                return _Dop_Vl_Loc;
            }
            set {
                _Dop_Vl_Loc = value;
            }
        }

        [RfcFieldAttribute(AbapName="IVVAL_LOC", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=140, Offset2=147)]
        [XmlElement("IVVAL_LOC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Ivval_Loc {
            get {
                return _Ivval_Loc;
            }
            set {
                _Ivval_Loc = value;
            }
        }

        [RfcFieldAttribute(AbapName="IVVAL_FOR", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=152, Offset2=159)]
        [XmlElement("IVVAL_FOR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Ivval_For {
            get {
                return _Ivval_For;
            }
            set {
                _Ivval_For = value;
            }
        }

        /// <summary>
        /// The three trailing totals and DL_QTY_TRSP return to 7-byte quantities: 164, 171, 178 and
        /// 185. Changing any of them from 7 to 12 bytes would shift CURRENCY and CURRENCY_ISO and
        /// both structure lengths.
        /// </summary>
        [RfcFieldAttribute(AbapName="DL_QTY_TRSP", RfcType=RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=164, Offset2=171)]
        [XmlElement("DL_QTY_TRSP", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Dl_Qty_Trsp {
            get {
                return _Dl_Qty_Trsp;
            }
            set {
                _Dl_Qty_Trsp = value;
            }
        }

        [RfcFieldAttribute(AbapName="BL_QTY_TOTAL", RfcType=RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=171, Offset2=178)]
        [XmlElement("BL_QTY_TOTAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Bl_Qty_Total {
            get {
                return _Bl_Qty_Total;
            }
            set {
                _Bl_Qty_Total = value;
            }
        }

        [RfcFieldAttribute(AbapName="DL_QTY_TOTAL", RfcType=RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=178, Offset2=185)]
        [XmlElement("DL_QTY_TOTAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Dl_Qty_Total {
            get {
                return _Dl_Qty_Total;
            }
            set {
                _Dl_Qty_Total = value;
            }
        }

        [RfcFieldAttribute(AbapName="IV_QTY_TOTAL", RfcType=RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=185, Offset2=192)]
        [XmlElement("IV_QTY_TOTAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Iv_Qty_Total {
            get {
                return _Iv_Qty_Total;
            }
            set {
                _Iv_Qty_Total = value;
            }
        }

        /// <summary>
        /// CURRENCY is the first character field after the packed run. In the first layout it
        /// follows IV_QTY_TOTAL directly at 185 + 7 = 192. In the second layout 192 + 7 = 199 is
        /// rounded up to the even offset 200, leaving one padding byte. A field inserted earlier
        /// can change whether that padding is needed.
        /// </summary>
        [RfcFieldAttribute(AbapName="CURRENCY", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=5, Length2=10, Offset=192, Offset2=200)]
        [XmlElement("CURRENCY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Currency {
            get {
                return _Currency;
            }
            set {
                _Currency = value;
            }
        }

        /// <summary>
        /// CURRENCY_ISO follows CURRENCY with no gap in either layout: 192 + 5 = 197 and 200 + 10 =
        /// 210. Its end fixes the declared structure lengths of 200 and 216.
        /// </summary>
        [RfcFieldAttribute(AbapName="CURRENCY_ISO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=197, Offset2=210)]
        [XmlElement("CURRENCY_ISO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Currency_Iso {
            get {
                return _Currency_Iso;
            }
            set {
                _Currency_Iso = value;
            }
        }
    }
}
