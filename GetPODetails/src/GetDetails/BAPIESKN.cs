/*
 * Maps one row of the ABAP dictionary structure BAPIESKN onto a .NET object, so the SAP .NET
 * Connector can pass it in an RFC call and XmlSerializer can write it as XML. Each private field
 * backs one public property. Each property has an RfcField attribute that gives the ABAP name,
 * type, length and offset of that field in two byte layouts, and an XmlElement attribute that
 * names its XML element. The offsets follow one another from zero, and the last field ends exactly
 * at the class totals of 347 and 680 bytes. Adding, removing or resizing a field therefore means
 * recomputing every later offset and both totals.
 */
namespace GetDetails
{
    #pragma warning disable // Disable all warnings

    using System;
    using System.Xml.Serialization;
    using SAP.Connector;

    /// <summary>
    ///Abap dictionary structure BAPIESKN
    /// </summary>
    [Serializable()]
    [RfcStructureAttribute(AbapName="BAPIESKN", Length=347, Length2=680)]
    public class BAPIESKN : SAPStructure
    {
        
        /// <summary>
        /// The backing fields hold values exactly as the connector or a caller sets them. The
        /// string fields start as null and the two decimal fields start as zero until something
        /// fills them.
        /// </summary>
        private System.String _Pckg_No;
        
        private System.String _Serial_No;
        
        private System.String _Delete_Ind;
        
        /// <summary>
        /// Percentage and Accass_Val are the only decimal members. Every other member is a string,
        /// including the RFCTYPE_NUM ones.
        /// </summary>
        private System.Decimal _Percentage;
        
        private System.Decimal _Accass_Val;
        
        private System.String _Gl_Account;
        
        private System.String _Bus_Area;
        
        private System.String _Costcenter;
        
        private System.String _Sd_Doc;
        
        private System.String _Itm_Number;
        
        private System.String _Asset_No;
        
        private System.String _Sub_Number;
        
        private System.String _Order;
        
        private System.String _Co_Area;
        
        private System.String _To_Costctr;
        
        private System.String _To_Order;
        
        private System.String _To_Project;
        
        private System.String _Cost_Obj;
        
        private System.String _Prof_Seg;
        
        private System.String _Profit_Ctr;
        
        private System.String _Wbs_Elem;
        
        private System.String _Network;
        
        private System.String _Routing_No;
        
        private System.String _Rl_Est_Key;
        
        private System.String _Counter;
        
        private System.String _Part_Acct;
        
        private System.String _Cmmt_Item;
        
        private System.String _Rec_Ind;
        
        private System.String _Funds_Ctr;
        
        private System.String _Fund;
        
        private System.String _Func_Area;
        
        private System.String _Tax_Code;
        
        private System.String _Taxjurcode;
        
        private System.String _Grant_Nbr;
        
        private System.String _Cmmt_Item_Long;
        
        private System.String _Func_Area_Long;
        
        private System.String _Activity;
        
        private System.String _Res_Doc;
        
        private System.String _Res_Item;

