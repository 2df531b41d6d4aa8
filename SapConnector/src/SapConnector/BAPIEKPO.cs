/*
 * Holds one row of the ABAP structure BAPIEKPO as plain .NET values, so that the SAP .NET
 * Connector can exchange it over RFC and XmlSerializer can read and write it as XML. Each public
 * property wraps one private field and has no logic of its own. Its RfcFieldAttribute names the
 * ABAP field and gives its RFC type, byte length and byte offset in two layouts, and its
 * XmlElement attribute gives the unqualified element name. Fields sit end to end in declaration
 * order: in the first layout each Offset is the previous Offset plus the previous Length, while
 * the second layout doubles every character-type width and sometimes inserts a one-byte gap. No
 * property checks width, digit count, scale or format.
 */
using System;
using SAP.Connector;
using System.Xml.Serialization;

namespace SapConnector
{
    /// <summary>
    /// Declares the row as 1351 bytes in the first layout and 2454 in the second, which is exactly
    /// where Func_Area_Long ends (1335 + 16 and 2422 + 32). Every offset is cumulative, so
    /// inserting, removing or resizing a field means recomputing each later Offset and Offset2 as
    /// well as these two totals. Serializable marks the type for runtime serialization, which
    /// copies instance fields, including private ones.
    /// </summary>
    [RfcStructureAttribute(AbapName="BAPIEKPO", Length=1351, Length2=2454)]
    [Serializable()]
    public class BAPIEKPO:SAPStructure
    {
        #region Instance Fields 
        /// <summary>
        /// Holds one backing field per property, in the same order as the structure's fields. ABAP
        /// CHAR, NUM, DATE and TIME fields are held as string and packed BCD fields as decimal.
        /// Until set, each string is null and each decimal is 0, the C# defaults for fields.
        /// </summary>
        string _Po_Number;
        string _Po_Item;
        string _Delete_Ind;
        string _Status;
        string _Changed_On;
        string _Short_Text;
        string _Material;
        string _Pur_Mat;
        string _Co_Code;
        string _Plant;
        string _Store_Loc;
        string _Trackingno;
        string _Mat_Grp;
        string _Info_Rec;
        string _Vend_Mat;
        /// <summary>
        /// First decimal field. System.Decimal keeps 28 or more significant digits, enough for the
        /// widest packed field here, which is 12 bytes or 23 digits.
        /// </summary>
        decimal _Target_Qty;
        decimal _Quantity;
        string _Unit;
        string _Orderpr_Un;
        decimal _Conv_Num1;
        decimal _Conv_Den1;
        decimal _Conv_Num2;
        decimal _Conv_Den2;
        decimal _Net_Price;
        decimal _Price_Unit;
        decimal _Net_Value;
        decimal _Gros_Value;
        string _Quot_Dead;
        decimal _Gr_Pr_Time;
        string _Tax_Code;
        string _Sett_Grp1;
        string _Qual_Insp;
        string _Info_Upd;
        string _Prnt_Price;
        string _Est_Price;
        decimal _Num_Remind;
        decimal _Reminder1;
        decimal _Reminder2;
        decimal _Reminder3;
        decimal _Overdeltol;
        string _Unlimited;
        decimal _Under_Tol;
        string _Val_Type;
        string _Val_Cat;
        string _Rej_Ind;
        string _Comment;
        string _Del_Compl;
        string _Final_Inv;
        string _Item_Cat;
        string _Acctasscat;
        string _Consumpt;
        string _Distrib;
        string _Part_Inv;
        string _Gr_Ind;
        string _Gr_Non_Val;
        string _Ir_Ind;
        string _Gr_Basediv;
        string _Ackn_Reqd;
        string _Acknowl_No;
        string _Agreement;
        string _Agmt_Item;
        string _Recon_Date;
        decimal _Agrcumqty;
        decimal _Firm_Zone;
        decimal _Trade_Off;
        string _Bom_Expl;
        string _Exclusion;
        string _Base_Unit;
        string _Shipping;
        decimal _Outl_Targv;
        decimal _Nond_Itax;
        decimal _Relord_Qty;
        string _Price_Date;
        string _Doc_Cat;
        decimal _Eff_Value;
        string _Commitment;
        string _Customer;
        string _Address;
        string _Cond_Group;
        string _No_C_Disc;
        string _Update_Grp;
        decimal _Plan_Del;
        decimal _Net_Weight;
        string _Weightunit;
        string _Tax_Jur_Cd;
        string _Print_Rel;
        string _Spec_Stock;
        string _Setreserno;
        string _Settlitmno;
        string _Not_Chgbl;
        string _Ctr_Key_Qm;
        string _Cert_Type;
        string _Ean_Upc;
        string _Conf_Ctrl;
        string _Rev_Lev;
        string _Fund;
        string _Funds_Ctr;
        string _Cmmt_Item;
        string _Ba_Partner;
        string _Ptr_Ass_Ba;
        string _Profit_Ctr;
        string _Partner_Pc;
        string _Price_Ctr;
        decimal _Gross_Wght;
        decimal _Volume;
        string _Volumeunit;
        string _Incoterms1;
        string _Incoterms2;
        string _Advance;
        string _Prior_Vend;
        string _Sub_Range;
        string _Pckg_No;
        string _Statistic;
        string _Hl_Item;
        string _Gr_To_Date;
        string _Suppl_Vend;
        string _Sc_Vendor;
        string _Conf_Matl;
        string _Mat_Cat;
        string _Kanban_Ind;
        string _Address2;
        string _Int_Obj_No;
        string _Ers;
        string _Grsettfrom;
        string _Last_Trans;
        string _Trans_Time;
        string _Ser_No;
        string _Promotion;
        string _Alloc_Tbl;
        string _At_Item;
        decimal _Points;
        string _Points_Un;
        string _Season_Ty;
        string _Season_Yr;
        string _Sett_Grp_2;
        string _Sett_Grp_3;
        string _Sett_Item;
        string _Ml_Akt;
        decimal _Remshlife;
        string _Rfq;
        string _Rfq_Item;
        string _Config_Org;
        string _Quotausage;
        string _Spstck_Phy;
        string _Preq_No;
        string _Preq_Item;
        string _Mat_Type;
        string _Si_Cat;
        string _Sub_Items;
        decimal _Subtotal_1;
        decimal _Subtotal_2;
        decimal _Subtotal_3;
        decimal _Subtotal_4;
        decimal _Subtotal_5;
        decimal _Subtotal_6;
        string _Subitm_Key;
        decimal _Max_Cmg;
        decimal _Max_Cpgo;
        string _Ret_Item;
        string _At_Relev;
        string _Ord_Reas;
        string _Del_Typ_Rt;
        string _Prdte_Ctrl;
        string _Manuf_Prof;
        string _Manu_Mat;
        string _Mfr_No;
        string _Mfr_No_Ext;
        string _Item_Cat_Ext;
        string _Po_Unit_Iso;
        string _Orderpr_Un_Iso;
        string _Base_Uom_Iso;
        string _Weightunit_Iso;
        string _Volumeunit_Iso;
        string _Points_Un_Iso;
        string _Conf_Matl_External;
        string _Conf_Matl_Guid;
        string _Conf_Matl_Version;
        string _Material_External;
        string _Material_Guid;
        string _Material_Version;
        string _Pur_Mat_External;
        string _Pur_Mat_Guid;
        string _Pur_Mat_Version;
        string _Grant_Nbr;
        string _Cmmt_Item_Long;
        string _Func_Area_Long;
        #endregion
        
        #region Constructors, Destructor, Finalizer

