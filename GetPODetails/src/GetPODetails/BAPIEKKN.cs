/*
 * Maps one row of the ABAP structure BAPIEKKN onto a .NET object for the SAP connector and for
 * XmlSerializer, in the same pattern as BAPIEKET. Each of the 41 public properties wraps a private
 * backing field and carries an RfcFieldAttribute. The attribute gives the ABAP name, the RFC type,
 * and the byte length and offset in a one-byte-per-character layout (Length, Offset) and in a
 * two-byte layout (Length2, Offset2). Fields lie end to end in declaration order, so resizing or
 * inserting one shifts every later offset and the structure totals. Only QUANTITY and DISTR_PERC
 * are decimal; the rest are strings, and the accessors do no conversion or checking.
 */
namespace GetPODetails {
    using SAP.Connector;
    using System.Xml.Serialization;


    #pragma warning disable 1591

    /// <summary>
    /// Length 391 is RES_ITEM's Offset 388 plus 3, and Length2 774 is its Offset2 768 plus 6. The
    /// wide total is below twice 391 = 782 because the 9 BCD bytes are not doubled: 782 - 9 + 1
    /// padding byte = 774.
    /// </summary>
    [System.Serializable()]
    [RfcStructureAttribute(AbapName="BAPIEKKN", Length=391, Length2=774)]
    public class BAPIEKKN : SAPStructure {
        
        /// <summary>
        /// Same ABAP name, NUM type, length 5 and offset 0 as Po_Item in BAPIEKET.
        /// </summary>
        private string _Po_Item;
        
        /// <summary>
        /// SERIAL_NO here is NUM of length 2, narrower than the 4-digit SERIAL_NO in BAPIEKET, so
        /// the two values do not share a width.
        /// </summary>
        private string _Serial_No;
        
        /// <summary>
        /// Quantity and Distr_Perc are the only decimal backing fields, so a new instance reads 0
        /// for each rather than null.
        /// </summary>
        private decimal _Quantity;
        
        private decimal _Distr_Perc;
        
        /// <summary>
        /// Like every string backing field here, this one is null on a new instance until its
        /// setter runs.
        /// </summary>
        private string _G_L_Acct;
        
        private string _Bus_Area;
        
        private string _Cost_Ctr;
        
        private string _Proj_Ext;
        
        private string _Sd_Doc;
        
        private string _Sdoc_Item;
        
        private string _Sched_Line;
        
        private string _Asset_No;
        
        private string _Sub_Number;
        
        private string _Order_No;
        
        private string _Gr_Rcpt;
        
        private string _Unload_Pt;
        
        private string _Co_Area;
        
        private string _To_Costctr;
        
        private string _To_Order;
        
        private string _To_Project;
        
        private string _Cost_Obj;
        
        private string _Prof_Segm;
        
        private string _Profit_Ctr;
        
        private string _Wbs_Elem_E;
        
        private string _Network;
        
        private string _Routing_No;
        
        private string _Rl_Est_Key;
        
        private string _Counter;
        
        private string _Part_Acct;
        
        private string _Cmmt_Item;
        
        private string _Rec_Ind;
        
        private string _Funds_Ctr;
        
        private string _Fund;
        
        private string _Func_Area;
        
        private string _Ref_Date;
        
        private string _Activity;
        
        private string _Grant_Nbr;
        
        private string _Cmmt_Item_Long;
        
        private string _Func_Area_Long;
        
        private string _Funds_Res;
        
        private string _Res_Item;
        
