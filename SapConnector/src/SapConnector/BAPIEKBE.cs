/*
 * Maps one row of the ABAP structure BAPIEKBE for the SAP .NET Connector: 49 fields, each a
 * private backing field exposed through a get/set property. Every property has an RfcField
 * attribute giving its place in the RFC buffer and an XmlElement attribute giving its XML name,
 * and the two names always agree. Character, numeric-text, date and time fields are held as
 * strings, and the nine packed BCD fields are held as decimal. The class converts and checks
 * nothing itself, so the offsets and lengths in the attributes carry the whole layout and must
 * match the ABAP definition exactly.
 */
namespace SapConnector
{
    using SAP.Connector;
    using System;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Length 485 is every field laid end to end: each Offset equals the previous Offset plus its
    /// Length. For example, PSTNG_DATE at 30 with length 8 puts QUANTITY at 38. Length2 884 is a
    /// second layout where CHAR, NUM, DATE and TIME fields take twice their bytes while BCD fields
    /// keep theirs, and padding can appear there.
    /// </summary>
    [RfcStructure(Length=485, Length2=884, AbapName="BAPIEKBE")]
    [Serializable()]
    public class BAPIEKBE : SAPStructure
    {
        
        /// <summary>
        /// One backing field per property, in layout order. A string field stays null and a decimal
        /// field stays 0 until set, and that is what the property returns before any value arrives.
        /// </summary>
        private string _Po_Item;
        
        private string _Serial_No;
        
        private string _Process_Id;
        
        private string _Doc_Year;
        
        private string _Mat_Doc;
        
        private string _Matdoc_Itm;
        
        private string _Hist_Type;
        
        private string _Move_Type;
        
        private string _Pstng_Date;
        
        private decimal _Quantity;
        
        private decimal _Val_Loccur;
        
        private decimal _Val_Forcur;
        
        private string _Currency;
        
        private decimal _Cl_Val_Loc;
        
        private decimal _Blocked_Qy;
        
        private decimal _Bl_Qty;
        
        private string _Db_Cr_Ind;
        
        private string _Val_Type;
        
        private string _No_More_Gr;
        
        private string _Ref_Doc_No;
        
        private string _Ref_Doc_Yr;
        
        private string _Ref_Doc;
        
        private string _Ref_Doc_It;
        
        private string _Move_Reas;
        
        private string _Entry_Date;
        
        private string _Entry_Time;
        
        private decimal _Ivval_Loc;
        
        private decimal _Ivval_For;
        
        private string _Material;
        
        private string _Plant;
        
        private string _Conf_Ser;
        
        private string _Condition;
        
        private string _Tax_Code;
        
        private decimal _Deliv_Qty;
        
        private string _Deliv_Unit;
        
        private string _Pur_Mat;
        
        private string _Loc_Curr;
        
        private string _Batch;
        
        private string _Doc_Date;
        
        private string _Currency_Iso;
        
        private string _Loc_Curr_Iso;
        
        private string _Deliv_Unit_Iso;
        
        private string _Material_External;
        
        private string _Material_Guid;
        
        private string _Material_Version;
        
        private string _Pur_Mat_External;
        
        private string _Pur_Mat_Guid;
        
        private string _Pur_Mat_Version;
        
        private string _Ref_Doc_No_Long;
        