        /// <summary>
        /// XmlSerializer, whose attributes the properties carry, needs a public parameterless
        /// constructor to create instances when reading XML. This one only runs the base
        /// constructor and leaves every field at its default.
        /// </summary>
        public BAPIEKPO() : base()
        {
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Abap Representation for Po_Number
        /// </summary>
        [XmlElement("PO_NUMBER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="PO_NUMBER", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=0, Offset2=0)]
        public string Po_Number
        {
            // First field of the row: 10 characters at bytes 0 to 9. In the second layout each
            // character-type field takes twice its Length, so this one spans bytes 0 to 19.
            get
            {
                return _Po_Number;
            }
            // Stores the reference as given. Nothing here trims, pads or rejects a string longer
            // than the 10 declared characters, and null is accepted too.
            set
            {
                _Po_Number = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Po_Item
        /// </summary>
        [XmlElement("PO_ITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="PO_ITEM", RfcType=RFCTYPE.RFCTYPE_NUM, Length=5, Length2=10, Offset=10, Offset2=20)]
        public string Po_Item
        {
            // NUM field kept as a string, so a value keeps its digits as text, for example 00010
            // in five positions. Bytes 10 to 14 (10 = 0 + 10 after Po_Number); second layout 20 to
            // 29.
            get
            {
                return _Po_Item;
            }
            set
            {
                _Po_Item = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Delete_Ind
        /// </summary>
        [XmlElement("DELETE_IND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="DELETE_IND", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=15, Offset2=30)]
        public string Delete_Ind
        {
            // One character at byte 15 = 10 + 5; in the second layout two bytes at 30 = 20 + 10.
            get
            {
                return _Delete_Ind;
            }
            set
            {
                _Delete_Ind = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Status
        /// </summary>
        [XmlElement("STATUS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="STATUS", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=16, Offset2=32)]
        public string Status
        {
            // One character at byte 16 = 15 + 1; second layout 32 = 30 + 2, since each character
            // doubles.
            get
            {
                return _Status;
            }
            set
            {
                _Status = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Changed_On
        /// </summary>
        [XmlElement("CHANGED_ON", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="CHANGED_ON", RfcType=RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=17, Offset2=34)]
        public string Changed_On
        {
            // DATE field of eight characters in the ABAP layout YYYYMMDD, kept as a string rather
            // than DateTime. Bytes 17 to 24 (17 = 16 + 1); second layout 34 to 49.
            get
            {
                return _Changed_On;
            }
            // No parsing or validation happens here, so a string that is not eight digits of year,
            // month and day is stored as is.
            set
            {
                _Changed_On = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Short_Text
        /// </summary>
        [XmlElement("SHORT_TEXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SHORT_TEXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=40, Length2=80, Offset=25, Offset2=50)]
        public string Short_Text
        {
            // 40 characters at bytes 25 to 64 (25 = 17 + 8 after the date); second layout 80
            // bytes, 50 to 129.
            get
            {
                return _Short_Text;
            }
            set
            {
                _Short_Text = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Material
        /// </summary>
        [XmlElement("MATERIAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="MATERIAL", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=18, Length2=36, Offset=65, Offset2=130)]
        public string Material
        {
            // 18 characters at bytes 65 to 82 (65 = 25 + 40); second layout 130 to 165. This shows
            // how one wide field shifts every later offset.
            get
            {
                return _Material;
            }
            set
            {
                _Material = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Pur_Mat
        /// </summary>
        [XmlElement("PUR_MAT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="PUR_MAT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=18, Length2=36, Offset=83, Offset2=166)]
        public string Pur_Mat
        {
            // Same 18-character width as Material and directly after it: bytes 83 to 100, second
            // layout 166 to 201.
            get
            {
                return _Pur_Mat;
            }
            set
            {
                _Pur_Mat = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Co_Code
        /// </summary>
        [XmlElement("CO_CODE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="CO_CODE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=101, Offset2=202)]
        public string Co_Code
        {
            // Four characters at bytes 101 to 104 (101 = 83 + 18); second layout 202 to 209.
            get
            {
                return _Co_Code;
            }
            set
            {
                _Co_Code = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Plant
        /// </summary>
        [XmlElement("PLANT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="PLANT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=105, Offset2=210)]
        public string Plant
        {
            // Four characters at bytes 105 to 108; second layout 210 to 217 (210 = 202 + 8).
            get
            {
                return _Plant;
            }
            set
            {
                _Plant = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Store_Loc
        /// </summary>
        [XmlElement("STORE_LOC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="STORE_LOC", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=109, Offset2=218)]
        public string Store_Loc
        {
            // Four characters at bytes 109 to 112; second layout 218 to 225.
            get
            {
                return _Store_Loc;
            }
            set
            {
                _Store_Loc = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Trackingno
        /// </summary>
        [XmlElement("TRACKINGNO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="TRACKINGNO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=113, Offset2=226)]
        public string Trackingno
        {
            // Ten characters at bytes 113 to 122 (113 = 109 + 4); second layout 20 bytes, 226 to
            // 245.
            get
            {
                return _Trackingno;
            }
            set
            {
                _Trackingno = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Mat_Grp
        /// </summary>
        [XmlElement("MAT_GRP", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="MAT_GRP", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=9, Length2=18, Offset=123, Offset2=246)]
        public string Mat_Grp
        {
            // Nine characters, an odd width, at bytes 123 to 131. Doubled to 18 it keeps the
            // second layout even: 246 to 263.
            get
            {
                return _Mat_Grp;
            }
            set
            {
                _Mat_Grp = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Info_Rec
        /// </summary>
        [XmlElement("INFO_REC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="INFO_REC", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=132, Offset2=264)]
        public string Info_Rec
        {
            // Ten characters at bytes 132 to 141 (132 = 123 + 9); second layout 264 to 283.
            get
            {
                return _Info_Rec;
            }
            set
            {
                _Info_Rec = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Vend_Mat
        /// </summary>
        [XmlElement("VEND_MAT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="VEND_MAT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=22, Length2=44, Offset=142, Offset2=284)]
        public string Vend_Mat
        {
            // 22 characters at bytes 142 to 163; second layout 44 bytes, 284 to 327, so the packed
            // field after it starts at 328.
            get
            {
                return _Vend_Mat;
            }
            set
            {
                _Vend_Mat = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Target_Qty
        /// </summary>
        [XmlElement("TARGET_QTY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="TARGET_QTY", RfcType=RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=164, Offset2=328)]
        public decimal Target_Qty
        {
            // Packed BCD of 7 bytes holds 13 digits, two per byte less a half-byte for the sign;
            // with Decimals=3 that leaves 10 before the point. Packed widths are not doubled, so
            // both layouts give 7 bytes: 164 to 170 and 328 to 334.
            get
            {
                return _Target_Qty;
            }
            // The decimal is stored with whatever scale it carries. A value with more than three
            // decimals or more than ten integer digits is not rounded or rejected here.
            set
            {
                _Target_Qty = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Quantity
        /// </summary>
        [XmlElement("QUANTITY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="QUANTITY", RfcType=RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=171, Offset2=335)]
        public decimal Quantity
        {
            // Same 13-digit, three-decimal shape as Target_Qty, right after it: bytes 171 to 177
            // and 335 to 341. Packed fields are not doubled, so second-layout offsets can become
            // odd, as 335 is.
            get
            {
                return _Quantity;
            }
            set
            {
                _Quantity = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Unit
        /// </summary>
        [XmlElement("UNIT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="UNIT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=178, Offset2=342)]
        public string Unit
        {
            // Three characters at bytes 178 to 180. In the second layout 342 = 335 + 7 is already
            // even, so no gap precedes it.
            get
            {
                return _Unit;
            }
            set
            {
                _Unit = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Orderpr_Un
        /// </summary>
        [XmlElement("ORDERPR_UN", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="ORDERPR_UN", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=181, Offset2=348)]
        public string Orderpr_Un
        {
            // Three characters at bytes 181 to 183; second layout 348 to 353 (348 = 342 + 6).
            get
            {
                return _Orderpr_Un;
            }
            set
            {
                _Orderpr_Un = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Conv_Num1
        /// </summary>
        [XmlElement("CONV_NUM1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="CONV_NUM1", RfcType=RFCTYPE.RFCTYPE_BCD, Length=3, Length2=3, Offset=184, Offset2=354)]
        public decimal Conv_Num1
        {
            // Three packed bytes with no Decimals give five digits, a whole number up to 99999 in
            // magnitude. Bytes 184 to 186; second layout 354 to 356.
            get
            {
                return _Conv_Num1;
            }
            set
            {
                _Conv_Num1 = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Conv_Den1
        /// </summary>
        [XmlElement("CONV_DEN1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="CONV_DEN1", RfcType=RFCTYPE.RFCTYPE_BCD, Length=3, Length2=3, Offset=187, Offset2=357)]
        public decimal Conv_Den1
        {
            // Five-digit whole number like Conv_Num1, at bytes 187 to 189 and 357 to 359.
            get
            {
                return _Conv_Den1;
            }
            set
            {
                _Conv_Den1 = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Conv_Num2
        /// </summary>
        [XmlElement("CONV_NUM2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="CONV_NUM2", RfcType=RFCTYPE.RFCTYPE_BCD, Length=3, Length2=3, Offset=190, Offset2=360)]
        public decimal Conv_Num2
        {
            // Five-digit whole number at bytes 190 to 192; second layout 360 to 362.
            get
            {
                return _Conv_Num2;
            }
            set
            {
                _Conv_Num2 = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Conv_Den2
        /// </summary>
        [XmlElement("CONV_DEN2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="CONV_DEN2", RfcType=RFCTYPE.RFCTYPE_BCD, Length=3, Length2=3, Offset=193, Offset2=363)]
        public decimal Conv_Den2
        {
            // Five-digit whole number at bytes 193 to 195; second layout 363 to 365.
            get
            {
                return _Conv_Den2;
            }
            set
            {
                _Conv_Den2 = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Net_Price
        /// </summary>
        [XmlElement("NET_PRICE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="NET_PRICE", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=196, Offset2=366)]
        public decimal Net_Price
        {
            // 12 packed bytes give 23 digits; Decimals=4 leaves 19 before the point. Bytes 196 to
            // 207 (196 = 193 + 3) and 366 to 377.
            get
            {
                return _Net_Price;
            }
            set
            {
                _Net_Price = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Price_Unit
        /// </summary>
        [XmlElement("PRICE_UNIT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="PRICE_UNIT", RfcType=RFCTYPE.RFCTYPE_BCD, Length=3, Length2=3, Offset=208, Offset2=378)]
        public decimal Price_Unit
        {
            // Five-digit whole number in three packed bytes at 208 to 210 (208 = 196 + 12); second
            // layout 378 to 380.
            get
            {
                return _Price_Unit;
            }
            set
            {
                _Price_Unit = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Net_Value
        /// </summary>
        [XmlElement("NET_VALUE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="NET_VALUE", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=211, Offset2=381)]
        public decimal Net_Value
        {
            // Same 23-digit, four-decimal shape as Net_Price, at bytes 211 to 222 and 381 to 392.
            get
            {
                return _Net_Value;
            }
            set
            {
                _Net_Value = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Gros_Value
        /// </summary>
        [XmlElement("GROS_VALUE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="GROS_VALUE", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=223, Offset2=393)]
        public decimal Gros_Value
        {
            // Another 12-byte, four-decimal amount at bytes 223 to 234; second layout 393 to 404.
            get
            {
                return _Gros_Value;
            }
            set
            {
                _Gros_Value = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Quot_Dead
        /// </summary>
        [XmlElement("QUOT_DEAD", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="QUOT_DEAD", RfcType=RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=235, Offset2=406)]
        public string Quot_Dead
        {
            // Eight-character YYYYMMDD date. The first layout continues at 235 = 223 + 12. In the
            // second, Gros_Value ends at 404 and leaves 405 odd, so this field starts at 406 after
            // a one-byte gap; every character-type field in the second layout starts on an even
            // offset.
            get
            {
                return _Quot_Dead;
            }
            set
            {
                _Quot_Dead = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Gr_Pr_Time
        /// </summary>
        [XmlElement("GR_PR_TIME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="GR_PR_TIME", RfcType=RFCTYPE.RFCTYPE_BCD, Length=2, Length2=2, Offset=243, Offset2=422)]
        public decimal Gr_Pr_Time
        {
            // Two packed bytes hold three digits, a whole number up to 999. Bytes 243 to 244 (243
            // = 235 + 8) and 422 to 423 (422 = 406 + 16).
            get
            {
                return _Gr_Pr_Time;
            }
            set
            {
                _Gr_Pr_Time = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Tax_Code
        /// </summary>
        [XmlElement("TAX_CODE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="TAX_CODE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=245, Offset2=424)]
        public string Tax_Code
        {
            // Two characters at bytes 245 to 246; second layout starts at 424, already even after
            // the two-byte packed field.
            get
            {
                return _Tax_Code;
            }
            set
            {
                _Tax_Code = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Sett_Grp1
        /// </summary>
        [XmlElement("SETT_GRP1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SETT_GRP1", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=247, Offset2=428)]
        public string Sett_Grp1
        {
            // Two characters at bytes 247 to 248; second layout 428 to 431.
            get
            {
                return _Sett_Grp1;
            }
            set
            {
                _Sett_Grp1 = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Qual_Insp
        /// </summary>
        [XmlElement("QUAL_INSP", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="QUAL_INSP", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=249, Offset2=432)]
        public string Qual_Insp
        {
            // One character at byte 249; second layout 432 to 433.
            get
            {
                return _Qual_Insp;
            }
            set
            {
                _Qual_Insp = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Info_Upd
        /// </summary>
        [XmlElement("INFO_UPD", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="INFO_UPD", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=250, Offset2=434)]
        public string Info_Upd
        {
            // One character at byte 250; second layout 434 to 435.
            get
            {
                return _Info_Upd;
            }
            set
            {
                _Info_Upd = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Prnt_Price
        /// </summary>
        [XmlElement("PRNT_PRICE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="PRNT_PRICE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=251, Offset2=436)]
        public string Prnt_Price
        {
            // One character at byte 251; second layout 436 to 437.
            get
            {
                return _Prnt_Price;
            }
            set
            {
                _Prnt_Price = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Est_Price
        /// </summary>
        [XmlElement("EST_PRICE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="EST_PRICE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=252, Offset2=438)]
        public string Est_Price
        {
            // One character at byte 252; second layout 438 to 439, ending where the packed
            // Num_Remind begins.
            get
            {
                return _Est_Price;
            }
            set
            {
                _Est_Price = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Num_Remind
        /// </summary>
        [XmlElement("NUM_REMIND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="NUM_REMIND", RfcType=RFCTYPE.RFCTYPE_BCD, Length=2, Length2=2, Offset=253, Offset2=440)]
        public decimal Num_Remind
        {
            // Two packed bytes, three digits with no decimals, so 0 to 999 in magnitude. Bytes 253
            // to 254 and 440 to 441.
            get
            {
                return _Num_Remind;
            }
            set
            {
                _Num_Remind = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Reminder1
        /// </summary>
        [XmlElement("REMINDER1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="REMINDER1", RfcType=RFCTYPE.RFCTYPE_BCD, Length=2, Length2=2, Offset=255, Offset2=442)]
        public decimal Reminder1
        {
            // Three-digit whole number in two packed bytes at 255 to 256; second layout 442 to
            // 443.
            get
            {
                return _Reminder1;
            }
            set
            {
                _Reminder1 = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Reminder2
        /// </summary>
        [XmlElement("REMINDER2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="REMINDER2", RfcType=RFCTYPE.RFCTYPE_BCD, Length=2, Length2=2, Offset=257, Offset2=444)]
        public decimal Reminder2
        {
            // Same shape as Reminder1, two bytes later: 257 to 258 and 444 to 445.
            get
            {
                return _Reminder2;
            }
            set
            {
                _Reminder2 = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Reminder3
        /// </summary>
        [XmlElement("REMINDER3", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="REMINDER3", RfcType=RFCTYPE.RFCTYPE_BCD, Length=2, Length2=2, Offset=259, Offset2=446)]
        public decimal Reminder3
        {
            // Same shape again at 259 to 260 and 446 to 447. The four packed fields from
            // Num_Remind on take eight bytes in both layouts.
            get
            {
                return _Reminder3;
            }
            set
            {
                _Reminder3 = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Overdeltol
        /// </summary>
        [XmlElement("OVERDELTOL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="OVERDELTOL", RfcType=RFCTYPE.RFCTYPE_BCD, Length=2, Length2=2, Decimals=1, Offset=261, Offset2=448)]
        public decimal Overdeltol
        {
            // Two packed bytes with Decimals=1 hold three digits, two before the point and one
            // after, so magnitudes up to 99.9. Bytes 261 to 262 and 448 to 449.
            get
            {
                return _Overdeltol;
            }
            // A value such as 12.34 carries more decimals than the one declared and is stored
            // unchanged here.
            set
            {
                _Overdeltol = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Unlimited
        /// </summary>
        [XmlElement("UNLIMITED", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="UNLIMITED", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=263, Offset2=450)]
        public string Unlimited
        {
            // One character at byte 263. In the second layout it starts at 450, even because the
            // packed fields before it have even widths.
            get
            {
                return _Unlimited;
            }
            set
            {
                _Unlimited = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Under_Tol
        /// </summary>
        [XmlElement("UNDER_TOL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="UNDER_TOL", RfcType=RFCTYPE.RFCTYPE_BCD, Length=2, Length2=2, Decimals=1, Offset=264, Offset2=452)]
        public decimal Under_Tol
        {
            // Same 99.9-range packed shape as Overdeltol, at bytes 264 to 265 and 452 to 453.
            get
            {
                return _Under_Tol;
            }
            set
            {
                _Under_Tol = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Val_Type
        /// </summary>
        [XmlElement("VAL_TYPE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="VAL_TYPE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=266, Offset2=454)]
        public string Val_Type
        {
            // Ten characters at bytes 266 to 275; second layout 454 to 473.
            get
            {
                return _Val_Type;
            }
            set
            {
                _Val_Type = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Val_Cat
        /// </summary>
        [XmlElement("VAL_CAT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="VAL_CAT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=276, Offset2=474)]
        public string Val_Cat
        {
            // One character at byte 276 (276 = 266 + 10); second layout 474 = 454 + 20.
            get
            {
                return _Val_Cat;
            }
            set
            {
                _Val_Cat = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Rej_Ind
        /// </summary>
        [XmlElement("REJ_IND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="REJ_IND", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=277, Offset2=476)]
        public string Rej_Ind
        {
            // One character at byte 277; second layout 476 to 477.
            get
            {
                return _Rej_Ind;
            }
            set
            {
                _Rej_Ind = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Comment
        /// </summary>
        [XmlElement("COMMENT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="COMMENT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=278, Offset2=478)]
        public string Comment
        {
            // Three characters only, at bytes 278 to 280; second layout 478 to 483.
            get
            {
                return _Comment;
            }
            set
            {
                _Comment = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Del_Compl
        /// </summary>
        [XmlElement("DEL_COMPL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="DEL_COMPL", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=281, Offset2=484)]
        public string Del_Compl
        {
            // One character at byte 281 = 278 + 3, the first of twelve one-character fields
            // running through Ackn_Reqd at 292. In the second layout the twelve span 484 to 507.
            get
            {
                return _Del_Compl;
            }
            set
            {
                _Del_Compl = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Final_Inv
        /// </summary>
        [XmlElement("FINAL_INV", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="FINAL_INV", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=282, Offset2=486)]
        public string Final_Inv
        {
            // One character at byte 282; second layout 486.
            get
            {
                return _Final_Inv;
            }
            set
            {
                _Final_Inv = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Item_Cat
        /// </summary>
        [XmlElement("ITEM_CAT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="ITEM_CAT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=283, Offset2=488)]
        public string Item_Cat
        {
            // One character at byte 283; second layout 488. Item_Cat_Ext near the end of the row
            // is a separate one-character field.
            get
            {
                return _Item_Cat;
            }
            set
            {
                _Item_Cat = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Acctasscat
        /// </summary>
        [XmlElement("ACCTASSCAT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="ACCTASSCAT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=284, Offset2=490)]
        public string Acctasscat
        {
            // One character at byte 284; second layout 490.
            get
            {
                return _Acctasscat;
            }
            set
            {
                _Acctasscat = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Consumpt
        /// </summary>
        [XmlElement("CONSUMPT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="CONSUMPT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=285, Offset2=492)]
        public string Consumpt
        {
            // One character at byte 285; second layout 492.
            get
            {
                return _Consumpt;
            }
            set
            {
                _Consumpt = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Distrib
        /// </summary>
        [XmlElement("DISTRIB", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="DISTRIB", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=286, Offset2=494)]
        public string Distrib
        {
            // One character at byte 286; second layout 494.
            get
            {
                return _Distrib;
            }
            set
            {
                _Distrib = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Part_Inv
        /// </summary>
        [XmlElement("PART_INV", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="PART_INV", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=287, Offset2=496)]
        public string Part_Inv
        {
            // One character at byte 287; second layout 496.
            get
            {
                return _Part_Inv;
            }
            set
            {
                _Part_Inv = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Gr_Ind
        /// </summary>
        [XmlElement("GR_IND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="GR_IND", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=288, Offset2=498)]
        public string Gr_Ind
        {
            // One character at byte 288; second layout 498.
            get
            {
                return _Gr_Ind;
            }
            set
            {
                _Gr_Ind = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Gr_Non_Val
        /// </summary>
        [XmlElement("GR_NON_VAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="GR_NON_VAL", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=289, Offset2=500)]
        public string Gr_Non_Val
        {
            // One character at byte 289; second layout 500.
            get
            {
                return _Gr_Non_Val;
            }
            set
            {
                _Gr_Non_Val = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Ir_Ind
        /// </summary>
        [XmlElement("IR_IND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="IR_IND", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=290, Offset2=502)]
        public string Ir_Ind
        {
            // One character at byte 290; second layout 502.
            get
            {
                return _Ir_Ind;
            }
            set
            {
                _Ir_Ind = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Gr_Basediv
        /// </summary>
        [XmlElement("GR_BASEDIV", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="GR_BASEDIV", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=291, Offset2=504)]
        public string Gr_Basediv
        {
            // One character at byte 291; second layout 504.
            get
            {
                return _Gr_Basediv;
            }
            set
            {
                _Gr_Basediv = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Ackn_Reqd
        /// </summary>
        [XmlElement("ACKN_REQD", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="ACKN_REQD", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=292, Offset2=506)]
        public string Ackn_Reqd
        {
            // Last of the twelve one-character fields: byte 292, second layout 506 to 507.
            get
            {
                return _Ackn_Reqd;
            }
            set
            {
                _Ackn_Reqd = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Acknowl_No
        /// </summary>
        [XmlElement("ACKNOWL_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="ACKNOWL_NO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=293, Offset2=508)]
        public string Acknowl_No
        {
            // 20 characters at bytes 293 to 312; second layout 40 bytes, 508 to 547.
            get
            {
                return _Acknowl_No;
            }
            set
            {
                _Acknowl_No = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Agreement
        /// </summary>
        [XmlElement("AGREEMENT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="AGREEMENT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=313, Offset2=548)]
        public string Agreement
        {
            // Ten characters at bytes 313 to 322 (313 = 293 + 20); second layout 548 to 567.
            get
            {
                return _Agreement;
            }
            set
            {
                _Agreement = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Agmt_Item
        /// </summary>
        [XmlElement("AGMT_ITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="AGMT_ITEM", RfcType=RFCTYPE.RFCTYPE_NUM, Length=5, Length2=10, Offset=323, Offset2=568)]
        public string Agmt_Item
        {
            // Five-digit NUM text like Po_Item, at bytes 323 to 327 and 568 to 577.
            get
            {
                return _Agmt_Item;
            }
            set
            {
                _Agmt_Item = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Recon_Date
        /// </summary>
        [XmlElement("RECON_DATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="RECON_DATE", RfcType=RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=328, Offset2=578)]
        public string Recon_Date
        {
            // Eight-character YYYYMMDD date at bytes 328 to 335; second layout 578 to 593.
            get
            {
                return _Recon_Date;
            }
            set
            {
                _Recon_Date = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Agrcumqty
        /// </summary>
        [XmlElement("AGRCUMQTY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="AGRCUMQTY", RfcType=RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=336, Offset2=594)]
        public decimal Agrcumqty
        {
            // 13-digit, three-decimal packed value at bytes 336 to 342; second layout 594 to 600.
            get
            {
                return _Agrcumqty;
            }
            set
            {
                _Agrcumqty = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Firm_Zone
        /// </summary>
        [XmlElement("FIRM_ZONE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="FIRM_ZONE", RfcType=RFCTYPE.RFCTYPE_BCD, Length=2, Length2=2, Offset=343, Offset2=601)]
        public decimal Firm_Zone
        {
            // Three-digit whole number in two packed bytes at 343 to 344. Second layout 601 to
            // 602, an odd start that packed fields may take.
            get
            {
                return _Firm_Zone;
            }
            set
            {
                _Firm_Zone = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Trade_Off
        /// </summary>
        [XmlElement("TRADE_OFF", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="TRADE_OFF", RfcType=RFCTYPE.RFCTYPE_BCD, Length=2, Length2=2, Offset=345, Offset2=603)]
        public decimal Trade_Off
        {
            // Same shape as Firm_Zone at bytes 345 to 346 and 603 to 604, so the second layout
            // reaches 605.
            get
            {
                return _Trade_Off;
            }
            set
            {
                _Trade_Off = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Bom_Expl
        /// </summary>
        [XmlElement("BOM_EXPL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="BOM_EXPL", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=347, Offset2=606)]
        public string Bom_Expl
        {
            // One character at byte 347. The second layout places it at 606 rather than 605: a
            // one-byte gap puts the character field back on an even offset after the two
            // odd-placed packed fields.
            get
            {
                return _Bom_Expl;
            }
            set
            {
                _Bom_Expl = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Exclusion
        /// </summary>
        [XmlElement("EXCLUSION", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="EXCLUSION", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=348, Offset2=608)]
        public string Exclusion
        {
            // One character at byte 348; second layout 608 = 606 + 2.
            get
            {
                return _Exclusion;
            }
            set
            {
                _Exclusion = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Base_Unit
        /// </summary>
        [XmlElement("BASE_UNIT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="BASE_UNIT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=349, Offset2=610)]
        public string Base_Unit
        {
            // Three characters at bytes 349 to 351; second layout 610 to 615.
            get
            {
                return _Base_Unit;
            }
            set
            {
                _Base_Unit = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Shipping
        /// </summary>
        [XmlElement("SHIPPING", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SHIPPING", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=352, Offset2=616)]
        public string Shipping
        {
            // Two characters at bytes 352 to 353; second layout 616 to 619.
            get
            {
                return _Shipping;
            }
            set
            {
                _Shipping = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Outl_Targv
        /// </summary>
        [XmlElement("OUTL_TARGV", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="OUTL_TARGV", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=354, Offset2=620)]
        public decimal Outl_Targv
        {
            // 23-digit, four-decimal packed value at bytes 354 to 365; second layout 620 to 631.
            get
            {
                return _Outl_Targv;
            }
            set
            {
                _Outl_Targv = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Nond_Itax
        /// </summary>
        [XmlElement("NOND_ITAX", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="NOND_ITAX", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=366, Offset2=632)]
        public decimal Nond_Itax
        {
            // Same 12-byte shape as Outl_Targv, at bytes 366 to 377 and 632 to 643.
            get
            {
                return _Nond_Itax;
            }
            set
            {
                _Nond_Itax = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Relord_Qty
        /// </summary>
        [XmlElement("RELORD_QTY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="RELORD_QTY", RfcType=RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=378, Offset2=644)]
        public decimal Relord_Qty
        {
            // 13-digit, three-decimal packed value at bytes 378 to 384. Second layout 644 to 650,
            // leaving the odd 651 as the next free position.
            get
            {
                return _Relord_Qty;
            }
            set
            {
                _Relord_Qty = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Price_Date
        /// </summary>
        [XmlElement("PRICE_DATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="PRICE_DATE", RfcType=RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=385, Offset2=652)]
        public string Price_Date
        {
            // YYYYMMDD date at bytes 385 to 392. In the second layout it starts at 652 rather than
            // 651, the one-byte gap that keeps character-type fields even.
            get
            {
                return _Price_Date;
            }
            set
            {
                _Price_Date = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Doc_Cat
        /// </summary>
        [XmlElement("DOC_CAT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="DOC_CAT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=393, Offset2=668)]
        public string Doc_Cat
        {
            // One character at byte 393; second layout 668 = 652 + 16.
            get
            {
                return _Doc_Cat;
            }
            set
            {
                _Doc_Cat = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Eff_Value
        /// </summary>
        [XmlElement("EFF_VALUE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="EFF_VALUE", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=394, Offset2=670)]
        public decimal Eff_Value
        {
            // Four-decimal packed amount of 23 digits at bytes 394 to 405; second layout 670 to
            // 681.
            get
            {
                return _Eff_Value;
            }
            set
            {
                _Eff_Value = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Commitment
        /// </summary>
        [XmlElement("COMMITMENT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="COMMITMENT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=406, Offset2=682)]
        public string Commitment
        {
            // One character at byte 406; second layout 682 = 670 + 12, even without a gap.
            get
            {
                return _Commitment;
            }
            set
            {
                _Commitment = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Customer
        /// </summary>
        [XmlElement("CUSTOMER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="CUSTOMER", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=407, Offset2=684)]
        public string Customer
        {
            // Ten characters at bytes 407 to 416; second layout 684 to 703.
            get
            {
                return _Customer;
            }
            set
            {
                _Customer = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Address
        /// </summary>
        [XmlElement("ADDRESS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="ADDRESS", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=417, Offset2=704)]
        public string Address
        {
            // Ten characters at bytes 417 to 426; second layout 704 to 723. Address2 further on is
            // a separate field of the same width.
            get
            {
                return _Address;
            }
            set
            {
                _Address = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Cond_Group
        /// </summary>
        [XmlElement("COND_GROUP", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="COND_GROUP", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=427, Offset2=724)]
        public string Cond_Group
        {
            // Four characters at bytes 427 to 430; second layout 724 to 731.
            get
            {
                return _Cond_Group;
            }
            set
            {
                _Cond_Group = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for No_C_Disc
        /// </summary>
        [XmlElement("NO_C_DISC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="NO_C_DISC", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=431, Offset2=732)]
        public string No_C_Disc
        {
            // One character at byte 431; second layout 732 to 733.
            get
            {
                return _No_C_Disc;
            }
            set
            {
                _No_C_Disc = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Update_Grp
        /// </summary>
        [XmlElement("UPDATE_GRP", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="UPDATE_GRP", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=6, Length2=12, Offset=432, Offset2=734)]
        public string Update_Grp
        {
            // Six characters at bytes 432 to 437; second layout 12 bytes, 734 to 745.
            get
            {
                return _Update_Grp;
            }
            set
            {
                _Update_Grp = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Plan_Del
        /// </summary>
        [XmlElement("PLAN_DEL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="PLAN_DEL", RfcType=RFCTYPE.RFCTYPE_BCD, Length=2, Length2=2, Offset=438, Offset2=746)]
        public decimal Plan_Del
        {
            // Three-digit whole number in two packed bytes at 438 to 439; second layout 746 to
            // 747.
            get
            {
                return _Plan_Del;
            }
            set
            {
                _Plan_Del = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Net_Weight
        /// </summary>
        [XmlElement("NET_WEIGHT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="NET_WEIGHT", RfcType=RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=440, Offset2=748)]
        public decimal Net_Weight
        {
            // 13-digit, three-decimal packed value at bytes 440 to 446; second layout 748 to 754.
            get
            {
                return _Net_Weight;
            }
            set
            {
                _Net_Weight = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Weightunit
        /// </summary>
        [XmlElement("WEIGHTUNIT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="WEIGHTUNIT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=447, Offset2=756)]
        public string Weightunit
        {
            // Three characters at bytes 447 to 449. The second layout skips 755 and starts at 756
            // so the character field is even.
            get
            {
                return _Weightunit;
            }
            set
            {
                _Weightunit = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Tax_Jur_Cd
        /// </summary>
        [XmlElement("TAX_JUR_CD", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="TAX_JUR_CD", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=15, Length2=30, Offset=450, Offset2=762)]
        public string Tax_Jur_Cd
        {
            // 15 characters at bytes 450 to 464; second layout 30 bytes, 762 to 791.
            get
            {
                return _Tax_Jur_Cd;
            }
            set
            {
                _Tax_Jur_Cd = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Print_Rel
        /// </summary>
        [XmlElement("PRINT_REL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="PRINT_REL", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=465, Offset2=792)]
        public string Print_Rel
        {
            // One character at byte 465 (465 = 450 + 15); second layout 792 = 762 + 30.
            get
            {
                return _Print_Rel;
            }
            set
            {
                _Print_Rel = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Spec_Stock
        /// </summary>
        [XmlElement("SPEC_STOCK", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SPEC_STOCK", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=466, Offset2=794)]
        public string Spec_Stock
        {
            // One character at byte 466; second layout 794 to 795.
            get
            {
                return _Spec_Stock;
            }
            set
            {
                _Spec_Stock = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Setreserno
        /// </summary>
        [XmlElement("SETRESERNO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SETRESERNO", RfcType=RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=467, Offset2=796)]
        public string Setreserno
        {
            // Ten-digit NUM text kept as a string, at bytes 467 to 476; second layout 796 to 815.
            get
            {
                return _Setreserno;
            }
            set
            {
                _Setreserno = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Settlitmno
        /// </summary>
        [XmlElement("SETTLITMNO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SETTLITMNO", RfcType=RFCTYPE.RFCTYPE_NUM, Length=4, Length2=8, Offset=477, Offset2=816)]
        public string Settlitmno
        {
            // Four-digit NUM text at bytes 477 to 480; second layout 816 to 823.
            get
            {
                return _Settlitmno;
            }
            set
            {
                _Settlitmno = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Not_Chgbl
        /// </summary>
        [XmlElement("NOT_CHGBL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="NOT_CHGBL", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=481, Offset2=824)]
        public string Not_Chgbl
        {
            // One character at byte 481; second layout 824 to 825.
            get
            {
                return _Not_Chgbl;
            }
            set
            {
                _Not_Chgbl = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Ctr_Key_Qm
        /// </summary>
        [XmlElement("CTR_KEY_QM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="CTR_KEY_QM", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=8, Length2=16, Offset=482, Offset2=826)]
        public string Ctr_Key_Qm
        {
            // Eight characters at bytes 482 to 489; second layout 826 to 841.
            get
            {
                return _Ctr_Key_Qm;
            }
            set
            {
                _Ctr_Key_Qm = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Cert_Type
        /// </summary>
        [XmlElement("CERT_TYPE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="CERT_TYPE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=490, Offset2=842)]
        public string Cert_Type
        {
            // Four characters at bytes 490 to 493; second layout 842 to 849.
            get
            {
                return _Cert_Type;
            }
            set
            {
                _Cert_Type = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Ean_Upc
        /// </summary>
        [XmlElement("EAN_UPC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="EAN_UPC", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=18, Length2=36, Offset=494, Offset2=850)]
        public string Ean_Upc
        {
            // 18 characters at bytes 494 to 511; second layout 850 to 885.
            get
            {
                return _Ean_Upc;
            }
            set
            {
                _Ean_Upc = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Conf_Ctrl
        /// </summary>
        [XmlElement("CONF_CTRL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="CONF_CTRL", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=512, Offset2=886)]
        public string Conf_Ctrl
        {
            // Four characters at bytes 512 to 515 (512 = 494 + 18); second layout 886 to 893.
            get
            {
                return _Conf_Ctrl;
            }
            set
            {
                _Conf_Ctrl = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Rev_Lev
        /// </summary>
        [XmlElement("REV_LEV", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="REV_LEV", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=516, Offset2=894)]
        public string Rev_Lev
        {
            // Two characters at bytes 516 to 517; second layout 894 to 897.
            get
            {
                return _Rev_Lev;
            }
            set
            {
                _Rev_Lev = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Fund
        /// </summary>
        [XmlElement("FUND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="FUND", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=518, Offset2=898)]
        public string Fund
        {
            // Ten characters at bytes 518 to 527; second layout 898 to 917.
            get
            {
                return _Fund;
            }
            set
            {
                _Fund = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Funds_Ctr
        /// </summary>
        [XmlElement("FUNDS_CTR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="FUNDS_CTR", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=16, Length2=32, Offset=528, Offset2=918)]
        public string Funds_Ctr
        {
            // 16 characters at bytes 528 to 543; second layout 32 bytes, 918 to 949.
            get
            {
                return _Funds_Ctr;
            }
            set
            {
                _Funds_Ctr = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Cmmt_Item
        /// </summary>
        [XmlElement("CMMT_ITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="CMMT_ITEM", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=14, Length2=28, Offset=544, Offset2=950)]
        public string Cmmt_Item
        {
            // 14 characters at bytes 544 to 557; second layout 950 to 977. Cmmt_Item_Long near the
            // end is a separate 24-character field.
            get
            {
                return _Cmmt_Item;
            }
            set
            {
                _Cmmt_Item = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Ba_Partner
        /// </summary>
        [XmlElement("BA_PARTNER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="BA_PARTNER", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=558, Offset2=978)]
        public string Ba_Partner
        {
            // Four characters at bytes 558 to 561 (558 = 544 + 14); second layout 978 to 985.
            get
            {
                return _Ba_Partner;
            }
            set
            {
                _Ba_Partner = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Ptr_Ass_Ba
        /// </summary>
        [XmlElement("PTR_ASS_BA", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="PTR_ASS_BA", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=562, Offset2=986)]
        public string Ptr_Ass_Ba
        {
            // Four characters at bytes 562 to 565; second layout 986 to 993.
            get
            {
                return _Ptr_Ass_Ba;
            }
            set
            {
                _Ptr_Ass_Ba = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Profit_Ctr
        /// </summary>
        [XmlElement("PROFIT_CTR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="PROFIT_CTR", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=566, Offset2=994)]
        public string Profit_Ctr
        {
            // Ten characters at bytes 566 to 575; second layout 994 to 1013.
            get
            {
                return _Profit_Ctr;
            }
            set
            {
                _Profit_Ctr = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Partner_Pc
        /// </summary>
        [XmlElement("PARTNER_PC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="PARTNER_PC", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=576, Offset2=1014)]
        public string Partner_Pc
        {
            // Ten characters at bytes 576 to 585; second layout 1014 to 1033.
            get
            {
                return _Partner_Pc;
            }
            set
            {
                _Partner_Pc = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Price_Ctr
        /// </summary>
        [XmlElement("PRICE_CTR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="PRICE_CTR", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=586, Offset2=1034)]
        public string Price_Ctr
        {
            // One character at byte 586; second layout 1034 to 1035.
            get
            {
                return _Price_Ctr;
            }
            set
            {
                _Price_Ctr = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Gross_Wght
        /// </summary>
        [XmlElement("GROSS_WGHT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="GROSS_WGHT", RfcType=RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=587, Offset2=1036)]
        public decimal Gross_Wght
        {
            // 13-digit, three-decimal packed value at bytes 587 to 593; second layout 1036 to
            // 1042.
            get
            {
                return _Gross_Wght;
            }
            set
            {
                _Gross_Wght = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Volume
        /// </summary>
        [XmlElement("VOLUME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="VOLUME", RfcType=RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=594, Offset2=1043)]
        public decimal Volume
        {
            // Same packed shape at bytes 594 to 600. Second layout 1043 to 1049, an odd start
            // allowed for packed fields.
            get
            {
                return _Volume;
            }
            set
            {
                _Volume = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Volumeunit
        /// </summary>
        [XmlElement("VOLUMEUNIT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="VOLUMEUNIT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=601, Offset2=1050)]
        public string Volumeunit
        {
            // Three characters at bytes 601 to 603. In the second layout 1043 + 7 = 1050 is
            // already even, so unlike Weightunit no gap precedes it.
            get
            {
                return _Volumeunit;
            }
            set
            {
                _Volumeunit = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Incoterms1
        /// </summary>
        [XmlElement("INCOTERMS1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="INCOTERMS1", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=604, Offset2=1056)]
        public string Incoterms1
        {
            // Three characters at bytes 604 to 606; second layout 1056 to 1061.
            get
            {
                return _Incoterms1;
            }
            set
            {
                _Incoterms1 = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Incoterms2
        /// </summary>
        [XmlElement("INCOTERMS2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="INCOTERMS2", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=28, Length2=56, Offset=607, Offset2=1062)]
        public string Incoterms2
        {
            // 28 characters at bytes 607 to 634; second layout 56 bytes, 1062 to 1117.
            get
            {
                return _Incoterms2;
            }
            set
            {
                _Incoterms2 = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Advance
        /// </summary>
        [XmlElement("ADVANCE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="ADVANCE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=635, Offset2=1118)]
        public string Advance
        {
            // One character at byte 635 (635 = 607 + 28); second layout 1118 = 1062 + 56.
            get
            {
                return _Advance;
            }
            set
            {
                _Advance = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Prior_Vend
        /// </summary>
        [XmlElement("PRIOR_VEND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="PRIOR_VEND", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=636, Offset2=1120)]
        public string Prior_Vend
        {
            // Ten characters at bytes 636 to 645; second layout 1120 to 1139.
            get
            {
                return _Prior_Vend;
            }
            set
            {
                _Prior_Vend = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Sub_Range
        /// </summary>
        [XmlElement("SUB_RANGE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SUB_RANGE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=6, Length2=12, Offset=646, Offset2=1140)]
        public string Sub_Range
        {
            // Six characters at bytes 646 to 651; second layout 1140 to 1151.
            get
            {
                return _Sub_Range;
            }
            set
            {
                _Sub_Range = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Pckg_No
        /// </summary>
        [XmlElement("PCKG_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="PCKG_NO", RfcType=RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=652, Offset2=1152)]
        public string Pckg_No
        {
            // Ten-digit NUM text at bytes 652 to 661; second layout 1152 to 1171.
            get
            {
                return _Pckg_No;
            }
            set
            {
                _Pckg_No = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Statistic
        /// </summary>
        [XmlElement("STATISTIC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="STATISTIC", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=662, Offset2=1172)]
        public string Statistic
        {
            // One character at byte 662; second layout 1172 to 1173.
            get
            {
                return _Statistic;
            }
            set
            {
                _Statistic = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Hl_Item
        /// </summary>
        [XmlElement("HL_ITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="HL_ITEM", RfcType=RFCTYPE.RFCTYPE_NUM, Length=5, Length2=10, Offset=663, Offset2=1174)]
        public string Hl_Item
        {
            // Five-digit NUM text, the same width as Po_Item, at bytes 663 to 667; second layout
            // 1174 to 1183.
            get
            {
                return _Hl_Item;
            }
            set
            {
                _Hl_Item = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Gr_To_Date
        /// </summary>
        [XmlElement("GR_TO_DATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="GR_TO_DATE", RfcType=RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=668, Offset2=1184)]
        public string Gr_To_Date
        {
            // YYYYMMDD date at bytes 668 to 675; second layout 1184 to 1199.
            get
            {
                return _Gr_To_Date;
            }
            set
            {
                _Gr_To_Date = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Suppl_Vend
        /// </summary>
        [XmlElement("SUPPL_VEND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SUPPL_VEND", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=676, Offset2=1200)]
        public string Suppl_Vend
        {
            // Ten characters at bytes 676 to 685; second layout 1200 to 1219.
            get
            {
                return _Suppl_Vend;
            }
            set
            {
                _Suppl_Vend = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Sc_Vendor
        /// </summary>
        [XmlElement("SC_VENDOR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SC_VENDOR", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=686, Offset2=1220)]
        public string Sc_Vendor
        {
            // One character at byte 686; second layout 1220 to 1221.
            get
            {
                return _Sc_Vendor;
            }
            set
            {
                _Sc_Vendor = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Conf_Matl
        /// </summary>
        [XmlElement("CONF_MATL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="CONF_MATL", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=18, Length2=36, Offset=687, Offset2=1222)]
        public string Conf_Matl
        {
            // 18 characters, the width of Material, at bytes 687 to 704; second layout 1222 to
            // 1257. Conf_Matl_External is a separate 40-character field.
            get
            {
                return _Conf_Matl;
            }
            set
            {
                _Conf_Matl = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Mat_Cat
        /// </summary>
        [XmlElement("MAT_CAT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="MAT_CAT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=705, Offset2=1258)]
        public string Mat_Cat
        {
            // Two characters at bytes 705 to 706; second layout 1258 to 1261.
            get
            {
                return _Mat_Cat;
            }
            set
            {
                _Mat_Cat = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Kanban_Ind
        /// </summary>
        [XmlElement("KANBAN_IND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="KANBAN_IND", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=707, Offset2=1262)]
        public string Kanban_Ind
        {
            // One character at byte 707; second layout 1262 to 1263.
            get
            {
                return _Kanban_Ind;
            }
            set
            {
                _Kanban_Ind = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Address2
        /// </summary>
        [XmlElement("ADDRESS2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="ADDRESS2", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=708, Offset2=1264)]
        public string Address2
        {
            // Ten characters at bytes 708 to 717; second layout 1264 to 1283.
            get
            {
                return _Address2;
            }
            set
            {
                _Address2 = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Int_Obj_No
        /// </summary>
        [XmlElement("INT_OBJ_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="INT_OBJ_NO", RfcType=RFCTYPE.RFCTYPE_NUM, Length=18, Length2=36, Offset=718, Offset2=1284)]
        public string Int_Obj_No
        {
            // 18-digit NUM text, the widest NUM field here, at bytes 718 to 735; second layout
            // 1284 to 1319. As a string it keeps all 18 positions with no numeric conversion.
            get
            {
                return _Int_Obj_No;
            }
            set
            {
                _Int_Obj_No = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Ers
        /// </summary>
        [XmlElement("ERS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="ERS", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=736, Offset2=1320)]
        public string Ers
        {
            // One character at byte 736; second layout 1320 to 1321.
            get
            {
                return _Ers;
            }
            set
            {
                _Ers = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Grsettfrom
        /// </summary>
        [XmlElement("GRSETTFROM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="GRSETTFROM", RfcType=RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=737, Offset2=1322)]
        public string Grsettfrom
        {
            // YYYYMMDD date at bytes 737 to 744; second layout 1322 to 1337.
            get
            {
                return _Grsettfrom;
            }
            set
            {
                _Grsettfrom = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Last_Trans
        /// </summary>
        [XmlElement("LAST_TRANS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="LAST_TRANS", RfcType=RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=745, Offset2=1338)]
        public string Last_Trans
        {
            // Another eight-character date at bytes 745 to 752; second layout 1338 to 1353.
            get
            {
                return _Last_Trans;
            }
            set
            {
                _Last_Trans = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Trans_Time
        /// </summary>
        [XmlElement("TRANS_TIME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="TRANS_TIME", RfcType=RFCTYPE.RFCTYPE_TIME, Length=6, Length2=12, Offset=753, Offset2=1354)]
        public string Trans_Time
        {
            // The only TIME field: six characters in the ABAP layout HHMMSS, kept as a string, at
            // bytes 753 to 758; second layout 1354 to 1365.
            get
            {
                return _Trans_Time;
            }
            // Stores the text as given, with no check here that it has six digits or a valid hour,
            // minute and second.
            set
            {
                _Trans_Time = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Ser_No
        /// </summary>
        [XmlElement("SER_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SER_NO", RfcType=RFCTYPE.RFCTYPE_NUM, Length=4, Length2=8, Offset=759, Offset2=1366)]
        public string Ser_No
        {
            // Four-digit NUM text at bytes 759 to 762; second layout 1366 to 1373.
            get
            {
                return _Ser_No;
            }
            set
            {
                _Ser_No = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Promotion
        /// </summary>
        [XmlElement("PROMOTION", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="PROMOTION", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=763, Offset2=1374)]
        public string Promotion
        {
            // Ten characters at bytes 763 to 772; second layout 1374 to 1393.
            get
            {
                return _Promotion;
            }
            set
            {
                _Promotion = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Alloc_Tbl
        /// </summary>
        [XmlElement("ALLOC_TBL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="ALLOC_TBL", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=773, Offset2=1394)]
        public string Alloc_Tbl
        {
            // Ten characters at bytes 773 to 782; second layout 1394 to 1413.
            get
            {
                return _Alloc_Tbl;
            }
            set
            {
                _Alloc_Tbl = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for At_Item
        /// </summary>
        [XmlElement("AT_ITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="AT_ITEM", RfcType=RFCTYPE.RFCTYPE_NUM, Length=5, Length2=10, Offset=783, Offset2=1414)]
        public string At_Item
        {
            // Five-digit NUM text at bytes 783 to 787; second layout 1414 to 1423.
            get
            {
                return _At_Item;
            }
            set
            {
                _At_Item = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Points
        /// </summary>
        [XmlElement("POINTS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="POINTS", RfcType=RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=788, Offset2=1424)]
        public decimal Points
        {
            // 13-digit, three-decimal packed value at bytes 788 to 794. Second layout 1424 to
            // 1430, so the next free position is the odd 1431.
            get
            {
                return _Points;
            }
            set
            {
                _Points = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Points_Un
        /// </summary>
        [XmlElement("POINTS_UN", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="POINTS_UN", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=795, Offset2=1432)]
        public string Points_Un
        {
            // Three characters at bytes 795 to 797. The second layout skips 1431 and starts at
            // 1432, keeping the character field even.
            get
            {
                return _Points_Un;
            }
            set
            {
                _Points_Un = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Season_Ty
        /// </summary>
        [XmlElement("SEASON_TY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SEASON_TY", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=798, Offset2=1438)]
        public string Season_Ty
        {
            // Four characters at bytes 798 to 801; second layout 1438 to 1445.
            get
            {
                return _Season_Ty;
            }
            set
            {
                _Season_Ty = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Season_Yr
        /// </summary>
        [XmlElement("SEASON_YR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SEASON_YR", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=802, Offset2=1446)]
        public string Season_Yr
        {
            // Four characters held as text, not as a number, at bytes 802 to 805; second layout
            // 1446 to 1453.
            get
            {
                return _Season_Yr;
            }
            set
            {
                _Season_Yr = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Sett_Grp_2
        /// </summary>
        [XmlElement("SETT_GRP_2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SETT_GRP_2", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=806, Offset2=1454)]
        public string Sett_Grp_2
        {
            // Two characters at bytes 806 to 807; second layout 1454 to 1457. The name and the XML
            // element SETT_GRP_2 have an underscore before the digit, unlike Sett_Grp1.
            get
            {
                return _Sett_Grp_2;
            }
            set
            {
                _Sett_Grp_2 = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Sett_Grp_3
        /// </summary>
        [XmlElement("SETT_GRP_3", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SETT_GRP_3", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=808, Offset2=1458)]
        public string Sett_Grp_3
        {
            // Two characters at bytes 808 to 809; second layout 1458 to 1461.
            get
            {
                return _Sett_Grp_3;
            }
            set
            {
                _Sett_Grp_3 = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Sett_Item
        /// </summary>
        [XmlElement("SETT_ITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SETT_ITEM", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=810, Offset2=1462)]
        public string Sett_Item
        {
            // One character at byte 810; second layout 1462 to 1463.
            get
            {
                return _Sett_Item;
            }
            set
            {
                _Sett_Item = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Ml_Akt
        /// </summary>
        [XmlElement("ML_AKT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="ML_AKT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=811, Offset2=1464)]
        public string Ml_Akt
        {
            // One character at byte 811; second layout 1464 to 1465.
            get
            {
                return _Ml_Akt;
            }
            set
            {
                _Ml_Akt = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Remshlife
        /// </summary>
        [XmlElement("REMSHLIFE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="REMSHLIFE", RfcType=RFCTYPE.RFCTYPE_BCD, Length=3, Length2=3, Offset=812, Offset2=1466)]
        public decimal Remshlife
        {
            // Five-digit whole number in three packed bytes at 812 to 814. Second layout 1466 to
            // 1468, leaving the odd 1469 next.
            get
            {
                return _Remshlife;
            }
            set
            {
                _Remshlife = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Rfq
        /// </summary>
        [XmlElement("RFQ", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="RFQ", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=815, Offset2=1470)]
        public string Rfq
        {
            // Ten characters at bytes 815 to 824. The second layout skips 1469 and starts at 1470,
            // the even offset.
            get
            {
                return _Rfq;
            }
            set
            {
                _Rfq = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Rfq_Item
        /// </summary>
        [XmlElement("RFQ_ITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="RFQ_ITEM", RfcType=RFCTYPE.RFCTYPE_NUM, Length=5, Length2=10, Offset=825, Offset2=1490)]
        public string Rfq_Item
        {
            // Five-digit NUM text at bytes 825 to 829; second layout 1490 to 1499.
            get
            {
                return _Rfq_Item;
            }
            set
            {
                _Rfq_Item = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Config_Org
        /// </summary>
        [XmlElement("CONFIG_ORG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="CONFIG_ORG", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=830, Offset2=1500)]
        public string Config_Org
        {
            // One character at byte 830; second layout 1500 to 1501.
            get
            {
                return _Config_Org;
            }
            set
            {
                _Config_Org = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Quotausage
        /// </summary>
        [XmlElement("QUOTAUSAGE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="QUOTAUSAGE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=831, Offset2=1502)]
        public string Quotausage
        {
            // One character at byte 831; second layout 1502 to 1503.
            get
            {
                return _Quotausage;
            }
            set
            {
                _Quotausage = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Spstck_Phy
        /// </summary>
        [XmlElement("SPSTCK_PHY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SPSTCK_PHY", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=832, Offset2=1504)]
        public string Spstck_Phy
        {
            // One character at byte 832; second layout 1504 to 1505.
            get
            {
                return _Spstck_Phy;
            }
            set
            {
                _Spstck_Phy = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Preq_No
        /// </summary>
        [XmlElement("PREQ_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="PREQ_NO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=833, Offset2=1506)]
        public string Preq_No
        {
            // Ten characters at bytes 833 to 842, declared CHAR while Preq_Item is NUM; second
            // layout 1506 to 1525.
            get
            {
                return _Preq_No;
            }
            set
            {
                _Preq_No = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Preq_Item
        /// </summary>
        [XmlElement("PREQ_ITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="PREQ_ITEM", RfcType=RFCTYPE.RFCTYPE_NUM, Length=5, Length2=10, Offset=843, Offset2=1526)]
        public string Preq_Item
        {
            // Five-digit NUM text at bytes 843 to 847; second layout 1526 to 1535.
            get
            {
                return _Preq_Item;
            }
            set
            {
                _Preq_Item = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Mat_Type
        /// </summary>
        [XmlElement("MAT_TYPE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="MAT_TYPE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=848, Offset2=1536)]
        public string Mat_Type
        {
            // Four characters at bytes 848 to 851; second layout 1536 to 1543.
            get
            {
                return _Mat_Type;
            }
            set
            {
                _Mat_Type = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Si_Cat
        /// </summary>
        [XmlElement("SI_CAT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SI_CAT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=852, Offset2=1544)]
        public string Si_Cat
        {
            // One character at byte 852; second layout 1544 to 1545.
            get
            {
                return _Si_Cat;
            }
            set
            {
                _Si_Cat = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Sub_Items
        /// </summary>
        [XmlElement("SUB_ITEMS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SUB_ITEMS", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=853, Offset2=1546)]
        public string Sub_Items
        {
            // One character at byte 853; second layout 1546 to 1547.
            get
            {
                return _Sub_Items;
            }
            set
            {
                _Sub_Items = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Subtotal_1
        /// </summary>
        [XmlElement("SUBTOTAL_1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SUBTOTAL_1", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=854, Offset2=1548)]
        public decimal Subtotal_1
        {
            // First of six 12-byte, four-decimal packed values laid back to back, together
            // spanning bytes 854 to 925 and 1548 to 1619. This one takes 854 to 865.
            get
            {
                return _Subtotal_1;
            }
            set
            {
                _Subtotal_1 = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Subtotal_2
        /// </summary>
        [XmlElement("SUBTOTAL_2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SUBTOTAL_2", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=866, Offset2=1560)]
        public decimal Subtotal_2
        {
            // Bytes 866 to 877 (866 = 854 + 12); second layout 1560 to 1571.
            get
            {
                return _Subtotal_2;
            }
            set
            {
                _Subtotal_2 = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Subtotal_3
        /// </summary>
        [XmlElement("SUBTOTAL_3", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SUBTOTAL_3", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=878, Offset2=1572)]
        public decimal Subtotal_3
        {
            // Bytes 878 to 889; second layout 1572 to 1583.
            get
            {
                return _Subtotal_3;
            }
            set
            {
                _Subtotal_3 = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Subtotal_4
        /// </summary>
        [XmlElement("SUBTOTAL_4", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SUBTOTAL_4", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=890, Offset2=1584)]
        public decimal Subtotal_4
        {
            // Bytes 890 to 901; second layout 1584 to 1595.
            get
            {
                return _Subtotal_4;
            }
            set
            {
                _Subtotal_4 = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Subtotal_5
        /// </summary>
        [XmlElement("SUBTOTAL_5", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SUBTOTAL_5", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=902, Offset2=1596)]
        public decimal Subtotal_5
        {
            // Bytes 902 to 913; second layout 1596 to 1607.
            get
            {
                return _Subtotal_5;
            }
            set
            {
                _Subtotal_5 = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Subtotal_6
        /// </summary>
        [XmlElement("SUBTOTAL_6", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SUBTOTAL_6", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=914, Offset2=1608)]
        public decimal Subtotal_6
        {
            // Last of the six: bytes 914 to 925; second layout 1608 to 1619.
            get
            {
                return _Subtotal_6;
            }
            set
            {
                _Subtotal_6 = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Subitm_Key
        /// </summary>
        [XmlElement("SUBITM_KEY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SUBITM_KEY", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=926, Offset2=1620)]
        public string Subitm_Key
        {
            // Three characters at bytes 926 to 928. In the second layout 1620 is even after the 72
            // packed bytes, so no gap.
            get
            {
                return _Subitm_Key;
            }
            set
            {
                _Subitm_Key = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Max_Cmg
        /// </summary>
        [XmlElement("MAX_CMG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="MAX_CMG", RfcType=RFCTYPE.RFCTYPE_BCD, Length=8, Length2=8, Decimals=3, Offset=929, Offset2=1626)]
        public decimal Max_Cmg
        {
            // Eight packed bytes hold 15 digits; with Decimals=3 that leaves 12 before the point.
            // Bytes 929 to 936; second layout 1626 to 1633.
            get
            {
                return _Max_Cmg;
            }
            set
            {
                _Max_Cmg = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Max_Cpgo
        /// </summary>
        [XmlElement("MAX_CPGO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="MAX_CPGO", RfcType=RFCTYPE.RFCTYPE_BCD, Length=8, Length2=8, Decimals=3, Offset=937, Offset2=1634)]
        public decimal Max_Cpgo
        {
            // Same 15-digit, three-decimal shape at bytes 937 to 944; second layout 1634 to 1641.
            get
            {
                return _Max_Cpgo;
            }
            set
            {
                _Max_Cpgo = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Ret_Item
        /// </summary>
        [XmlElement("RET_ITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="RET_ITEM", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=945, Offset2=1642)]
        public string Ret_Item
        {
            // One character at byte 945; second layout 1642 to 1643.
            get
            {
                return _Ret_Item;
            }
            set
            {
                _Ret_Item = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for At_Relev
        /// </summary>
        [XmlElement("AT_RELEV", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="AT_RELEV", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=946, Offset2=1644)]
        public string At_Relev
        {
            // One character at byte 946; second layout 1644 to 1645.
            get
            {
                return _At_Relev;
            }
            set
            {
                _At_Relev = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Ord_Reas
        /// </summary>
        [XmlElement("ORD_REAS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="ORD_REAS", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=947, Offset2=1646)]
        public string Ord_Reas
        {
            // Three characters at bytes 947 to 949; second layout 1646 to 1651.
            get
            {
                return _Ord_Reas;
            }
            set
            {
                _Ord_Reas = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Del_Typ_Rt
        /// </summary>
        [XmlElement("DEL_TYP_RT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="DEL_TYP_RT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=950, Offset2=1652)]
        public string Del_Typ_Rt
        {
            // Four characters at bytes 950 to 953; second layout 1652 to 1659.
            get
            {
                return _Del_Typ_Rt;
            }
            set
            {
                _Del_Typ_Rt = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Prdte_Ctrl
        /// </summary>
        [XmlElement("PRDTE_CTRL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="PRDTE_CTRL", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=8, Length2=16, Offset=954, Offset2=1660)]
        public string Prdte_Ctrl
        {
            // Eight characters at bytes 954 to 961; second layout 1660 to 1675.
            get
            {
                return _Prdte_Ctrl;
            }
            set
            {
                _Prdte_Ctrl = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Manuf_Prof
        /// </summary>
        [XmlElement("MANUF_PROF", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="MANUF_PROF", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=962, Offset2=1676)]
        public string Manuf_Prof
        {
            // Four characters at bytes 962 to 965; second layout 1676 to 1683.
            get
            {
                return _Manuf_Prof;
            }
            set
            {
                _Manuf_Prof = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Manu_Mat
        /// </summary>
        [XmlElement("MANU_MAT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="MANU_MAT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=40, Length2=80, Offset=966, Offset2=1684)]
        public string Manu_Mat
        {
            // 40 characters at bytes 966 to 1005; second layout 80 bytes, 1684 to 1763.
            get
            {
                return _Manu_Mat;
            }
            set
            {
                _Manu_Mat = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Mfr_No
        /// </summary>
        [XmlElement("MFR_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="MFR_NO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=1006, Offset2=1764)]
        public string Mfr_No
        {
            // Ten characters at bytes 1006 to 1015 (1006 = 966 + 40); second layout 1764 to 1783.
            get
            {
                return _Mfr_No;
            }
            set
            {
                _Mfr_No = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Mfr_No_Ext
        /// </summary>
        [XmlElement("MFR_NO_EXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="MFR_NO_EXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=1016, Offset2=1784)]
        public string Mfr_No_Ext
        {
            // Ten characters at bytes 1016 to 1025; second layout 1784 to 1803.
            get
            {
                return _Mfr_No_Ext;
            }
            set
            {
                _Mfr_No_Ext = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Item_Cat_Ext
        /// </summary>
        [XmlElement("ITEM_CAT_EXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="ITEM_CAT_EXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=1026, Offset2=1804)]
        public string Item_Cat_Ext
        {
            // One character at byte 1026; second layout 1804 to 1805.
            get
            {
                return _Item_Cat_Ext;
            }
            set
            {
                _Item_Cat_Ext = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Po_Unit_Iso
        /// </summary>
        [XmlElement("PO_UNIT_ISO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="PO_UNIT_ISO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=1027, Offset2=1806)]
        public string Po_Unit_Iso
        {
            // Three characters at bytes 1027 to 1029; second layout 1806 to 1811. It is the first
            // of six three-character fields through Points_Un_Iso, spaced 3 bytes apart in the
            // first layout and 6 in the second.
            get
            {
                return _Po_Unit_Iso;
            }
            set
            {
                _Po_Unit_Iso = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Orderpr_Un_Iso
        /// </summary>
        [XmlElement("ORDERPR_UN_ISO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="ORDERPR_UN_ISO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=1030, Offset2=1812)]
        public string Orderpr_Un_Iso
        {
            // Three characters at bytes 1030 to 1032; second layout 1812 to 1817.
            get
            {
                return _Orderpr_Un_Iso;
            }
            set
            {
                _Orderpr_Un_Iso = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Base_Uom_Iso
        /// </summary>
        [XmlElement("BASE_UOM_ISO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="BASE_UOM_ISO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=1033, Offset2=1818)]
        public string Base_Uom_Iso
        {
            // Three characters at bytes 1033 to 1035; second layout 1818 to 1823.
            get
            {
                return _Base_Uom_Iso;
            }
            set
            {
                _Base_Uom_Iso = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Weightunit_Iso
        /// </summary>
        [XmlElement("WEIGHTUNIT_ISO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="WEIGHTUNIT_ISO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=1036, Offset2=1824)]
        public string Weightunit_Iso
        {
            // Three characters at bytes 1036 to 1038; second layout 1824 to 1829.
            get
            {
                return _Weightunit_Iso;
            }
            set
            {
                _Weightunit_Iso = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Volumeunit_Iso
        /// </summary>
        [XmlElement("VOLUMEUNIT_ISO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="VOLUMEUNIT_ISO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=1039, Offset2=1830)]
        public string Volumeunit_Iso
        {
            // Three characters at bytes 1039 to 1041; second layout 1830 to 1835.
            get
            {
                return _Volumeunit_Iso;
            }
            set
            {
                _Volumeunit_Iso = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Points_Un_Iso
        /// </summary>
        [XmlElement("POINTS_UN_ISO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="POINTS_UN_ISO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=1042, Offset2=1836)]
        public string Points_Un_Iso
        {
            // Three characters at bytes 1042 to 1044; second layout 1836 to 1841.
            get
            {
                return _Points_Un_Iso;
            }
            set
            {
                _Points_Un_Iso = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Conf_Matl_External
        /// </summary>
        [XmlElement("CONF_MATL_EXTERNAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="CONF_MATL_EXTERNAL", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=40, Length2=80, Offset=1045, Offset2=1842)]
        public string Conf_Matl_External
        {
            // 40 characters at bytes 1045 to 1084; second layout 1842 to 1921. From here the
            // External, Guid and Version fields repeat in three groups of 40, 32 and 10
            // characters, 82 bytes per group in the first layout.
            get
            {
                return _Conf_Matl_External;
            }
            set
            {
                _Conf_Matl_External = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Conf_Matl_Guid
        /// </summary>
        [XmlElement("CONF_MATL_GUID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="CONF_MATL_GUID", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Offset=1085, Offset2=1922)]
        public string Conf_Matl_Guid
        {
            // 32 characters at bytes 1085 to 1116, held as text rather than System.Guid; second
            // layout 64 bytes, 1922 to 1985.
            get
            {
                return _Conf_Matl_Guid;
            }
            set
            {
                _Conf_Matl_Guid = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Conf_Matl_Version
        /// </summary>
        [XmlElement("CONF_MATL_VERSION", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="CONF_MATL_VERSION", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=1117, Offset2=1986)]
        public string Conf_Matl_Version
        {
            // Ten characters at bytes 1117 to 1126; second layout 1986 to 2005.
            get
            {
                return _Conf_Matl_Version;
            }
            set
            {
                _Conf_Matl_Version = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Material_External
        /// </summary>
        [XmlElement("MATERIAL_EXTERNAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="MATERIAL_EXTERNAL", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=40, Length2=80, Offset=1127, Offset2=2006)]
        public string Material_External
        {
            // 40 characters at bytes 1127 to 1166 (1127 = 1045 + 82); second layout 2006 to 2085.
            get
            {
                return _Material_External;
            }
            set
            {
                _Material_External = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Material_Guid
        /// </summary>
        [XmlElement("MATERIAL_GUID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="MATERIAL_GUID", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Offset=1167, Offset2=2086)]
        public string Material_Guid
        {
            // 32 characters at bytes 1167 to 1198; second layout 2086 to 2149.
            get
            {
                return _Material_Guid;
            }
            set
            {
                _Material_Guid = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Material_Version
        /// </summary>
        [XmlElement("MATERIAL_VERSION", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="MATERIAL_VERSION", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=1199, Offset2=2150)]
        public string Material_Version
        {
            // Ten characters at bytes 1199 to 1208; second layout 2150 to 2169.
            get
            {
                return _Material_Version;
            }
            set
            {
                _Material_Version = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Pur_Mat_External
        /// </summary>
        [XmlElement("PUR_MAT_EXTERNAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="PUR_MAT_EXTERNAL", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=40, Length2=80, Offset=1209, Offset2=2170)]
        public string Pur_Mat_External
        {
            // 40 characters at bytes 1209 to 1248 (1209 = 1127 + 82); second layout 2170 to 2249.
            get
            {
                return _Pur_Mat_External;
            }
            set
            {
                _Pur_Mat_External = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Pur_Mat_Guid
        /// </summary>
        [XmlElement("PUR_MAT_GUID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="PUR_MAT_GUID", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Offset=1249, Offset2=2250)]
        public string Pur_Mat_Guid
        {
            // 32 characters at bytes 1249 to 1280; second layout 2250 to 2313.
            get
            {
                return _Pur_Mat_Guid;
            }
            set
            {
                _Pur_Mat_Guid = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Pur_Mat_Version
        /// </summary>
        [XmlElement("PUR_MAT_VERSION", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="PUR_MAT_VERSION", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=1281, Offset2=2314)]
        public string Pur_Mat_Version
        {
            // Ten characters at bytes 1281 to 1290; second layout 2314 to 2333.
            get
            {
                return _Pur_Mat_Version;
            }
            set
            {
                _Pur_Mat_Version = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Grant_Nbr
        /// </summary>
        [XmlElement("GRANT_NBR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="GRANT_NBR", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=1291, Offset2=2334)]
        public string Grant_Nbr
        {
            // 20 characters at bytes 1291 to 1310; second layout 2334 to 2373.
            get
            {
                return _Grant_Nbr;
            }
            set
            {
                _Grant_Nbr = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Cmmt_Item_Long
        /// </summary>
        [XmlElement("CMMT_ITEM_LONG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="CMMT_ITEM_LONG", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=24, Length2=48, Offset=1311, Offset2=2374)]
        public string Cmmt_Item_Long
        {
            // 24 characters at bytes 1311 to 1334; second layout 2374 to 2421.
            get
            {
                return _Cmmt_Item_Long;
            }
            set
            {
                _Cmmt_Item_Long = value;
            }
        }
        
        
        
        /// <summary>
        /// Abap Representation for Func_Area_Long
        /// </summary>
        [XmlElement("FUNC_AREA_LONG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="FUNC_AREA_LONG", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=16, Length2=32, Offset=1335, Offset2=2422)]
        public string Func_Area_Long
        {
            // Last field: 16 characters at bytes 1335 to 1350, so the row ends at 1351, the class
            // attribute's Length. In the second layout it spans 2422 to 2453, ending at 2454, its
            // Length2.
            get
            {
                return _Func_Area_Long;
            }
            set
            {
                _Func_Area_Long = value;
            }
        }
        #endregion
    }
}