        /// <summary>
        /// Offset 0 in both layouts; Length2 10 is twice the 5 characters.
        /// </summary>
        [RfcFieldAttribute(AbapName="PO_ITEM", RfcType=RFCTYPE.RFCTYPE_NUM, Length=5, Length2=10, Offset=0, Offset2=0)]
        [System.Xml.Serialization.XmlElementAttribute("PO_ITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Po_Item {
            get {
                return this._Po_Item;
            }
            // Stores the value as given; no trimming, padding, digit or length check happens here.
            set {
                this._Po_Item = value;
            }
        }
        
        /// <summary>
        /// Offsets 5 and 10 follow PO_ITEM; the field ends at 7 and 14, where QUANTITY begins.
        /// </summary>
        [RfcFieldAttribute(AbapName="SERIAL_NO", RfcType=RFCTYPE.RFCTYPE_NUM, Length=2, Length2=4, Offset=5, Offset2=10)]
        [System.Xml.Serialization.XmlElementAttribute("SERIAL_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Serial_No {
            get {
                return this._Serial_No;
            }
            set {
                this._Serial_No = value;
            }
        }
        
        /// <summary>
        /// 7-byte packed BCD, the same size in both layouts since it holds digits rather than
        /// characters. That gives 13 digits plus a sign nibble, with 3 after the point, and the
        /// field ends at 14 and 21.
        /// </summary>
        [RfcFieldAttribute(AbapName="QUANTITY", RfcType=RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=7, Offset2=14)]
        [System.Xml.Serialization.XmlElementAttribute("QUANTITY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Quantity {
            get {
                return this._Quantity;
            }
            set {
                this._Quantity = value;
            }
        }
        
        /// <summary>
        /// Two-byte packed field: three digits plus a sign nibble, one digit after the point. It
        /// follows QUANTITY with no gap in either layout: 14 = 7 + 7 and 21 = 14 + 7.
        /// </summary>
        [RfcFieldAttribute(AbapName="DISTR_PERC", RfcType=RFCTYPE.RFCTYPE_BCD, Length=2, Length2=2, Decimals=1, Offset=14, Offset2=21)]
        [System.Xml.Serialization.XmlElementAttribute("DISTR_PERC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Distr_Perc {
            get {
                return this._Distr_Perc;
            }
            set {
                this._Distr_Perc = value;
            }
        }
        
        /// <summary>
        /// Narrow offset 16 is 14 + 2, but Offset2 is 24, not 21 + 2 = 23: the wide layout leaves
        /// one byte after the BCD fields so this character field starts on an even byte. From here
        /// to the end, every field is character-based and the wide offsets run with no further
        /// gaps.
        /// </summary>
        [RfcFieldAttribute(AbapName="G_L_ACCT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=16, Offset2=24)]
        [System.Xml.Serialization.XmlElementAttribute("G_L_ACCT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string G_L_Acct {
            get {
                return this._G_L_Acct;
            }
            set {
                this._G_L_Acct = value;
            }
        }
        
        /// <summary>
        /// Offsets 26 = 16 + 10 and 44 = 24 + 20.
        /// </summary>
        [RfcFieldAttribute(AbapName="BUS_AREA", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=26, Offset2=44)]
        [System.Xml.Serialization.XmlElementAttribute("BUS_AREA", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Bus_Area {
            get {
                return this._Bus_Area;
            }
            set {
                this._Bus_Area = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="COST_CTR", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=30, Offset2=52)]
        [System.Xml.Serialization.XmlElementAttribute("COST_CTR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Cost_Ctr {
            get {
                return this._Cost_Ctr;
            }
            set {
                this._Cost_Ctr = value;
            }
        }
        
        /// <summary>
        /// 24-character field; it ends at 40 + 24 = 64 and 72 + 48 = 120.
        /// </summary>
        [RfcFieldAttribute(AbapName="PROJ_EXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=24, Length2=48, Offset=40, Offset2=72)]
        [System.Xml.Serialization.XmlElementAttribute("PROJ_EXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Proj_Ext {
            get {
                return this._Proj_Ext;
            }
            set {
                this._Proj_Ext = value;
            }
        }
        
        /// <summary>
        /// 10 characters starting where PROJ_EXT ends, at 64 and 120.
        /// </summary>
        [RfcFieldAttribute(AbapName="SD_DOC", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=64, Offset2=120)]
        [System.Xml.Serialization.XmlElementAttribute("SD_DOC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Sd_Doc {
            get {
                return this._Sd_Doc;
            }
            set {
                this._Sd_Doc = value;
            }
        }
        
        /// <summary>
        /// NUM of length 6, kept as a string; it starts at 74 = 64 + 10 and 140 = 120 + 20.
        /// </summary>
        [RfcFieldAttribute(AbapName="SDOC_ITEM", RfcType=RFCTYPE.RFCTYPE_NUM, Length=6, Length2=12, Offset=74, Offset2=140)]
        [System.Xml.Serialization.XmlElementAttribute("SDOC_ITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Sdoc_Item {
            get {
                return this._Sdoc_Item;
            }
            set {
                this._Sdoc_Item = value;
            }
        }
        
        /// <summary>
        /// NUM of length 4 at 80 = 74 + 6 and 152 = 140 + 12.
        /// </summary>
        [RfcFieldAttribute(AbapName="SCHED_LINE", RfcType=RFCTYPE.RFCTYPE_NUM, Length=4, Length2=8, Offset=80, Offset2=152)]
        [System.Xml.Serialization.XmlElementAttribute("SCHED_LINE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Sched_Line {
            get {
                return this._Sched_Line;
            }
            set {
                this._Sched_Line = value;
            }
        }
        
        /// <summary>
        /// Offsets 84 = 80 + 4 and 160 = 152 + 8, after the 4-digit SCHED_LINE.
        /// </summary>
        [RfcFieldAttribute(AbapName="ASSET_NO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=84, Offset2=160)]
        [System.Xml.Serialization.XmlElementAttribute("ASSET_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Asset_No {
            get {
                return this._Asset_No;
            }
            set {
                this._Asset_No = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="SUB_NUMBER", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=96, Offset2=184)]
        [System.Xml.Serialization.XmlElementAttribute("SUB_NUMBER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Sub_Number {
            get {
                return this._Sub_Number;
            }
            set {
                this._Sub_Number = value;
            }
        }
        
        /// <summary>
        /// ORDER_NO and GR_RCPT are both 12 characters, so they sit at 100 and 112 in the narrow
        /// layout and at 192 and 216 in the wide one.
        /// </summary>
        [RfcFieldAttribute(AbapName="ORDER_NO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=100, Offset2=192)]
        [System.Xml.Serialization.XmlElementAttribute("ORDER_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Order_No {
            get {
                return this._Order_No;
            }
            set {
                this._Order_No = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="GR_RCPT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=112, Offset2=216)]
        [System.Xml.Serialization.XmlElementAttribute("GR_RCPT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Gr_Rcpt {
            get {
                return this._Gr_Rcpt;
            }
            set {
                this._Gr_Rcpt = value;
            }
        }
        
        /// <summary>
        /// The odd length 25 needs no padding in either layout: narrow offsets are byte-packed and
        /// the wide length 50 stays even, so CO_AREA starts at 149 and 290.
        /// </summary>
        [RfcFieldAttribute(AbapName="UNLOAD_PT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=25, Length2=50, Offset=124, Offset2=240)]
        [System.Xml.Serialization.XmlElementAttribute("UNLOAD_PT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Unload_Pt {
            get {
                return this._Unload_Pt;
            }
            set {
                this._Unload_Pt = value;
            }
        }
        
        /// <summary>
        /// 4 characters at 149 and 290, right after the 25-character UNLOAD_PT.
        /// </summary>
        [RfcFieldAttribute(AbapName="CO_AREA", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=149, Offset2=290)]
        [System.Xml.Serialization.XmlElementAttribute("CO_AREA", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Co_Area {
            get {
                return this._Co_Area;
            }
            set {
                this._Co_Area = value;
            }
        }
        
        /// <summary>
        /// First of three one-character fields, at 153, 154 and 155 narrow and 298, 300 and 302
        /// wide.
        /// </summary>
        [RfcFieldAttribute(AbapName="TO_COSTCTR", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=153, Offset2=298)]
        [System.Xml.Serialization.XmlElementAttribute("TO_COSTCTR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string To_Costctr {
            get {
                return this._To_Costctr;
            }
            set {
                this._To_Costctr = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="TO_ORDER", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=154, Offset2=300)]
        [System.Xml.Serialization.XmlElementAttribute("TO_ORDER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string To_Order {
            get {
                return this._To_Order;
            }
            set {
                this._To_Order = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="TO_PROJECT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=155, Offset2=302)]
        [System.Xml.Serialization.XmlElementAttribute("TO_PROJECT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string To_Project {
            get {
                return this._To_Project;
            }
            set {
                this._To_Project = value;
            }
        }
        
        /// <summary>
        /// Offsets 156 = 155 + 1 and 304 = 302 + 2, right after TO_PROJECT.
        /// </summary>
        [RfcFieldAttribute(AbapName="COST_OBJ", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=156, Offset2=304)]
        [System.Xml.Serialization.XmlElementAttribute("COST_OBJ", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Cost_Obj {
            get {
                return this._Cost_Obj;
            }
            set {
                this._Cost_Obj = value;
            }
        }
        
        /// <summary>
        /// NUM of length 10 held as a string; offsets 168 = 156 + 12 and 328 = 304 + 24.
        /// </summary>
        [RfcFieldAttribute(AbapName="PROF_SEGM", RfcType=RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=168, Offset2=328)]
        [System.Xml.Serialization.XmlElementAttribute("PROF_SEGM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Prof_Segm {
            get {
                return this._Prof_Segm;
            }
            set {
                this._Prof_Segm = value;
            }
        }
        
        /// <summary>
        /// 10 characters at 178 = 168 + 10 and 348 = 328 + 20.
        /// </summary>
        [RfcFieldAttribute(AbapName="PROFIT_CTR", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=178, Offset2=348)]
        [System.Xml.Serialization.XmlElementAttribute("PROFIT_CTR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Profit_Ctr {
            get {
                return this._Profit_Ctr;
            }
            set {
                this._Profit_Ctr = value;
            }
        }
        
        /// <summary>
        /// 24 characters, the same width as PROJ_EXT; it ends at 212 and 416, where NETWORK begins.
        /// </summary>
        [RfcFieldAttribute(AbapName="WBS_ELEM_E", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=24, Length2=48, Offset=188, Offset2=368)]
        [System.Xml.Serialization.XmlElementAttribute("WBS_ELEM_E", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Wbs_Elem_E {
            get {
                return this._Wbs_Elem_E;
            }
            set {
                this._Wbs_Elem_E = value;
            }
        }
        
        [RfcFieldAttribute(AbapName="NETWORK", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=212, Offset2=416)]
        [System.Xml.Serialization.XmlElementAttribute("NETWORK", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Network {
            get {
                return this._Network;
            }
            set {
                this._Network = value;
            }
        }
        
        /// <summary>
        /// NUM of length 10 at 224 = 212 + 12 and 440 = 416 + 24.
        /// </summary>
        [RfcFieldAttribute(AbapName="ROUTING_NO", RfcType=RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=224, Offset2=440)]
        [System.Xml.Serialization.XmlElementAttribute("ROUTING_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Routing_No {
            get {
                return this._Routing_No;
            }
            set {
                this._Routing_No = value;
            }
        }
        
        /// <summary>
        /// 8 characters at 234 = 224 + 10 and 460 = 440 + 20.
        /// </summary>
        [RfcFieldAttribute(AbapName="RL_EST_KEY", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=8, Length2=16, Offset=234, Offset2=460)]
        [System.Xml.Serialization.XmlElementAttribute("RL_EST_KEY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Rl_Est_Key {
            get {
                return this._Rl_Est_Key;
            }
            set {
                this._Rl_Est_Key = value;
            }
        }
        
        /// <summary>
        /// NUM of length 8 at 242 = 234 + 8 and 476 = 460 + 16.
        /// </summary>
        [RfcFieldAttribute(AbapName="COUNTER", RfcType=RFCTYPE.RFCTYPE_NUM, Length=8, Length2=16, Offset=242, Offset2=476)]
        [System.Xml.Serialization.XmlElementAttribute("COUNTER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Counter {
            get {
                return this._Counter;
            }
            set {
                this._Counter = value;
            }
        }
        
        /// <summary>
        /// 10 characters at 250 = 242 + 8 and 492 = 476 + 16.
        /// </summary>
        [RfcFieldAttribute(AbapName="PART_ACCT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=250, Offset2=492)]
        [System.Xml.Serialization.XmlElementAttribute("PART_ACCT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Part_Acct {
            get {
                return this._Part_Acct;
            }
            set {
                this._Part_Acct = value;
            }
        }
        
        /// <summary>
        /// 14 characters, ending at 274 and 540. CMMT_ITEM_LONG further down is a separate
        /// 24-character field, and the setters do not keep the two in step.
        /// </summary>
        [RfcFieldAttribute(AbapName="CMMT_ITEM", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=14, Length2=28, Offset=260, Offset2=512)]
        [System.Xml.Serialization.XmlElementAttribute("CMMT_ITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Cmmt_Item {
            get {
                return this._Cmmt_Item;
            }
            set {
                this._Cmmt_Item = value;
            }
        }
        
        /// <summary>
        /// Two-character field at 274 and 540, taking two bytes narrow and four wide.
        /// </summary>
        [RfcFieldAttribute(AbapName="REC_IND", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=274, Offset2=540)]
        [System.Xml.Serialization.XmlElementAttribute("REC_IND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Rec_Ind {
            get {
                return this._Rec_Ind;
            }
            set {
                this._Rec_Ind = value;
            }
        }
        
        /// <summary>
        /// 16 characters at 276 = 274 + 2 and 544 = 540 + 4.
        /// </summary>
        [RfcFieldAttribute(AbapName="FUNDS_CTR", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=16, Length2=32, Offset=276, Offset2=544)]
        [System.Xml.Serialization.XmlElementAttribute("FUNDS_CTR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Funds_Ctr {
            get {
                return this._Funds_Ctr;
            }
            set {
                this._Funds_Ctr = value;
            }
        }
        
        /// <summary>
        /// 10 characters at 292 = 276 + 16 and 576 = 544 + 32.
        /// </summary>
        [RfcFieldAttribute(AbapName="FUND", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=292, Offset2=576)]
        [System.Xml.Serialization.XmlElementAttribute("FUND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Fund {
            get {
                return this._Fund;
            }
            set {
                this._Fund = value;
            }
        }
        
        /// <summary>
        /// FUNC_AREA is 4 characters; FUNC_AREA_LONG below is a separate 16-character field.
        /// </summary>
        [RfcFieldAttribute(AbapName="FUNC_AREA", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=302, Offset2=596)]
        [System.Xml.Serialization.XmlElementAttribute("FUNC_AREA", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Func_Area {
            get {
                return this._Func_Area;
            }
            set {
                this._Func_Area = value;
            }
        }
        
        /// <summary>
        /// RFC DATE of eight characters in the form YYYYMMDD, kept as a string with no DateTime
        /// conversion; offsets 306 = 302 + 4 and 604 = 596 + 8.
        /// </summary>
        [RfcFieldAttribute(AbapName="REF_DATE", RfcType=RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=306, Offset2=604)]
        [System.Xml.Serialization.XmlElementAttribute("REF_DATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ref_Date {
            get {
                return this._Ref_Date;
            }
            set {
                this._Ref_Date = value;
            }
        }
        
        /// <summary>
        /// 4 characters at 314 = 306 + 8 and 620 = 604 + 16.
        /// </summary>
        [RfcFieldAttribute(AbapName="ACTIVITY", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=314, Offset2=620)]
        [System.Xml.Serialization.XmlElementAttribute("ACTIVITY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Activity {
            get {
                return this._Activity;
            }
            set {
                this._Activity = value;
            }
        }
        
        /// <summary>
        /// 20 characters, 40 bytes wide: 318 + 20 = 338 and 628 + 40 = 668, where CMMT_ITEM_LONG
        /// starts.
        /// </summary>
        [RfcFieldAttribute(AbapName="GRANT_NBR", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=318, Offset2=628)]
        [System.Xml.Serialization.XmlElementAttribute("GRANT_NBR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Grant_Nbr {
            get {
                return this._Grant_Nbr;
            }
            set {
                this._Grant_Nbr = value;
            }
        }
        
        /// <summary>
        /// 24 characters beside the 14-character CMMT_ITEM, placed at 338 and 668 after GRANT_NBR.
        /// </summary>
        [RfcFieldAttribute(AbapName="CMMT_ITEM_LONG", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=24, Length2=48, Offset=338, Offset2=668)]
        [System.Xml.Serialization.XmlElementAttribute("CMMT_ITEM_LONG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Cmmt_Item_Long {
            get {
                return this._Cmmt_Item_Long;
            }
            set {
                this._Cmmt_Item_Long = value;
            }
        }
        
        /// <summary>
        /// Offsets 362 = 338 + 24 and 716 = 668 + 48.
        /// </summary>
        [RfcFieldAttribute(AbapName="FUNC_AREA_LONG", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=16, Length2=32, Offset=362, Offset2=716)]
        [System.Xml.Serialization.XmlElementAttribute("FUNC_AREA_LONG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Func_Area_Long {
            get {
                return this._Func_Area_Long;
            }
            set {
                this._Func_Area_Long = value;
            }
        }
        
        /// <summary>
        /// 10 characters ending at 388 and 768, where the last field starts.
        /// </summary>
        [RfcFieldAttribute(AbapName="FUNDS_RES", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=378, Offset2=748)]
        [System.Xml.Serialization.XmlElementAttribute("FUNDS_RES", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Funds_Res {
            get {
                return this._Funds_Res;
            }
            set {
                this._Funds_Res = value;
            }
        }
        
        /// <summary>
        /// Last field, NUM of length 3; its end, 388 + 3 = 391 and 768 + 6 = 774, gives the
        /// structure totals on the class attribute.
        /// </summary>
        [RfcFieldAttribute(AbapName="RES_ITEM", RfcType=RFCTYPE.RFCTYPE_NUM, Length=3, Length2=6, Offset=388, Offset2=768)]
        [System.Xml.Serialization.XmlElementAttribute("RES_ITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Res_Item {
            get {
                return this._Res_Item;
            }
            // As in every setter here, the value is kept as given, with no width check against
            // Length 3.
            set {
                this._Res_Item = value;
            }
        }
    }
}
#pragma warning restore 1591