        /// <summary>
        /// NUM fields such as PO_ITEM are kept as strings of digits, so leading zeros survive. The
        /// setter checks neither digits nor length. Length 5 means five characters, which is ten
        /// bytes in the second layout (Offset2 0 to 10).
        /// </summary>
        [XmlElement("PO_ITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(Length=5, Decimals=0, RfcType=RFCTYPE.RFCTYPE_NUM, Length2=10, Offset2=0, Offset=0, AbapName="PO_ITEM")]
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
        
        /// <summary>
        /// Each XmlElement name repeats the ABAP field name with unqualified form, so the child
        /// elements carry no namespace. XmlSerializer writes properties in declaration order, which
        /// here matches the byte layout order.
        /// </summary>
        [RfcField(Length=2, Decimals=0, RfcType=RFCTYPE.RFCTYPE_NUM, Length2=4, Offset2=10, Offset=5, AbapName="SERIAL_NO")]
        [XmlElement("SERIAL_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        /// In the second layout a one-character field like this takes two bytes, so PROCESS_ID
        /// covers Offset2 14 and 15 and DOC_YEAR begins at 16.
        /// </summary>
        [RfcField(Length=1, Decimals=0, RfcType=RFCTYPE.RFCTYPE_CHAR, Length2=2, Offset2=14, Offset=7, AbapName="PROCESS_ID")]
        [XmlElement("PROCESS_ID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Process_Id
        {
            get
            {
                return this._Process_Id;
            }
            set
            {
                this._Process_Id = value;
            }
        }
        
        [RfcField(Length=4, Decimals=0, RfcType=RFCTYPE.RFCTYPE_NUM, Length2=8, Offset2=16, Offset=8, AbapName="DOC_YEAR")]
        [XmlElement("DOC_YEAR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Doc_Year
        {
            get
            {
                return this._Doc_Year;
            }
            set
            {
                this._Doc_Year = value;
            }
        }
        
        /// <summary>
        /// MAT_DOC is CHAR, not NUM, even though it sits between NUM fields. It is carried as ten
        /// characters, and its type implies no digit rule.
        /// </summary>
        [XmlElement("MAT_DOC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(Length=10, Decimals=0, RfcType=RFCTYPE.RFCTYPE_CHAR, Length2=20, Offset2=24, Offset=12, AbapName="MAT_DOC")]
        public string Mat_Doc
        {
            get
            {
                return this._Mat_Doc;
            }
            set
            {
                this._Mat_Doc = value;
            }
        }
        
        [XmlElement("MATDOC_ITM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(Length=4, Decimals=0, RfcType=RFCTYPE.RFCTYPE_NUM, Length2=8, Offset2=44, Offset=22, AbapName="MATDOC_ITM")]
        public string Matdoc_Itm
        {
            get
            {
                return this._Matdoc_Itm;
            }
            set
            {
                this._Matdoc_Itm = value;
            }
        }
        
        [XmlElement("HIST_TYPE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(Length=1, Decimals=0, RfcType=RFCTYPE.RFCTYPE_CHAR, Length2=2, Offset2=52, Offset=26, AbapName="HIST_TYPE")]
        public string Hist_Type
        {
            get
            {
                return this._Hist_Type;
            }
            set
            {
                this._Hist_Type = value;
            }
        }
        
        [XmlElement("MOVE_TYPE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(Length=3, Decimals=0, RfcType=RFCTYPE.RFCTYPE_CHAR, Length2=6, Offset2=54, Offset=27, AbapName="MOVE_TYPE")]
        public string Move_Type
        {
            get
            {
                return this._Move_Type;
            }
            set
            {
                this._Move_Type = value;
            }
        }
        
        /// <summary>
        /// DATE fields hold eight characters in YYYYMMDD form as plain strings, so callers format
        /// and parse them. This one takes 16 bytes in the second layout, from Offset2 60 to 76.
        /// </summary>
        [RfcField(Length=8, Decimals=0, RfcType=RFCTYPE.RFCTYPE_DATE, Length2=16, Offset2=60, Offset=30, AbapName="PSTNG_DATE")]
        [XmlElement("PSTNG_DATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Pstng_Date
        {
            get
            {
                return this._Pstng_Date;
            }
            set
            {
                this._Pstng_Date = value;
            }
        }
        
        /// <summary>
        /// Packed BCD with Length 7 and Decimals 3: seven bytes hold 13 digits plus a sign nibble,
        /// with three digits after the point, so the magnitude stays below 10,000,000,000. BCD
        /// fields keep the same byte count in both layouts, which is why Length2 equals Length.
        /// </summary>
        [RfcField(Length=7, Decimals=3, RfcType=RFCTYPE.RFCTYPE_BCD, Length2=7, Offset2=76, Offset=38, AbapName="QUANTITY")]
        [XmlElement("QUANTITY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        /// Amount fields use Length 12 with Decimals 4: 23 digits with four after the point,
        /// leaving up to 19 integer digits. A C# decimal covers that range.
        /// </summary>
        [XmlElement("VAL_LOCCUR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(Length=12, Decimals=4, RfcType=RFCTYPE.RFCTYPE_BCD, Length2=12, Offset2=83, Offset=45, AbapName="VAL_LOCCUR")]
        public decimal Val_Loccur
        {
            get
            {
                return this._Val_Loccur;
            }
            set
            {
                this._Val_Loccur = value;
            }
        }
        
        [XmlElement("VAL_FORCUR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(Length=12, Decimals=4, RfcType=RFCTYPE.RFCTYPE_BCD, Length2=12, Offset2=95, Offset=57, AbapName="VAL_FORCUR")]
        public decimal Val_Forcur
        {
            get
            {
                return this._Val_Forcur;
            }
            set
            {
                this._Val_Forcur = value;
            }
        }
        
        /// <summary>
        /// Worked padding case. In the first layout CURRENCY follows VAL_FORCUR directly (57 + 12 =
        /// 69). In the second layout VAL_FORCUR ends at 95 + 12 = 107, but CURRENCY starts at 108,
        /// one byte later, which puts this two-byte-per-character field on an even offset.
        /// </summary>
        [RfcField(Length=5, Decimals=0, RfcType=RFCTYPE.RFCTYPE_CHAR, Length2=10, Offset2=108, Offset=69, AbapName="CURRENCY")]
        [XmlElement("CURRENCY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Currency
        {
            get
            {
                return this._Currency;
            }
            set
            {
                this._Currency = value;
            }
        }
        
        [XmlElement("CL_VAL_LOC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(Length=12, Decimals=4, RfcType=RFCTYPE.RFCTYPE_BCD, Length2=12, Offset2=118, Offset=74, AbapName="CL_VAL_LOC")]
        public decimal Cl_Val_Loc
        {
            get
            {
                return this._Cl_Val_Loc;
            }
            set
            {
                this._Cl_Val_Loc = value;
            }
        }
        
        /// <summary>
        /// BLOCKED_QY and BL_QTY share QUANTITY's format (seven bytes, three decimals). In the
        /// second layout they run 130, 137, 144, landing back on an even offset at DB_CR_IND, so no
        /// pad is needed before it.
        /// </summary>
        [RfcField(Length=7, Decimals=3, RfcType=RFCTYPE.RFCTYPE_BCD, Length2=7, Offset2=130, Offset=86, AbapName="BLOCKED_QY")]
        [XmlElement("BLOCKED_QY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Blocked_Qy
        {
            get
            {
                return this._Blocked_Qy;
            }
            set
            {
                this._Blocked_Qy = value;
            }
        }
        
        [XmlElement("BL_QTY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(Length=7, Decimals=3, RfcType=RFCTYPE.RFCTYPE_BCD, Length2=7, Offset2=137, Offset=93, AbapName="BL_QTY")]
        public decimal Bl_Qty
        {
            get
            {
                return this._Bl_Qty;
            }
            set
            {
                this._Bl_Qty = value;
            }
        }
        
        [XmlElement("DB_CR_IND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(Length=1, Decimals=0, RfcType=RFCTYPE.RFCTYPE_CHAR, Length2=2, Offset2=144, Offset=100, AbapName="DB_CR_IND")]
        public string Db_Cr_Ind
        {
            get
            {
                return this._Db_Cr_Ind;
            }
            set
            {
                this._Db_Cr_Ind = value;
            }
        }
        
        [RfcField(Length=10, Decimals=0, RfcType=RFCTYPE.RFCTYPE_CHAR, Length2=20, Offset2=146, Offset=101, AbapName="VAL_TYPE")]
        [XmlElement("VAL_TYPE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Val_Type
        {
            get
            {
                return this._Val_Type;
            }
            set
            {
                this._Val_Type = value;
            }
        }
        
        [RfcField(Length=1, Decimals=0, RfcType=RFCTYPE.RFCTYPE_CHAR, Length2=2, Offset2=166, Offset=111, AbapName="NO_MORE_GR")]
        [XmlElement("NO_MORE_GR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string No_More_Gr
        {
            get
            {
                return this._No_More_Gr;
            }
            set
            {
                this._No_More_Gr = value;
            }
        }
        
        /// <summary>
        /// REF_DOC_NO holds 16 characters. REF_DOC_NO_LONG at the end of the structure is a
        /// separate 35-character field, and the class copies nothing between the two.
        /// </summary>
        [RfcField(Length=16, Decimals=0, RfcType=RFCTYPE.RFCTYPE_CHAR, Length2=32, Offset2=168, Offset=112, AbapName="REF_DOC_NO")]
        [XmlElement("REF_DOC_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ref_Doc_No
        {
            get
            {
                return this._Ref_Doc_No;
            }
            set
            {
                this._Ref_Doc_No = value;
            }
        }
        
        /// <summary>
        /// REF_DOC_YR, REF_DOC_IT and MOVE_REAS are NUM, and REF_DOC is CHAR. Their first-layout
        /// offsets 128, 132, 142 and 146 each advance by the previous length. The second-layout
        /// offsets 200, 208, 228 and 236 advance by twice that length.
        /// </summary>
        [RfcField(Length=4, Decimals=0, RfcType=RFCTYPE.RFCTYPE_NUM, Length2=8, Offset2=200, Offset=128, AbapName="REF_DOC_YR")]
        [XmlElement("REF_DOC_YR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ref_Doc_Yr
        {
            get
            {
                return this._Ref_Doc_Yr;
            }
            set
            {
                this._Ref_Doc_Yr = value;
            }
        }
        
        [XmlElement("REF_DOC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(Length=10, Decimals=0, RfcType=RFCTYPE.RFCTYPE_CHAR, Length2=20, Offset2=208, Offset=132, AbapName="REF_DOC")]
        public string Ref_Doc
        {
            get
            {
                return this._Ref_Doc;
            }
            set
            {
                this._Ref_Doc = value;
            }
        }
        
        [XmlElement("REF_DOC_IT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(Length=4, Decimals=0, RfcType=RFCTYPE.RFCTYPE_NUM, Length2=8, Offset2=228, Offset=142, AbapName="REF_DOC_IT")]
        public string Ref_Doc_It
        {
            get
            {
                return this._Ref_Doc_It;
            }
            set
            {
                this._Ref_Doc_It = value;
            }
        }
        
        [XmlElement("MOVE_REAS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(Length=4, Decimals=0, RfcType=RFCTYPE.RFCTYPE_NUM, Length2=8, Offset2=236, Offset=146, AbapName="MOVE_REAS")]
        public string Move_Reas
        {
            get
            {
                return this._Move_Reas;
            }
            set
            {
                this._Move_Reas = value;
            }
        }
        
        [RfcField(Length=8, Decimals=0, RfcType=RFCTYPE.RFCTYPE_DATE, Length2=16, Offset2=244, Offset=150, AbapName="ENTRY_DATE")]
        [XmlElement("ENTRY_DATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Entry_Date
        {
            get
            {
                return this._Entry_Date;
            }
            set
            {
                this._Entry_Date = value;
            }
        }
        
        /// <summary>
        /// This is the only TIME field: six characters in HHMMSS form, held as a string. It ends at
        /// Offset 164, where IVVAL_LOC starts.
        /// </summary>
        [XmlElement("ENTRY_TIME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(Length=6, Decimals=0, RfcType=RFCTYPE.RFCTYPE_TIME, Length2=12, Offset2=260, Offset=158, AbapName="ENTRY_TIME")]
        public string Entry_Time
        {
            get
            {
                return this._Entry_Time;
            }
            set
            {
                this._Entry_Time = value;
            }
        }
        
        /// <summary>
        /// IVVAL_LOC and IVVAL_FOR repeat the 12-byte, four-decimal format of VAL_LOCCUR. Because
        /// 12 is even, the second layout stays aligned (272, 284, 296), so MATERIAL needs no pad.
        /// </summary>
        [RfcField(Length=12, Decimals=4, RfcType=RFCTYPE.RFCTYPE_BCD, Length2=12, Offset2=272, Offset=164, AbapName="IVVAL_LOC")]
        [XmlElement("IVVAL_LOC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Ivval_Loc
        {
            get
            {
                return this._Ivval_Loc;
            }
            set
            {
                this._Ivval_Loc = value;
            }
        }
        
        [RfcField(Length=12, Decimals=4, RfcType=RFCTYPE.RFCTYPE_BCD, Length2=12, Offset2=284, Offset=176, AbapName="IVVAL_FOR")]
        [XmlElement("IVVAL_FOR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Ivval_For
        {
            get
            {
                return this._Ivval_For;
            }
            set
            {
                this._Ivval_For = value;
            }
        }
        
        /// <summary>
        /// MATERIAL is 18 characters. MATERIAL_EXTERNAL, MATERIAL_GUID and MATERIAL_VERSION further
        /// down are separate fields of 40, 32 and 10 characters, and none of them is set from
        /// another.
        /// </summary>
        [XmlElement("MATERIAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(Length=18, Decimals=0, RfcType=RFCTYPE.RFCTYPE_CHAR, Length2=36, Offset2=296, Offset=188, AbapName="MATERIAL")]
        public string Material
        {
            get
            {
                return this._Material;
            }
            set
            {
                this._Material = value;
            }
        }
        
        [XmlElement("PLANT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(Length=4, Decimals=0, RfcType=RFCTYPE.RFCTYPE_CHAR, Length2=8, Offset2=332, Offset=206, AbapName="PLANT")]
        public string Plant
        {
            get
            {
                return this._Plant;
            }
            set
            {
                this._Plant = value;
            }
        }
        
        [XmlElement("CONF_SER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(Length=4, Decimals=0, RfcType=RFCTYPE.RFCTYPE_NUM, Length2=8, Offset2=340, Offset=210, AbapName="CONF_SER")]
        public string Conf_Ser
        {
            get
            {
                return this._Conf_Ser;
            }
            set
            {
                this._Conf_Ser = value;
            }
        }
        
        [XmlElement("CONDITION", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(Length=10, Decimals=0, RfcType=RFCTYPE.RFCTYPE_CHAR, Length2=20, Offset2=348, Offset=214, AbapName="CONDITION")]
        public string Condition
        {
            get
            {
                return this._Condition;
            }
            set
            {
                this._Condition = value;
            }
        }
        
        [XmlElement("TAX_CODE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(Length=2, Decimals=0, RfcType=RFCTYPE.RFCTYPE_CHAR, Length2=4, Offset2=368, Offset=224, AbapName="TAX_CODE")]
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
        
        /// <summary>
        /// DELIV_QTY uses the seven-byte, three-decimal format. It starts at even Offset2 372 and
        /// ends at 379, which pushes the next field to 380.
        /// </summary>
        [RfcField(Length=7, Decimals=3, RfcType=RFCTYPE.RFCTYPE_BCD, Length2=7, Offset2=372, Offset=226, AbapName="DELIV_QTY")]
        [XmlElement("DELIV_QTY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Deliv_Qty
        {
            get
            {
                return this._Deliv_Qty;
            }
            set
            {
                this._Deliv_Qty = value;
            }
        }
        
        /// <summary>
        /// Second worked padding case. DELIV_UNIT has first-layout Offset 233, right after
        /// DELIV_QTY (226 + 7), but second-layout Offset2 380, one byte past 379. No BCD field
        /// follows, so the rest of the second layout runs without gaps up to 884.
        /// </summary>
        [XmlElement("DELIV_UNIT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(Length=3, Decimals=0, RfcType=RFCTYPE.RFCTYPE_CHAR, Length2=6, Offset2=380, Offset=233, AbapName="DELIV_UNIT")]
        public string Deliv_Unit
        {
            get
            {
                return this._Deliv_Unit;
            }
            set
            {
                this._Deliv_Unit = value;
            }
        }
        
        [RfcField(Length=18, Decimals=0, RfcType=RFCTYPE.RFCTYPE_CHAR, Length2=36, Offset2=386, Offset=236, AbapName="PUR_MAT")]
        [XmlElement("PUR_MAT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Pur_Mat
        {
            get
            {
                return this._Pur_Mat;
            }
            set
            {
                this._Pur_Mat = value;
            }
        }
        
        /// <summary>
        /// LOC_CURR is five characters like CURRENCY, while the ISO fields further down are three
        /// characters each.
        /// </summary>
        [RfcField(Length=5, Decimals=0, RfcType=RFCTYPE.RFCTYPE_CHAR, Length2=10, Offset2=422, Offset=254, AbapName="LOC_CURR")]
        [XmlElement("LOC_CURR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Loc_Curr
        {
            get
            {
                return this._Loc_Curr;
            }
            set
            {
                this._Loc_Curr = value;
            }
        }
        
        [RfcField(Length=10, Decimals=0, RfcType=RFCTYPE.RFCTYPE_CHAR, Length2=20, Offset2=432, Offset=259, AbapName="BATCH")]
        [XmlElement("BATCH", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Batch
        {
            get
            {
                return this._Batch;
            }
            set
            {
                this._Batch = value;
            }
        }
        
        /// <summary>
        /// DOC_DATE is the third DATE string, after PSTNG_DATE and ENTRY_DATE. All three share the
        /// eight-character form and the 16-byte second-layout size.
        /// </summary>
        [RfcField(Length=8, Decimals=0, RfcType=RFCTYPE.RFCTYPE_DATE, Length2=16, Offset2=452, Offset=269, AbapName="DOC_DATE")]
        [XmlElement("DOC_DATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Doc_Date
        {
            get
            {
                return this._Doc_Date;
            }
            set
            {
                this._Doc_Date = value;
            }
        }
        
        /// <summary>
        /// The three ISO fields are three-character CHAR fields placed back to back at 277, 280 and
        /// 283 (second layout 468, 474 and 480). The class neither derives them from CURRENCY,
        /// LOC_CURR or DELIV_UNIT nor checks them against those fields.
        /// </summary>
        [RfcField(Length=3, Decimals=0, RfcType=RFCTYPE.RFCTYPE_CHAR, Length2=6, Offset2=468, Offset=277, AbapName="CURRENCY_ISO")]
        [XmlElement("CURRENCY_ISO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Currency_Iso
        {
            get
            {
                return this._Currency_Iso;
            }
            set
            {
                this._Currency_Iso = value;
            }
        }
        
        [RfcField(Length=3, Decimals=0, RfcType=RFCTYPE.RFCTYPE_CHAR, Length2=6, Offset2=474, Offset=280, AbapName="LOC_CURR_ISO")]
        [XmlElement("LOC_CURR_ISO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Loc_Curr_Iso
        {
            get
            {
                return this._Loc_Curr_Iso;
            }
            set
            {
                this._Loc_Curr_Iso = value;
            }
        }
        
        [XmlElement("DELIV_UNIT_ISO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(Length=3, Decimals=0, RfcType=RFCTYPE.RFCTYPE_CHAR, Length2=6, Offset2=480, Offset=283, AbapName="DELIV_UNIT_ISO")]
        public string Deliv_Unit_Iso
        {
            get
            {
                return this._Deliv_Unit_Iso;
            }
            set
            {
                this._Deliv_Unit_Iso = value;
            }
        }
        
        /// <summary>
        /// The six trailing material fields (EXTERNAL 40, GUID 32 and VERSION 10 characters, once
        /// for MATERIAL and once for PUR_MAT) take first-layout bytes 286 to 450. MATERIAL_GUID is
        /// a 32-character CHAR string, not a Guid, so its text passes through unchanged.
        /// </summary>
        [XmlElement("MATERIAL_EXTERNAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(Length=40, Decimals=0, RfcType=RFCTYPE.RFCTYPE_CHAR, Length2=80, Offset2=486, Offset=286, AbapName="MATERIAL_EXTERNAL")]
        public string Material_External
        {
            get
            {
                return this._Material_External;
            }
            set
            {
                this._Material_External = value;
            }
        }
        
        [XmlElement("MATERIAL_GUID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(Length=32, Decimals=0, RfcType=RFCTYPE.RFCTYPE_CHAR, Length2=64, Offset2=566, Offset=326, AbapName="MATERIAL_GUID")]
        public string Material_Guid
        {
            get
            {
                return this._Material_Guid;
            }
            set
            {
                this._Material_Guid = value;
            }
        }
        
        [RfcField(Length=10, Decimals=0, RfcType=RFCTYPE.RFCTYPE_CHAR, Length2=20, Offset2=630, Offset=358, AbapName="MATERIAL_VERSION")]
        [XmlElement("MATERIAL_VERSION", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Material_Version
        {
            get
            {
                return this._Material_Version;
            }
            set
            {
                this._Material_Version = value;
            }
        }
        
        [XmlElement("PUR_MAT_EXTERNAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(Length=40, Decimals=0, RfcType=RFCTYPE.RFCTYPE_CHAR, Length2=80, Offset2=650, Offset=368, AbapName="PUR_MAT_EXTERNAL")]
        public string Pur_Mat_External
        {
            get
            {
                return this._Pur_Mat_External;
            }
            set
            {
                this._Pur_Mat_External = value;
            }
        }
        
        [RfcField(Length=32, Decimals=0, RfcType=RFCTYPE.RFCTYPE_CHAR, Length2=64, Offset2=730, Offset=408, AbapName="PUR_MAT_GUID")]
        [XmlElement("PUR_MAT_GUID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Pur_Mat_Guid
        {
            get
            {
                return this._Pur_Mat_Guid;
            }
            set
            {
                this._Pur_Mat_Guid = value;
            }
        }
        
        [XmlElement("PUR_MAT_VERSION", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(Length=10, Decimals=0, RfcType=RFCTYPE.RFCTYPE_CHAR, Length2=20, Offset2=794, Offset=440, AbapName="PUR_MAT_VERSION")]
        public string Pur_Mat_Version
        {
            get
            {
                return this._Pur_Mat_Version;
            }
            set
            {
                this._Pur_Mat_Version = value;
            }
        }
        
        /// <summary>
        /// Last field: Offset 450 + 35 = 485 and Offset2 814 + 70 = 884, matching both RfcStructure
        /// lengths. Adding, removing or resizing any field means recomputing every later offset in
        /// both layouts, and both totals.
        /// </summary>
        [XmlElement("REF_DOC_NO_LONG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(Length=35, Decimals=0, RfcType=RFCTYPE.RFCTYPE_CHAR, Length2=70, Offset2=814, Offset=450, AbapName="REF_DOC_NO_LONG")]
        public string Ref_Doc_No_Long
        {
            get
            {
                return this._Ref_Doc_No_Long;
            }
            set
            {
                this._Ref_Doc_No_Long = value;
            }
        }
        
        /// <summary>
        /// Leaves every field at its default. XmlSerializer needs this public parameterless
        /// constructor to create instances when reading XML.
        /// </summary>
        public BAPIEKBE()
        {
        }
    }
}
