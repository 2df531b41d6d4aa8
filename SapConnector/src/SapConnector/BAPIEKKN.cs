/*
 * Maps one record of the ABAP structure BAPIEKKN onto a .NET object so the SAP .NET Connector can
 * move it to and from an RFC call, and XmlSerializer can read or write it as XML. Each public
 * property wraps one private field and has two attributes. RfcFieldAttribute gives the ABAP field
 * name, RFC type, width and byte position in two layouts (Length/Offset and Length2/Offset2).
 * XmlElementAttribute gives the unqualified XML element name. The class holds no logic of its own:
 * getters and setters pass values through unchanged, and all conversion to the wire format comes
 * from the attribute metadata read by the connector's SAPStructure machinery.
 */
using System;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using SAP.Connector;
namespace SapConnector {
    /// <summary>
    /// The two totals at class level must match the field table below: the last field, RES_ITEM,
    /// starts at 388 with width 3, giving Length 391, and at Offset2 768 with width 6, giving
    /// Length2 774. If you add, remove or resize a field, recompute every later Offset and Offset2
    /// and both totals, or the fields after the change will be read from the wrong bytes.
    /// </summary>
    [System.SerializableAttribute()]
    [SAP.Connector.RfcStructureAttribute(AbapName="BAPIEKKN", Length=391, Length2=774)]
    public class BAPIEKKN : SAP.Connector.SAPStructure {
        
        /// <summary>
        /// Backing fields, one per property, hold whatever the setters received. String fields
        /// start as null and the two decimal fields start as 0 until something assigns them.
        /// </summary>
        private string _Po_Item;
        
        private string _Serial_No;
        
        /// <summary>
        /// One of only two non-string fields; it backs a packed-decimal (BCD) RFC field, so it is
        /// typed decimal rather than string.
        /// </summary>
        private decimal _Quantity;
        