        /// <summary>
        /// PCKG_NO is 10 characters of numeric text at offset 0. In the second layout every
        /// character field takes two bytes per character, so Length2 is 20 and the next field
        /// starts at Offset2 20 rather than 10.
        /// </summary>
        [RfcField(AbapName="PCKG_NO", RfcType=RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=0, Offset2=0)]
        [XmlElement("PCKG_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.String Pckg_No
        {
            get
            {
                // The getter returns the stored value with no conversion, so a row that was never
                // filled gives back null here.
                return this._Pckg_No;
            }
            set
            {
            	// The setter stores the value as given. This property does no length, digit or
            	// null check, so a string longer than the 10 declared characters is neither
            	// trimmed nor rejected here.
            	this._Pckg_No = value;
            }
        }
        
        /// <summary>
        /// The offsets chain from field to field: 0 + 10 gives 10 here, and 10 + 2 gives 12 for
        /// DELETE_IND. In the second layout, 20 + 4 gives 24.
        /// </summary>
        [RfcField(AbapName="SERIAL_NO", RfcType=RFCTYPE.RFCTYPE_NUM, Length=2, Length2=4, Offset=10, Offset2=20)]
        [XmlElement("SERIAL_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.String Serial_No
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
        /// DELETE_IND is a single character, so it takes 1 byte in the first layout and 2 in the
        /// second. It ends at 13 and 26, which are the next offsets.
        /// </summary>
        [RfcField(AbapName="DELETE_IND", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=12, Offset2=24)]
        [XmlElement("DELETE_IND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.String Delete_Ind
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
        /// Packed BCD fields keep the same byte count in both layouts, unlike character fields, so
        /// Length and Length2 are both 3. Three packed bytes hold five digits plus a sign, and
        /// Decimals=1 puts one of them after the point. That allows magnitudes up to 9999.9.
        /// </summary>
        [RfcField(AbapName="PERCENTAGE", RfcType=RFCTYPE.RFCTYPE_BCD, Length=3, Length2=3, Decimals=1, Offset=13, Offset2=26)]
        [XmlElement("PERCENTAGE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Decimal Percentage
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
        /// Twelve packed bytes hold 23 digits, four of them after the point. This field ends at 16
        /// + 12 = 28 in the first layout and at 29 + 12 = 41 in the second.
        /// </summary>
        [RfcField(AbapName="ACCASS_VAL", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=16, Offset2=29)]
        [XmlElement("ACCASS_VAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Decimal Accass_Val
        {
            get
            {
                return this._Accass_Val;
            }
            set
            {
            	this._Accass_Val = value;
            }
        }
        
        /// <summary>
        /// GL_ACCOUNT starts at Offset2 42, not 41. The second layout leaves one byte of padding
        /// after the packed field so that two-byte characters begin on an even offset. The first
        /// layout has no gap and continues at 28.
        /// </summary>
        [RfcField(AbapName="GL_ACCOUNT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=28, Offset2=42)]
        [XmlElement("GL_ACCOUNT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.String Gl_Account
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
        /// After that gap the chain is regular again: 42 + 20 gives 62 here, and 62 + 8 gives 70
        /// for COSTCENTER.
        /// </summary>
        [RfcField(AbapName="BUS_AREA", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=38, Offset2=62)]
        [XmlElement("BUS_AREA", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.String Bus_Area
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
        /// COSTCENTER runs 42 to 52 in the first layout and 70 to 90 in the second, which is where
        /// SD_DOC begins.
        /// </summary>
        [RfcField(AbapName="COSTCENTER", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=42, Offset2=70)]
        [XmlElement("COSTCENTER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.String Costcenter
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
        
        [RfcField(AbapName="SD_DOC", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=52, Offset2=90)]
        [XmlElement("SD_DOC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.String Sd_Doc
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
        /// ITM_NUMBER is numeric text held as a string. Its six digit positions stay as characters
        /// instead of becoming a number, so any leading zeros in the value are kept.
        /// </summary>
        [RfcField(AbapName="ITM_NUMBER", RfcType=RFCTYPE.RFCTYPE_NUM, Length=6, Length2=12, Offset=62, Offset2=110)]
        [XmlElement("ITM_NUMBER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.String Itm_Number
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
        /// ASSET_NO and SUB_NUMBER sit side by side: 68 + 12 gives 80 for SUB_NUMBER, and 122 + 24
        /// gives 146 in the second layout.
        /// </summary>
        [RfcField(AbapName="ASSET_NO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=68, Offset2=122)]
        [XmlElement("ASSET_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.String Asset_No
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
        
        [RfcField(AbapName="SUB_NUMBER", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=80, Offset2=146)]
        [XmlElement("SUB_NUMBER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.String Sub_Number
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
        /// The property named Order maps to ABAP ORDER. Like every field here, its XmlElement uses
        /// the ABAP name with Form Unqualified, so XmlSerializer writes the element with no
        /// namespace prefix.
        /// </summary>
        [RfcField(AbapName="ORDER", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=84, Offset2=154)]
        [XmlElement("ORDER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.String Order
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
        /// CO_AREA ends at 100 and 186, where the three one-character flags begin.
        /// </summary>
        [RfcField(AbapName="CO_AREA", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=96, Offset2=178)]
        [XmlElement("CO_AREA", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.String Co_Area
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
        /// TO_COSTCTR, TO_ORDER and TO_PROJECT are single-character fields placed back to back at
        /// 100, 101 and 102. In the second layout they sit at 186, 188 and 190.
        /// </summary>
        [RfcField(AbapName="TO_COSTCTR", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=100, Offset2=186)]
        [XmlElement("TO_COSTCTR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.String To_Costctr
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
        
        [RfcField(AbapName="TO_ORDER", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=101, Offset2=188)]
        [XmlElement("TO_ORDER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.String To_Order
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
        
        [RfcField(AbapName="TO_PROJECT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=102, Offset2=190)]
        [XmlElement("TO_PROJECT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.String To_Project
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
        /// COST_OBJ starts right after the last flag at 103 (190 + 2 = 192 in the second layout)
        /// and runs for 12 characters.
        /// </summary>
        [RfcField(AbapName="COST_OBJ", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=103, Offset2=192)]
        [XmlElement("COST_OBJ", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.String Cost_Obj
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
        /// PROF_SEG is numeric text, like PCKG_NO, kept as a string. Its offset 115 comes from 103
        /// + 12, and 216 comes from 192 + 24.
        /// </summary>
        [RfcField(AbapName="PROF_SEG", RfcType=RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=115, Offset2=216)]
        [XmlElement("PROF_SEG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.String Prof_Seg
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
        
        [RfcField(AbapName="PROFIT_CTR", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=125, Offset2=236)]
        [XmlElement("PROFIT_CTR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.String Profit_Ctr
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
        /// At 24 characters, WBS_ELEM is one of the two widest fields, the other being
        /// CMMT_ITEM_LONG. It runs 135 to 159 and 256 to 304.
        /// </summary>
        [RfcField(AbapName="WBS_ELEM", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=24, Length2=48, Offset=135, Offset2=256)]
        [XmlElement("WBS_ELEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.String Wbs_Elem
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
        
        [RfcField(AbapName="NETWORK", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=159, Offset2=304)]
        [XmlElement("NETWORK", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.String Network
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
        /// ROUTING_NO and COUNTER are both numeric text: 10 digits at 171 and 8 digits at 189. In
        /// the second layout they start at 328 and 364.
        /// </summary>
        [RfcField(AbapName="ROUTING_NO", RfcType=RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=171, Offset2=328)]
        [XmlElement("ROUTING_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.String Routing_No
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
        
        [RfcField(AbapName="RL_EST_KEY", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=8, Length2=16, Offset=181, Offset2=348)]
        [XmlElement("RL_EST_KEY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.String Rl_Est_Key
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
        /// COUNTER ends at 189 + 8 = 197, which is the start of PART_ACCT. In the second layout it
        /// ends at 364 + 16 = 380.
        /// </summary>
        [RfcField(AbapName="COUNTER", RfcType=RFCTYPE.RFCTYPE_NUM, Length=8, Length2=16, Offset=189, Offset2=364)]
        [XmlElement("COUNTER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.String Counter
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
        
        [RfcField(AbapName="PART_ACCT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=197, Offset2=380)]
        [XmlElement("PART_ACCT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.String Part_Acct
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
        /// CMMT_ITEM is 14 characters. Its wider variant, CMMT_ITEM_LONG, is a separate field
        /// further on, so both occupy their own bytes in every row.
        /// </summary>
        [RfcField(AbapName="CMMT_ITEM", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=14, Length2=28, Offset=207, Offset2=400)]
        [XmlElement("CMMT_ITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.String Cmmt_Item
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
        
        [RfcField(AbapName="REC_IND", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=221, Offset2=428)]
        [XmlElement("REC_IND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.String Rec_Ind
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
        /// FUNDS_CTR follows the two-character REC_IND: 221 + 2 gives 223, and 428 + 4 gives 432.
        /// </summary>
        [RfcField(AbapName="FUNDS_CTR", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=16, Length2=32, Offset=223, Offset2=432)]
        [XmlElement("FUNDS_CTR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.String Funds_Ctr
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
        
        [RfcField(AbapName="FUND", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=239, Offset2=464)]
        [XmlElement("FUND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.String Fund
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
        /// FUNC_AREA is the 4-character form. FUNC_AREA_LONG, with 16 characters, is held
        /// separately at 314 and 614.
        /// </summary>
        [RfcField(AbapName="FUNC_AREA", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=249, Offset2=484)]
        [XmlElement("FUNC_AREA", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.String Func_Area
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
        
        [RfcField(AbapName="TAX_CODE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=253, Offset2=492)]
        [XmlElement("TAX_CODE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.String Tax_Code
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
        
        /// <summary>
        /// TAXJURCODE has an odd length of 15. The first layout continues at 255 + 15 = 270 without
        /// padding, and the second at 496 + 30 = 526.
        /// </summary>
        [RfcField(AbapName="TAXJURCODE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=15, Length2=30, Offset=255, Offset2=496)]
        [XmlElement("TAXJURCODE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.String Taxjurcode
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
        
        /// <summary>
        /// GRANT_NBR takes 20 characters, ending at 290 and 566, where CMMT_ITEM_LONG starts.
        /// </summary>
        [RfcField(AbapName="GRANT_NBR", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=270, Offset2=526)]
        [XmlElement("GRANT_NBR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.String Grant_Nbr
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
        
        [RfcField(AbapName="CMMT_ITEM_LONG", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=24, Length2=48, Offset=290, Offset2=566)]
        [XmlElement("CMMT_ITEM_LONG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.String Cmmt_Item_Long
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
        /// FUNC_AREA_LONG follows CMMT_ITEM_LONG: 290 + 24 gives 314, and 566 + 48 gives 614.
        /// </summary>
        [RfcField(AbapName="FUNC_AREA_LONG", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=16, Length2=32, Offset=314, Offset2=614)]
        [XmlElement("FUNC_AREA_LONG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.String Func_Area_Long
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
        
        [RfcField(AbapName="ACTIVITY", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=330, Offset2=646)]
        [XmlElement("ACTIVITY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.String Activity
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
        /// RES_DOC begins after the 4-character ACTIVITY at 330 + 4 = 334, and at 646 + 8 = 654 in
        /// the second layout.
        /// </summary>
        [RfcField(AbapName="RES_DOC", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=334, Offset2=654)]
        [XmlElement("RES_DOC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.String Res_Doc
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
        /// RES_ITEM is the last field. 344 + 3 = 347 and 674 + 6 = 680, which match Length and
        /// Length2 on the class attribute. A field added after it would need both totals raised by
        /// its size.
        /// </summary>
        [RfcField(AbapName="RES_ITEM", RfcType=RFCTYPE.RFCTYPE_NUM, Length=3, Length2=6, Offset=344, Offset2=674)]
        [XmlElement("RES_ITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.String Res_Item
        {
            get
            {
                return this._Res_Item;
            }
            set
            {
            	// Like every setter in this class, this one stores the string without checking its
            	// three-digit width or its content.
            	this._Res_Item = value;
            }
        }
    }
}
