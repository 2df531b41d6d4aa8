/*
 * Maps a fixed-layout SAP structure named BAPIESKNC onto a .NET class that the SAP .NET Connector
 * can marshal in RFC calls and that XmlSerializer can read and write. Each public property wraps
 * one private string field. Each property carries an RfcFieldAttribute that gives the ABAP field
 * name, its RFC type, and its length and start offset in two layouts: one byte per character
 * (Length/Offset) and two bytes per character (Length2/Offset2). The fields sit end to end from
 * offset 0 to 314 with no gaps or overlaps, which matches the class-level Length of 314 and
 * Length2 of 628. Each instance holds its own values, and no call order is required.
 */
namespace Create
{
    using System;
    using System.Xml.Serialization;
    using SAP.Connector;
    
    
    /// <summary>Class BAPIESKNC.</summary>
    [System.Serializable()]
    [SAP.Connector.RfcStructureAttribute(AbapName="BAPIESKNC", Length=314, Length2=628)]
    public class BAPIESKNC : SAP.Connector.SAPStructure
    {
        
        /// <summary>
        /// Every backing field is a string, even the RFCTYPE_NUM ones. Nothing here gives them a
        /// starting value, so each stays null until a setter or the connector assigns it.
        /// </summary>
        private string _Pckg_No;
        
        private string _Serial_No;
        
        private string _Gl_Account;
        
        private string _Bus_Area;
        
        private string _Costcenter;
        
        private string _Sd_Doc;
        
        private string _Itm_Number;
        
        private string _Asset_No;
        
        private string _Sub_Number;
        
        private string _Order;
        
        private string _Co_Area;
        
        private string _To_Costctr;
        
        private string _To_Order;
        
        private string _To_Project;
        
        private string _Cost_Obj;
        
        private string _Prof_Seg;
        
        private string _Profit_Ctr;
        
        private string _Wbs_Elem;
        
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
        
        private string _Grant_Nbr;
        
        private string _Cmmt_Item_Long;
        
        private string _Func_Area_Long;
        
        private string _Activity;
        
        private string _Res_Doc;
        
        private string _Res_Item;
        