        private decimal _Distr_Perc;
        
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
        /// First field, at offset 0 in both layouts. Although its RFC type is NUM, the property is
        /// a string, so leading zeros and width are up to the caller. Length2 (10) is twice Length
        /// (5), the pattern every CHAR, NUM and DATE field here follows.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="PO_ITEM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=5, Length2=10, Offset=0, Offset2=0)]
        [System.Xml.Serialization.XmlElementAttribute("PO_ITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Po_Item {
            get {
                return this._Po_Item;
            }
            // Stores the value as given: no trimming, padding, digit check or length check, so a
            // string longer than the 5-character field is not rejected here.
            set {
                this._Po_Item = value;
            }
        }
        
        /// <summary>
        /// Offset 5 follows PO_ITEM (0 + 5), and Offset2 10 follows its doubled width (0 + 10);
        /// each later field is placed the same way from the one before it.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="SERIAL_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=2, Length2=4, Offset=5, Offset2=10)]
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
        /// A packed decimal of 7 bytes holds 2 × 7 − 1 = 13 digits plus a sign, and with Decimals=3
        /// that leaves 10 digits before the point. Unlike the text fields, Length2 equals Length
        /// (7), because packed bytes are not widened in the second layout. Offset2 is 14, right
        /// after SERIAL_NO's doubled 4 bytes at 10.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="QUANTITY", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=7, Offset2=14)]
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
        /// Two packed bytes give 2 × 2 − 1 = 3 digits, and with Decimals=1 the largest magnitude is
        /// 99.9; a decimal with more integer digits or more fraction digits does not fit the field
        /// as declared. Offset 14 = 7 + 7, and Offset2 21 = 14 + 7, again unwidened.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="DISTR_PERC", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=2, Length2=2, Decimals=1, Offset=14, Offset2=21)]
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
        /// In the first layout this follows directly after DISTR_PERC (14 + 2 = 16). In the second
        /// layout DISTR_PERC ends at 21 + 2 = 23, yet this field starts at 24. One byte of padding
        /// puts the widened text field on an even offset after the two odd-length packed fields, so
        /// Offset2 cannot simply be computed as a running sum.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="G_L_ACCT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=16, Offset2=24)]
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
        /// From here on both layouts advance by plain sums again: 16 + 10 = 26 and 24 + 20 = 44.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="BUS_AREA", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=26, Offset2=44)]
        [System.Xml.Serialization.XmlElementAttribute("BUS_AREA", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Bus_Area {
            get {
                return this._Bus_Area;
            }
            set {
                this._Bus_Area = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="COST_CTR", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=30, Offset2=52)]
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
        /// The widest text fields in the record, 24 characters (48 in the second layout), appear
        /// here and in WBS_ELEM_E and CMMT_ITEM_LONG.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="PROJ_EXT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=24, Length2=48, Offset=40, Offset2=72)]
        [System.Xml.Serialization.XmlElementAttribute("PROJ_EXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Proj_Ext {
            get {
                return this._Proj_Ext;
            }
            set {
                this._Proj_Ext = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="SD_DOC", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=64, Offset2=120)]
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
        /// Another NUM field exposed as a string; a six-character value such as "000010" must be
        /// built by the caller, since the setter does not format numbers.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="SDOC_ITEM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=6, Length2=12, Offset=74, Offset2=140)]
        [System.Xml.Serialization.XmlElementAttribute("SDOC_ITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Sdoc_Item {
            get {
                return this._Sdoc_Item;
            }
            set {
                this._Sdoc_Item = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="SCHED_LINE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=4, Length2=8, Offset=80, Offset2=152)]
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
        /// Offset 84 = 80 + 4 after SCHED_LINE, Offset2 160 = 152 + 8.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="ASSET_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=84, Offset2=160)]
        [System.Xml.Serialization.XmlElementAttribute("ASSET_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Asset_No {
            get {
                return this._Asset_No;
            }
            set {
                this._Asset_No = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="SUB_NUMBER", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=96, Offset2=184)]
        [System.Xml.Serialization.XmlElementAttribute("SUB_NUMBER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Sub_Number {
            get {
                return this._Sub_Number;
            }
            set {
                this._Sub_Number = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="ORDER_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=100, Offset2=192)]
        [System.Xml.Serialization.XmlElementAttribute("ORDER_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Order_No {
            get {
                return this._Order_No;
            }
            set {
                this._Order_No = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="GR_RCPT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=112, Offset2=216)]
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
        /// An odd width of 25 moves the first layout's next offset to the odd value 149. The
        /// doubled width, 50, keeps the second layout even: 240 + 50 = 290.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="UNLOAD_PT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=25, Length2=50, Offset=124, Offset2=240)]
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
        /// The first layout has no alignment gap here even though 149 is odd; only the second
        /// layout was padded, after the packed fields.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="CO_AREA", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=149, Offset2=290)]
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
        /// A one-character field, as are TO_ORDER and TO_PROJECT, which sit back to back at 153,
        /// 154, 155 (second layout 298, 300, 302). A string longer than one character still passes
        /// the setter unchecked.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="TO_COSTCTR", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=153, Offset2=298)]
        [System.Xml.Serialization.XmlElementAttribute("TO_COSTCTR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string To_Costctr {
            get {
                return this._To_Costctr;
            }
            set {
                this._To_Costctr = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="TO_ORDER", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=154, Offset2=300)]
        [System.Xml.Serialization.XmlElementAttribute("TO_ORDER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string To_Order {
            get {
                return this._To_Order;
            }
            set {
                this._To_Order = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="TO_PROJECT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=155, Offset2=302)]
        [System.Xml.Serialization.XmlElementAttribute("TO_PROJECT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string To_Project {
            get {
                return this._To_Project;
            }
            set {
                this._To_Project = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="COST_OBJ", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=156, Offset2=304)]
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
        /// NUM field of 10 digits kept as a string, so values with more digits than a 32-bit int
        /// can hold still round-trip without overflow.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="PROF_SEGM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=168, Offset2=328)]
        [System.Xml.Serialization.XmlElementAttribute("PROF_SEGM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Prof_Segm {
            get {
                return this._Prof_Segm;
            }
            set {
                this._Prof_Segm = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="PROFIT_CTR", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=178, Offset2=348)]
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
        /// Offset 188 = 178 + 10 and Offset2 368 = 348 + 20; its 24-character width sets the next
        /// field at 212 / 416.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="WBS_ELEM_E", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=24, Length2=48, Offset=188, Offset2=368)]
        [System.Xml.Serialization.XmlElementAttribute("WBS_ELEM_E", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Wbs_Elem_E {
            get {
                return this._Wbs_Elem_E;
            }
            set {
                this._Wbs_Elem_E = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="NETWORK", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=212, Offset2=416)]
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
        /// NUM field stored as a string, 10 characters wide (20 in the second layout).
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="ROUTING_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=224, Offset2=440)]
        [System.Xml.Serialization.XmlElementAttribute("ROUTING_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Routing_No {
            get {
                return this._Routing_No;
            }
            set {
                this._Routing_No = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="RL_EST_KEY", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=8, Length2=16, Offset=234, Offset2=460)]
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
        /// Offset 242 = 234 + 8 after RL_EST_KEY, and Offset2 476 = 460 + 16.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="COUNTER", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=8, Length2=16, Offset=242, Offset2=476)]
        [System.Xml.Serialization.XmlElementAttribute("COUNTER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Counter {
            get {
                return this._Counter;
            }
            set {
                this._Counter = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="PART_ACCT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=250, Offset2=492)]
        [System.Xml.Serialization.XmlElementAttribute("PART_ACCT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Part_Acct {
            get {
                return this._Part_Acct;
            }
            set {
                this._Part_Acct = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="CMMT_ITEM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=14, Length2=28, Offset=260, Offset2=512)]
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
        /// Two characters wide, the only CHAR field of that width here. It starts at 274 = 260 + 14
        /// after CMMT_ITEM.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="REC_IND", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=274, Offset2=540)]
        [System.Xml.Serialization.XmlElementAttribute("REC_IND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Rec_Ind {
            get {
                return this._Rec_Ind;
            }
            set {
                this._Rec_Ind = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="FUNDS_CTR", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=16, Length2=32, Offset=276, Offset2=544)]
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
        /// Offset 292 = 276 + 16 after FUNDS_CTR, Offset2 576 = 544 + 32.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="FUND", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=292, Offset2=576)]
        [System.Xml.Serialization.XmlElementAttribute("FUND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Fund {
            get {
                return this._Fund;
            }
            set {
                this._Fund = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="FUNC_AREA", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=302, Offset2=596)]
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
        /// RFC type DATE with width 8, but the property is a plain string. No parsing or validation
        /// happens here, so the caller must supply the eight-character text form the field expects,
        /// and a DateTime is never produced or accepted.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="REF_DATE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=306, Offset2=604)]
        [System.Xml.Serialization.XmlElementAttribute("REF_DATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ref_Date {
            get {
                return this._Ref_Date;
            }
            set {
                this._Ref_Date = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="ACTIVITY", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=314, Offset2=620)]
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
        /// A 20-character field, the widest from here on apart from CMMT_ITEM_LONG; Offset 318 =
        /// 314 + 4 after ACTIVITY.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="GRANT_NBR", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=318, Offset2=628)]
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
        /// A 24-character field placed after the 20-character GRANT_NBR: 318 + 20 = 338 and 628 +
        /// 40 = 668.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="CMMT_ITEM_LONG", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=24, Length2=48, Offset=338, Offset2=668)]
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
        /// Offset 362 = 338 + 24, Offset2 716 = 668 + 48.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="FUNC_AREA_LONG", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=16, Length2=32, Offset=362, Offset2=716)]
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
        /// Ends at 378 + 10 = 388 and 748 + 20 = 768, exactly where RES_ITEM begins in each layout.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="FUNDS_RES", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=378, Offset2=748)]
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
        /// Last field of the record. Its end (388 + 3 = 391, 768 + 6 = 774) must equal the
        /// class-level Length and Length2, so a field appended after it must also raise both
        /// totals.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="RES_ITEM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=3, Length2=6, Offset=388, Offset2=768)]
        [System.Xml.Serialization.XmlElementAttribute("RES_ITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Res_Item {
            get {
                return this._Res_Item;
            }
            set {
                this._Res_Item = value;
            }
        }
    }
}