        /// <summary>
        /// PCKG_NO starts the record at offset 0 and, with Length 10, covers positions 0 to 9.
        /// Length2 and Offset2 are the same numbers doubled (20 and 0), and every field in the
        /// class keeps that doubling.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="PCKG_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=0, Offset2=0)]
        [System.Xml.Serialization.XmlElementAttribute("PCKG_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Pckg_No
        {
            // Returns the stored reference as it is, so a field that was never assigned reads as
            // null.
            get
            {
                return this._Pckg_No;
            }
            set
            {
                // Stores the value without trimming or padding it, and without checking it against
                // the 10-character Length or the digits-only RFCTYPE_NUM type.
                this._Pckg_No = value;
            }
        }
        
        /// <summary>
        /// Each Offset is the previous field's Offset plus its Length. SERIAL_NO starts at 0 + 10 =
        /// 10, and its 2 characters end at 12, where GL_ACCOUNT begins.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="SERIAL_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=2, Length2=4, Offset=10, Offset2=20)]
        [System.Xml.Serialization.XmlElementAttribute("SERIAL_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        /// RFCTYPE_CHAR marks free character data, unlike the RFCTYPE_NUM fields. Its two-byte
        /// position is 2 × 12 = 24 with Length2 2 × 10 = 20, so it ends at 44, where BUS_AREA's
        /// Offset2 starts.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="GL_ACCOUNT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=12, Offset2=24)]
        [System.Xml.Serialization.XmlElementAttribute("GL_ACCOUNT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Gl_Account
        {
            get
            {
                return this._Gl_Account;
            }
            set
            {
                this._Gl_Account = value;
            }
        }
        
        /// <summary>
        /// BUS_AREA takes 4 characters from 22, ending at 26, which is COSTCENTER's offset.
        /// Changing one Length means shifting every later Offset and Offset2.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="BUS_AREA", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=22, Offset2=44)]
        [System.Xml.Serialization.XmlElementAttribute("BUS_AREA", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Bus_Area
        {
            get
            {
                return this._Bus_Area;
            }
            set
            {
                this._Bus_Area = value;
            }
        }
        
        /// <summary>
        /// COSTCENTER covers 26 to 36, and SD_DOC follows at 36 for another 10 characters.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="COSTCENTER", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=26, Offset2=52)]
        [System.Xml.Serialization.XmlElementAttribute("COSTCENTER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Costcenter
        {
            get
            {
                return this._Costcenter;
            }
            set
            {
                this._Costcenter = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="SD_DOC", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=36, Offset2=72)]
        [System.Xml.Serialization.XmlElementAttribute("SD_DOC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Sd_Doc
        {
            get
            {
                return this._Sd_Doc;
            }
            set
            {
                this._Sd_Doc = value;
            }
        }
        
        /// <summary>
        /// ITM_NUMBER is RFCTYPE_NUM but stays a string. Leading zeros inside its 6 positions are
        /// kept, where a numeric .NET type would drop them.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="ITM_NUMBER", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=6, Length2=12, Offset=46, Offset2=92)]
        [System.Xml.Serialization.XmlElementAttribute("ITM_NUMBER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Itm_Number
        {
            get
            {
                return this._Itm_Number;
            }
            set
            {
                this._Itm_Number = value;
            }
        }
        
        /// <summary>
        /// ASSET_NO starts at 52, just after ITM_NUMBER (46 + 6). Its 12 characters reach 64, where
        /// SUB_NUMBER begins.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="ASSET_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=52, Offset2=104)]
        [System.Xml.Serialization.XmlElementAttribute("ASSET_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Asset_No
        {
            get
            {
                return this._Asset_No;
            }
            set
            {
                this._Asset_No = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="SUB_NUMBER", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=64, Offset2=128)]
        [System.Xml.Serialization.XmlElementAttribute("SUB_NUMBER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Sub_Number
        {
            get
            {
                return this._Sub_Number;
            }
            set
            {
                this._Sub_Number = value;
            }
        }
        
        /// <summary>
        /// The XML element name comes from XmlElementAttribute ("ORDER"), not from the property
        /// name. XmlSchemaForm.Unqualified keeps the element free of a namespace prefix, and every
        /// property in the class is set up the same way.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="ORDER", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=68, Offset2=136)]
        [System.Xml.Serialization.XmlElementAttribute("ORDER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Order
        {
            get
            {
                return this._Order;
            }
            set
            {
                this._Order = value;
            }
        }
        
        /// <summary>
        /// CO_AREA takes 4 characters from 80 to 84, ending where the three one-character TO_
        /// fields begin.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="CO_AREA", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=80, Offset2=160)]
        [System.Xml.Serialization.XmlElementAttribute("CO_AREA", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Co_Area
        {
            get
            {
                return this._Co_Area;
            }
            set
            {
                this._Co_Area = value;
            }
        }
        
        /// <summary>
        /// TO_COSTCTR, TO_ORDER and TO_PROJECT are one character each at 84, 85 and 86. Their
        /// two-byte positions are 168, 170 and 172, each with Length2 2.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="TO_COSTCTR", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=84, Offset2=168)]
        [System.Xml.Serialization.XmlElementAttribute("TO_COSTCTR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string To_Costctr
        {
            get
            {
                return this._To_Costctr;
            }
            set
            {
                this._To_Costctr = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="TO_ORDER", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=85, Offset2=170)]
        [System.Xml.Serialization.XmlElementAttribute("TO_ORDER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string To_Order
        {
            get
            {
                return this._To_Order;
            }
            set
            {
                this._To_Order = value;
            }
        }
        
        /// <summary>
        /// TO_PROJECT ends the run of single-character fields at 87, where COST_OBJ starts.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="TO_PROJECT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=86, Offset2=172)]
        [System.Xml.Serialization.XmlElementAttribute("TO_PROJECT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string To_Project
        {
            get
            {
                return this._To_Project;
            }
            set
            {
                this._To_Project = value;
            }
        }
        
        /// <summary>
        /// COST_OBJ spans 12 characters from 87, ending at 99. That is an odd offset, so the
        /// single-byte layout has no alignment padding, while the two-byte layout places it at 174.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="COST_OBJ", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=87, Offset2=174)]
        [System.Xml.Serialization.XmlElementAttribute("COST_OBJ", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Cost_Obj
        {
            get
            {
                return this._Cost_Obj;
            }
            set
            {
                this._Cost_Obj = value;
            }
        }
        
        /// <summary>
        /// PROF_SEG is another RFCTYPE_NUM field kept as a string. It covers 99 to 109, and
        /// PROFIT_CTR follows at 109.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="PROF_SEG", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=99, Offset2=198)]
        [System.Xml.Serialization.XmlElementAttribute("PROF_SEG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Prof_Seg
        {
            get
            {
                return this._Prof_Seg;
            }
            set
            {
                this._Prof_Seg = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="PROFIT_CTR", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=109, Offset2=218)]
        [System.Xml.Serialization.XmlElementAttribute("PROFIT_CTR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Profit_Ctr
        {
            get
            {
                return this._Profit_Ctr;
            }
            set
            {
                this._Profit_Ctr = value;
            }
        }
        
        /// <summary>
        /// WBS_ELEM is the widest field, at 24 characters (48 in the two-byte layout). It runs from
        /// 119 to 143, where NETWORK starts.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="WBS_ELEM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=24, Length2=48, Offset=119, Offset2=238)]
        [System.Xml.Serialization.XmlElementAttribute("WBS_ELEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Wbs_Elem
        {
            get
            {
                return this._Wbs_Elem;
            }
            set
            {
                this._Wbs_Elem = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="NETWORK", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=143, Offset2=286)]
        [System.Xml.Serialization.XmlElementAttribute("NETWORK", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Network
        {
            get
            {
                return this._Network;
            }
            set
            {
                this._Network = value;
            }
        }
        
        /// <summary>
        /// ROUTING_NO (NUM, 10) starts at 155 = 143 + 12, right after NETWORK's 12 characters, and
        /// ends at 165.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="ROUTING_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=155, Offset2=310)]
        [System.Xml.Serialization.XmlElementAttribute("ROUTING_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Routing_No
        {
            get
            {
                return this._Routing_No;
            }
            set
            {
                this._Routing_No = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="RL_EST_KEY", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=8, Length2=16, Offset=165, Offset2=330)]
        [System.Xml.Serialization.XmlElementAttribute("RL_EST_KEY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Rl_Est_Key
        {
            get
            {
                return this._Rl_Est_Key;
            }
            set
            {
                this._Rl_Est_Key = value;
            }
        }
        
        /// <summary>
        /// COUNTER is an 8-digit RFCTYPE_NUM field at 173, following the 8-character RL_EST_KEY at
        /// 165. It ends at 181, where PART_ACCT starts.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="COUNTER", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=8, Length2=16, Offset=173, Offset2=346)]
        [System.Xml.Serialization.XmlElementAttribute("COUNTER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Counter
        {
            get
            {
                return this._Counter;
            }
            set
            {
                this._Counter = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="PART_ACCT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=181, Offset2=362)]
        [System.Xml.Serialization.XmlElementAttribute("PART_ACCT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Part_Acct
        {
            get
            {
                return this._Part_Acct;
            }
            set
            {
                this._Part_Acct = value;
            }
        }
        
        /// <summary>
        /// CMMT_ITEM covers 191 to 205 (14 characters), a range separate from CMMT_ITEM_LONG
        /// further on. Setting one property leaves the other unchanged.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="CMMT_ITEM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=14, Length2=28, Offset=191, Offset2=382)]
        [System.Xml.Serialization.XmlElementAttribute("CMMT_ITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Cmmt_Item
        {
            get
            {
                return this._Cmmt_Item;
            }
            set
            {
                this._Cmmt_Item = value;
            }
        }
        
        /// <summary>
        /// REC_IND holds 2 characters at 205 to 207 (Offset2 410, Length2 4), directly before
        /// FUNDS_CTR.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="REC_IND", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=205, Offset2=410)]
        [System.Xml.Serialization.XmlElementAttribute("REC_IND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Rec_Ind
        {
            get
            {
                return this._Rec_Ind;
            }
            set
            {
                this._Rec_Ind = value;
            }
        }
        
        /// <summary>
        /// FUNDS_CTR is 16 characters from 207 to 223, and FUND follows at 223 for 10.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="FUNDS_CTR", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=16, Length2=32, Offset=207, Offset2=414)]
        [System.Xml.Serialization.XmlElementAttribute("FUNDS_CTR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Funds_Ctr
        {
            get
            {
                return this._Funds_Ctr;
            }
            set
            {
                this._Funds_Ctr = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName="FUND", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=223, Offset2=446)]
        [System.Xml.Serialization.XmlElementAttribute("FUND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Fund
        {
            get
            {
                return this._Fund;
            }
            set
            {
                this._Fund = value;
            }
        }
        
        /// <summary>
        /// FUNC_AREA has 4 characters at 233 to 237. FUNC_AREA_LONG occupies its own range at 281,
        /// so the two are independent values in the record.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="FUNC_AREA", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=233, Offset2=466)]
        [System.Xml.Serialization.XmlElementAttribute("FUNC_AREA", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Func_Area
        {
            get
            {
                return this._Func_Area;
            }
            set
            {
                this._Func_Area = value;
            }
        }
        
        /// <summary>
        /// GRANT_NBR spans 20 characters from 237 to 257 (474 to 514 in the two-byte layout).
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="GRANT_NBR", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=237, Offset2=474)]
        [System.Xml.Serialization.XmlElementAttribute("GRANT_NBR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Grant_Nbr
        {
            get
            {
                return this._Grant_Nbr;
            }
            set
            {
                this._Grant_Nbr = value;
            }
        }
        
        /// <summary>
        /// CMMT_ITEM_LONG takes 24 characters from 257 to 281, which is wider than the 14-character
        /// CMMT_ITEM at 191.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="CMMT_ITEM_LONG", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=24, Length2=48, Offset=257, Offset2=514)]
        [System.Xml.Serialization.XmlElementAttribute("CMMT_ITEM_LONG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Cmmt_Item_Long
        {
            get
            {
                return this._Cmmt_Item_Long;
            }
            set
            {
                this._Cmmt_Item_Long = value;
            }
        }
        
        /// <summary>
        /// FUNC_AREA_LONG covers 281 to 297, four times the width of FUNC_AREA.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="FUNC_AREA_LONG", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=16, Length2=32, Offset=281, Offset2=562)]
        [System.Xml.Serialization.XmlElementAttribute("FUNC_AREA_LONG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Func_Area_Long
        {
            get
            {
                return this._Func_Area_Long;
            }
            set
            {
                this._Func_Area_Long = value;
            }
        }
        
        /// <summary>
        /// ACTIVITY takes 4 characters from 297 to 301, where RES_DOC begins.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="ACTIVITY", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=297, Offset2=594)]
        [System.Xml.Serialization.XmlElementAttribute("ACTIVITY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Activity
        {
            get
            {
                return this._Activity;
            }
            set
            {
                this._Activity = value;
            }
        }
        
        /// <summary>
        /// RES_DOC runs 10 characters from 301 to 311, leaving exactly 3 positions before the end
        /// of the record.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="RES_DOC", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=301, Offset2=602)]
        [System.Xml.Serialization.XmlElementAttribute("RES_DOC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Res_Doc
        {
            get
            {
                return this._Res_Doc;
            }
            set
            {
                this._Res_Doc = value;
            }
        }
        
        /// <summary>
        /// RES_ITEM is the last field: 311 + 3 = 314, the structure Length, and 622 + 6 = 628, the
        /// structure Length2. Adding, removing or resizing any field means updating both
        /// class-level lengths to keep these sums equal.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName="RES_ITEM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=3, Length2=6, Offset=311, Offset2=622)]
        [System.Xml.Serialization.XmlElementAttribute("RES_ITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Res_Item
        {
            get
            {
                return this._Res_Item;
            }
            // Like every setter here, it stores the value as given. Nothing in the class enforces
            // the 3-digit width that the attribute declares.
            set
            {
                this._Res_Item = value;
            }
        }
    }
}
