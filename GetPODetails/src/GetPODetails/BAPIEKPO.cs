/*
 * Holds one BAPIEKPO record as a flat object, with one public property per ABAP field, so that a
 * remote function call can fill or read it and the same object can be written out as XML. Each
 * private field backs one property, and its getter and setter pass the value through with no
 * validation, trimming or conversion. The RfcField attribute on each property gives the ABAP name,
 * the type, and a byte length and offset in two layouts. The RfcStructure attribute on the class
 * gives each layout's total, and all of these numbers must agree with one another. Properties can
 * be set or read in any order.
 */
using System;
using System.Xml.Serialization;
using SAP.Connector;

namespace GetPODetails
{
    /// <summary>
    /// Because the class is Serializable, runtime binary serialization saves the private fields by
    /// name. Renaming or retyping a backing field therefore changes that saved form, even when the
    /// public property stays the same. The totals of 1351 and 2454 are where the last field,
    /// FUNC_AREA_LONG, ends: 1335 + 16 and 2422 + 32. Adding, removing or resizing any field means
    /// recomputing every later offset and both totals.
    /// </summary>
    [Serializable]
    [RfcStructure(AbapName = "BAPIEKPO", Length = 1351, Length2 = 2454)]
    public class BAPIEKPO : SAPStructure
    {
        /// <summary>
        /// There are 186 backing fields, one per property below and in the same order as the ABAP
        /// fields. String fields start as null and decimal fields as zero. An instance that is
        /// never filled therefore reports null text and 0 amounts, not blank-padded values.
        /// </summary>
        private string _Po_Number;
        /// <summary>
        /// NUM fields such as this item number are held as strings. No numeric conversion happens
        /// in this class, so comparing two of them compares text: "00010" and "10" are different
        /// values here.
        /// </summary>
        private string _Po_Item;
        private string _Delete_Ind;
        private string _Status;
        /// <summary>
        /// Date fields are strings, not DateTime, so whatever text is assigned is stored as is.
        /// There is no parsing or range check here, and a caller that needs a real date must
        /// convert the text itself.
        /// </summary>
        private string _Changed_On;
        private string _Short_Text;
        private string _Material;
        private string _Pur_Mat;
        private string _Co_Code;
        private string _Plant;
        private string _Store_Loc;
        private string _Trackingno;
        private string _Mat_Grp;
        private string _Info_Rec;
        private string _Vend_Mat;
        /// <summary>
        /// The decimal fields are the BCD fields; everything else is a string. The widest BCD
        /// fields have 12 bytes and hold 23 digits, which fits in the 28 to 29 significant digits
        /// of a C# decimal. Every value such a field can carry is therefore representable here.
        /// </summary>
        private decimal _Target_Qty;
        private decimal _Quantity;
        private string _Unit;
        private string _Orderpr_Un;
        private decimal _Conv_Num1;
        private decimal _Conv_Den1;
        private decimal _Conv_Num2;
        private decimal _Conv_Den2;
        private decimal _Net_Price;
        private decimal _Price_Unit;
        private decimal _Net_Value;
        private decimal _Gros_Value;
        private string _Quot_Dead;
        private decimal _Gr_Pr_Time;
        private string _Tax_Code;
        private string _Sett_Grp1;
        private string _Qual_Insp;
        private string _Info_Upd;
        private string _Prnt_Price;
        private string _Est_Price;
        private decimal _Num_Remind;
        private decimal _Reminder1;
        private decimal _Reminder2;
        private decimal _Reminder3;
        private decimal _Overdeltol;
        private string _Unlimited;
        private decimal _Under_Tol;
        private string _Val_Type;
        private string _Val_Cat;
        private string _Rej_Ind;
        private string _Comment;
        private string _Del_Compl;
        private string _Final_Inv;
        private string _Item_Cat;
        private string _Acctasscat;
        private string _Consumpt;
        private string _Distrib;
        private string _Part_Inv;
        private string _Gr_Ind;
        private string _Gr_Non_Val;
        private string _Ir_Ind;
        private string _Gr_Basediv;
        private string _Ackn_Reqd;
        private string _Acknowl_No;
        private string _Agreement;
        private string _Agmt_Item;
        private string _Recon_Date;
        private decimal _Agrcumqty;
        private decimal _Firm_Zone;
        private decimal _Trade_Off;
        private string _Bom_Expl;
        private string _Exclusion;
        private string _Base_Unit;
        private string _Shipping;
        private decimal _Outl_Targv;
        private decimal _Nond_Itax;
        private decimal _Relord_Qty;
        private string _Price_Date;
        private string _Doc_Cat;
        private decimal _Eff_Value;
        private string _Commitment;
        private string _Customer;
        private string _Address;
        private string _Cond_Group;
        private string _No_C_Disc;
        private string _Update_Grp;
        private decimal _Plan_Del;
        private decimal _Net_Weight;
        private string _Weightunit;
        private string _Tax_Jur_Cd;
        private string _Print_Rel;
        private string _Spec_Stock;
        private string _Setreserno;
        private string _Settlitmno;
        private string _Not_Chgbl;
        private string _Ctr_Key_Qm;
        private string _Cert_Type;
        private string _Ean_Upc;
        private string _Conf_Ctrl;
        private string _Rev_Lev;
        private string _Fund;
        private string _Funds_Ctr;
        private string _Cmmt_Item;
        private string _Ba_Partner;
        private string _Ptr_Ass_Ba;
        private string _Profit_Ctr;
        private string _Partner_Pc;
        private string _Price_Ctr;
        private decimal _Gross_Wght;
        private decimal _Volume;
        private string _Volumeunit;
        private string _Incoterms1;
        private string _Incoterms2;
        private string _Advance;
        private string _Prior_Vend;
        private string _Sub_Range;
        private string _Pckg_No;
        private string _Statistic;
        private string _Hl_Item;
        private string _Gr_To_Date;
        private string _Suppl_Vend;
        private string _Sc_Vendor;
        private string _Conf_Matl;
        private string _Mat_Cat;
        private string _Kanban_Ind;
        private string _Address2;
        private string _Int_Obj_No;
        private string _Ers;
        private string _Grsettfrom;
        private string _Last_Trans;
        /// <summary>
        /// This is the structure's only TIME field. Like the dates, it stays a plain string, six
        /// characters wide in the first layout.
        /// </summary>
        private string _Trans_Time;
        private string _Ser_No;
        private string _Promotion;
        private string _Alloc_Tbl;
        private string _At_Item;
        private decimal _Points;
        private string _Points_Un;
        private string _Season_Ty;
        private string _Season_Yr;
        private string _Sett_Grp_2;
        private string _Sett_Grp_3;
        private string _Sett_Item;
        private string _Ml_Akt;
        private decimal _Remshlife;
        private string _Rfq;
        private string _Rfq_Item;
        private string _Config_Org;
        private string _Quotausage;
        private string _Spstck_Phy;
        private string _Preq_No;
        private string _Preq_Item;
        private string _Mat_Type;
        private string _Si_Cat;
        private string _Sub_Items;
        private decimal _Subtotal_1;
        private decimal _Subtotal_2;
        private decimal _Subtotal_3;
        private decimal _Subtotal_4;
        private decimal _Subtotal_5;
        private decimal _Subtotal_6;
        private string _Subitm_Key;
        private decimal _Max_Cmg;
        private decimal _Max_Cpgo;
        private string _Ret_Item;
        private string _At_Relev;
        private string _Ord_Reas;
        private string _Del_Typ_Rt;
        private string _Prdte_Ctrl;
        private string _Manuf_Prof;
        private string _Manu_Mat;
        private string _Mfr_No;
        private string _Mfr_No_Ext;
        private string _Item_Cat_Ext;
        private string _Po_Unit_Iso;
        private string _Orderpr_Un_Iso;
        private string _Base_Uom_Iso;
        private string _Weightunit_Iso;
        private string _Volumeunit_Iso;
        private string _Points_Un_Iso;
        /// <summary>
        /// The _External, _Guid and _Version fields come in three groups of three. They follow the
        /// ISO unit codes and are laid out after MANU_MAT and the manufacturer numbers.
        /// </summary>
        private string _Conf_Matl_External;
        private string _Conf_Matl_Guid;
        private string _Conf_Matl_Version;
        private string _Material_External;
        private string _Material_Guid;
        private string _Material_Version;
        private string _Pur_Mat_External;
        private string _Pur_Mat_Guid;
        private string _Pur_Mat_Version;
        private string _Grant_Nbr;
        private string _Cmmt_Item_Long;
        private string _Func_Area_Long;

        /// <summary>
        /// This is the first field, at offset 0 in both layouts. A CHAR of length 10 takes 10 bytes
        /// in the first layout and 20 in the second, so the next field starts at 10 and 20. Every
        /// character-like field here (CHAR, NUM, DATE, TIME) doubles this way. BCD fields keep the
        /// same length in both layouts.
        /// </summary>
        [RfcField(AbapName = "PO_NUMBER", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 0, Offset2 = 0)]
        [XmlElement("PO_NUMBER", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Po_Number
        {
            // The getter and setter hand the stored reference straight back and forth. The same
            // pass-through pattern repeats for every property in the class.
            get { return _Po_Number; }
            set { _Po_Number = value; }
        }

        /// <summary>
        /// This is a NUM field, so Length 5 means five digit characters, doubled to 10 bytes in the
        /// second layout just as a CHAR would be. Offsets add up cumulatively: 0 + 10 = 10 here,
        /// and 10 + 5 = 15 for DELETE_IND.
        /// </summary>
        [RfcField(AbapName = "PO_ITEM", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 5, Length2 = 10, Offset = 10, Offset2 = 20)]
        [XmlElement("PO_ITEM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Po_Item
        {
            get { return _Po_Item; }
            set { _Po_Item = value; }
        }

        /// <summary>
        /// This is a one-character field, but the setter takes any string. A value longer than the
        /// declared Length of 1 is not rejected by this class.
        /// </summary>
        [RfcField(AbapName = "DELETE_IND", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 15, Offset2 = 30)]
        [XmlElement("DELETE_IND", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Delete_Ind
        {
            get { return _Delete_Ind; }
            set { _Delete_Ind = value; }
        }

        /// <summary>
        /// XmlElement with the Unqualified form writes a bare element name such as STATUS, with no
        /// namespace prefix. Since both attributes name the ABAP field explicitly, renaming the C#
        /// property does not change the element name. XmlSerializer leaves out a null string
        /// property but always writes a decimal property, as 0 when it was never set.
        /// </summary>
        [RfcField(AbapName = "STATUS", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 16, Offset2 = 32)]
        [XmlElement("STATUS", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        /// <summary>
        /// DATE fields take 8 characters, or 16 bytes in the second layout. The next field
        /// therefore starts at 17 + 8 = 25 and at 34 + 16 = 50.
        /// </summary>
        [RfcField(AbapName = "CHANGED_ON", RfcType = RFCTYPE.RFCTYPE_DATE, Length = 8, Length2 = 16, Offset = 17, Offset2 = 34)]
        [XmlElement("CHANGED_ON", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Changed_On
        {
            get { return _Changed_On; }
            set { _Changed_On = value; }
        }

        /// <summary>
        /// This is one of five 40-character fields, the widest in the structure. It spans offsets
        /// 25 to 64 in the first layout and 50 to 129 in the second.
        /// </summary>
        [RfcField(AbapName = "SHORT_TEXT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Offset = 25, Offset2 = 50)]
        [XmlElement("SHORT_TEXT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Short_Text
        {
            get { return _Short_Text; }
            set { _Short_Text = value; }
        }

        /// <summary>
        /// MATERIAL and PUR_MAT are 18 characters each. Their 40-character counterparts,
        /// MATERIAL_EXTERNAL and PUR_MAT_EXTERNAL, sit near the end of the structure. They are
        /// separate properties, so setting one does not set the other.
        /// </summary>
        [RfcField(AbapName = "MATERIAL", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 18, Length2 = 36, Offset = 65, Offset2 = 130)]
        [XmlElement("MATERIAL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Material
        {
            get { return _Material; }
            set { _Material = value; }
        }

        /// <summary>
        /// This field starts where MATERIAL ends: 65 + 18 = 83, and 130 + 36 = 166.
        /// </summary>
        [RfcField(AbapName = "PUR_MAT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 18, Length2 = 36, Offset = 83, Offset2 = 166)]
        [XmlElement("PUR_MAT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Pur_Mat
        {
            get { return _Pur_Mat; }
            set { _Pur_Mat = value; }
        }

        /// <summary>
        /// CO_CODE, PLANT and STORE_LOC are three four-character fields in a row. Each steps the
        /// offset by 4 in the first layout and 8 in the second: 101, 105, 109 and 202, 210, 218.
        /// </summary>
        [RfcField(AbapName = "CO_CODE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 4, Length2 = 8, Offset = 101, Offset2 = 202)]
        [XmlElement("CO_CODE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Co_Code
        {
            get { return _Co_Code; }
            set { _Co_Code = value; }
        }

        [RfcField(AbapName = "PLANT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 4, Length2 = 8, Offset = 105, Offset2 = 210)]
        [XmlElement("PLANT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Plant
        {
            get { return _Plant; }
            set { _Plant = value; }
        }

        [RfcField(AbapName = "STORE_LOC", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 4, Length2 = 8, Offset = 109, Offset2 = 218)]
        [XmlElement("STORE_LOC", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Store_Loc
        {
            get { return _Store_Loc; }
            set { _Store_Loc = value; }
        }

        /// <summary>
        /// This 10-character field spans 113 to 122 in the first layout and 226 to 245 in the
        /// second.
        /// </summary>
        [RfcField(AbapName = "TRACKINGNO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 113, Offset2 = 226)]
        [XmlElement("TRACKINGNO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Trackingno
        {
            get { return _Trackingno; }
            set { _Trackingno = value; }
        }

        /// <summary>
        /// Length 9 is odd, which matters only in the first layout. In the second it becomes 18
        /// bytes, still even, so INFO_REC starts at 264, an even offset.
        /// </summary>
        [RfcField(AbapName = "MAT_GRP", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 9, Length2 = 18, Offset = 123, Offset2 = 246)]
        [XmlElement("MAT_GRP", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Mat_Grp
        {
            get { return _Mat_Grp; }
            set { _Mat_Grp = value; }
        }

        [RfcField(AbapName = "INFO_REC", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 132, Offset2 = 264)]
        [XmlElement("INFO_REC", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Info_Rec
        {
            get { return _Info_Rec; }
            set { _Info_Rec = value; }
        }

        /// <summary>
        /// This 22-character field brings the first layout to 164 and the second to 328. The first
        /// packed numeric field begins there.
        /// </summary>
        [RfcField(AbapName = "VEND_MAT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 22, Length2 = 44, Offset = 142, Offset2 = 284)]
        [XmlElement("VEND_MAT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Vend_Mat
        {
            get { return _Vend_Mat; }
            set { _Vend_Mat = value; }
        }

        /// <summary>
        /// This is the first BCD field. Packed decimal stores two digits per byte, with half a byte
        /// for the sign, so 7 bytes hold 13 digits. With Decimals 3, that leaves at most 10 digits
        /// before the point, as in 9999999999.999. The length is 7 in both layouts, so the
        /// second-layout offset moves from 328 to 335, an odd value.
        /// </summary>
        [RfcField(AbapName = "TARGET_QTY", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 7, Length2 = 7, Decimals = 3, Offset = 164, Offset2 = 328)]
        [XmlElement("TARGET_QTY", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Target_Qty
        {
            get { return _Target_Qty; }
            set { _Target_Qty = value; }
        }

        /// <summary>
        /// QUANTITY has the same 7-byte, 3-decimal shape as TARGET_QTY. It ends at 335 + 7 = 342 in
        /// the second layout, which is already even, so UNIT follows with no gap.
        /// </summary>
        [RfcField(AbapName = "QUANTITY", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 7, Length2 = 7, Decimals = 3, Offset = 171, Offset2 = 335)]
        [XmlElement("QUANTITY", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Quantity
        {
            get { return _Quantity; }
            set { _Quantity = value; }
        }

        /// <summary>
        /// In the second layout, every character-like field starts at an even offset. Here 342 is
        /// even already. Where a BCD field ends on an odd offset, the next character-like field is
        /// pushed up by one byte, as happens before QUOT_DEAD.
        /// </summary>
        [RfcField(AbapName = "UNIT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6, Offset = 178, Offset2 = 342)]
        [XmlElement("UNIT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Unit
        {
            get { return _Unit; }
            set { _Unit = value; }
        }

        /// <summary>
        /// ORDERPR_UN directly follows UNIT: 178 + 3 = 181 in the first layout and 342 + 6 = 348 in
        /// the second.
        /// </summary>
        [RfcField(AbapName = "ORDERPR_UN", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6, Offset = 181, Offset2 = 348)]
        [XmlElement("ORDERPR_UN", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Orderpr_Un
        {
            get { return _Orderpr_Un; }
            set { _Orderpr_Un = value; }
        }

        /// <summary>
        /// The conversion numerators and denominators are 3-byte BCD with no Decimals. Each is
        /// therefore a whole number of up to 5 digits, at most 99999. BCD fields that follow one
        /// another may start on odd offsets: here 354, 357, 360 and 363.
        /// </summary>
        [RfcField(AbapName = "CONV_NUM1", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 3, Length2 = 3, Offset = 184, Offset2 = 354)]
        [XmlElement("CONV_NUM1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Conv_Num1
        {
            get { return _Conv_Num1; }
            set { _Conv_Num1 = value; }
        }

        /// <summary>
        /// The first-layout offset 187 is 184 + 3, and the second-layout offset 357 is 354 + 3. The
        /// two layouts agree in size for BCD, even though their start points differ.
        /// </summary>
        [RfcField(AbapName = "CONV_DEN1", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 3, Length2 = 3, Offset = 187, Offset2 = 357)]
        [XmlElement("CONV_DEN1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Conv_Den1
        {
            get { return _Conv_Den1; }
            set { _Conv_Den1 = value; }
        }

        [RfcField(AbapName = "CONV_NUM2", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 3, Length2 = 3, Offset = 190, Offset2 = 360)]
        [XmlElement("CONV_NUM2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Conv_Num2
        {
            get { return _Conv_Num2; }
            set { _Conv_Num2 = value; }
        }

        /// <summary>
        /// CONV_DEN2 ends at 196 and 366, where NET_PRICE begins.
        /// </summary>
        [RfcField(AbapName = "CONV_DEN2", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 3, Length2 = 3, Offset = 193, Offset2 = 363)]
        [XmlElement("CONV_DEN2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Conv_Den2
        {
            get { return _Conv_Den2; }
            set { _Conv_Den2 = value; }
        }

        /// <summary>
        /// This is a 12-byte BCD with 4 decimals: 23 digits, 19 of them before the point. It runs
        /// from 196 to 207 in the first layout and from 366 to 377 in the second.
        /// </summary>
        [RfcField(AbapName = "NET_PRICE", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 12, Length2 = 12, Decimals = 4, Offset = 196, Offset2 = 366)]
        [XmlElement("NET_PRICE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Net_Price
        {
            get { return _Net_Price; }
            set { _Net_Price = value; }
        }

        /// <summary>
        /// PRICE_UNIT is another whole number of up to 5 digits (3 bytes, no Decimals). Its
        /// second-layout end, 378 + 3 = 381, leaves NET_VALUE on an odd offset, which BCD fields
        /// allow.
        /// </summary>
        [RfcField(AbapName = "PRICE_UNIT", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 3, Length2 = 3, Offset = 208, Offset2 = 378)]
        [XmlElement("PRICE_UNIT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Price_Unit
        {
            get { return _Price_Unit; }
            set { _Price_Unit = value; }
        }

        /// <summary>
        /// NET_VALUE has the same 23-digit, 4-decimal shape as NET_PRICE, at 211 and 381.
        /// </summary>
        [RfcField(AbapName = "NET_VALUE", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 12, Length2 = 12, Decimals = 4, Offset = 211, Offset2 = 381)]
        [XmlElement("NET_VALUE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Net_Value
        {
            get { return _Net_Value; }
            set { _Net_Value = value; }
        }

        /// <summary>
        /// GROS_VALUE ends at 393 + 12 = 405 in the second layout. The next field is a DATE, so its
        /// offset is raised to 406, leaving a one-byte gap here. The first layout has no such gap:
        /// QUOT_DEAD starts at exactly 223 + 12 = 235.
        /// </summary>
        [RfcField(AbapName = "GROS_VALUE", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 12, Length2 = 12, Decimals = 4, Offset = 223, Offset2 = 393)]
        [XmlElement("GROS_VALUE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Gros_Value
        {
            get { return _Gros_Value; }
            set { _Gros_Value = value; }
        }

        /// <summary>
        /// This is one of six places where the second-layout offset skips a byte. The others come
        /// before BOM_EXPL, PRICE_DATE, WEIGHTUNIT, POINTS_UN and RFQ. Because of them, the second
        /// total of 2454 exceeds the sum of all Length2 values (2448) by 6. The first total, 1351,
        /// is the plain sum of the Length values.
        /// </summary>
        [RfcField(AbapName = "QUOT_DEAD", RfcType = RFCTYPE.RFCTYPE_DATE, Length = 8, Length2 = 16, Offset = 235, Offset2 = 406)]
        [XmlElement("QUOT_DEAD", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Quot_Dead
        {
            get { return _Quot_Dead; }
            set { _Quot_Dead = value; }
        }

        /// <summary>
        /// A 2-byte BCD without decimals holds 3 digits, so the largest value is 999. It starts at
        /// 422, right after the 16-byte date.
        /// </summary>
        [RfcField(AbapName = "GR_PR_TIME", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 2, Length2 = 2, Offset = 243, Offset2 = 422)]
        [XmlElement("GR_PR_TIME", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Gr_Pr_Time
        {
            get { return _Gr_Pr_Time; }
            set { _Gr_Pr_Time = value; }
        }

        /// <summary>
        /// TAX_CODE starts at 422 + 2 = 424, which is even, so no gap is needed after the BCD field
        /// before it.
        /// </summary>
        [RfcField(AbapName = "TAX_CODE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 2, Length2 = 4, Offset = 245, Offset2 = 424)]
        [XmlElement("TAX_CODE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Tax_Code
        {
            get { return _Tax_Code; }
            set { _Tax_Code = value; }
        }

        /// <summary>
        /// SETT_GRP1 is two characters at 247 and 428. It is distinct from SETT_GRP_2 and
        /// SETT_GRP_3 much later, whose names use an extra underscore.
        /// </summary>
        [RfcField(AbapName = "SETT_GRP1", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 2, Length2 = 4, Offset = 247, Offset2 = 428)]
        [XmlElement("SETT_GRP1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Sett_Grp1
        {
            get { return _Sett_Grp1; }
            set { _Sett_Grp1 = value; }
        }

        /// <summary>
        /// Four one-character fields follow, QUAL_INSP to EST_PRICE, at 249 to 252 in the first
        /// layout and 432 to 438 in the second. Their values are plain strings, and this class
        /// gives no meaning to any particular value.
        /// </summary>
        [RfcField(AbapName = "QUAL_INSP", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 249, Offset2 = 432)]
        [XmlElement("QUAL_INSP", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Qual_Insp
        {
            get { return _Qual_Insp; }
            set { _Qual_Insp = value; }
        }

        [RfcField(AbapName = "INFO_UPD", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 250, Offset2 = 434)]
        [XmlElement("INFO_UPD", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Info_Upd
        {
            get { return _Info_Upd; }
            set { _Info_Upd = value; }
        }

        [RfcField(AbapName = "PRNT_PRICE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 251, Offset2 = 436)]
        [XmlElement("PRNT_PRICE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Prnt_Price
        {
            get { return _Prnt_Price; }
            set { _Prnt_Price = value; }
        }

        [RfcField(AbapName = "EST_PRICE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 252, Offset2 = 438)]
        [XmlElement("EST_PRICE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Est_Price
        {
            get { return _Est_Price; }
            set { _Est_Price = value; }
        }

        /// <summary>
        /// NUM_REMIND and the three REMINDER fields are 2-byte whole-number BCD fields of 3 digits
        /// each, so each holds at most 999. They sit at 253, 255, 257 and 259 in the first layout
        /// and at 440 to 446 in the second.
        /// </summary>
        [RfcField(AbapName = "NUM_REMIND", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 2, Length2 = 2, Offset = 253, Offset2 = 440)]
        [XmlElement("NUM_REMIND", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Num_Remind
        {
            get { return _Num_Remind; }
            set { _Num_Remind = value; }
        }

        [RfcField(AbapName = "REMINDER1", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 2, Length2 = 2, Offset = 255, Offset2 = 442)]
        [XmlElement("REMINDER1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Reminder1
        {
            get { return _Reminder1; }
            set { _Reminder1 = value; }
        }

        [RfcField(AbapName = "REMINDER2", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 2, Length2 = 2, Offset = 257, Offset2 = 444)]
        [XmlElement("REMINDER2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Reminder2
        {
            get { return _Reminder2; }
            set { _Reminder2 = value; }
        }

        [RfcField(AbapName = "REMINDER3", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 2, Length2 = 2, Offset = 259, Offset2 = 446)]
        [XmlElement("REMINDER3", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Reminder3
        {
            get { return _Reminder3; }
            set { _Reminder3 = value; }
        }

        /// <summary>
        /// Decimals 1 on a 2-byte BCD leaves 3 digits, one of them after the point, so the largest
        /// value is 99.9. UNDER_TOL below has the same shape.
        /// </summary>
        [RfcField(AbapName = "OVERDELTOL", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 2, Length2 = 2, Decimals = 1, Offset = 261, Offset2 = 448)]
        [XmlElement("OVERDELTOL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Overdeltol
        {
            get { return _Overdeltol; }
            set { _Overdeltol = value; }
        }

        /// <summary>
        /// UNLIMITED sits between the two tolerance fields. Its second-layout offset is 448 + 2 =
        /// 450, an even value, so no gap is needed.
        /// </summary>
        [RfcField(AbapName = "UNLIMITED", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 263, Offset2 = 450)]
        [XmlElement("UNLIMITED", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Unlimited
        {
            get { return _Unlimited; }
            set { _Unlimited = value; }
        }

        /// <summary>
        /// UNDER_TOL ends at 452 + 2 = 454, which is even, so VAL_TYPE starts there directly.
        /// </summary>
        [RfcField(AbapName = "UNDER_TOL", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 2, Length2 = 2, Decimals = 1, Offset = 264, Offset2 = 452)]
        [XmlElement("UNDER_TOL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Under_Tol
        {
            get { return _Under_Tol; }
            set { _Under_Tol = value; }
        }

        /// <summary>
        /// This 10-character field at 266 and 454 pushes the next field to 276 and 474.
        /// </summary>
        [RfcField(AbapName = "VAL_TYPE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 266, Offset2 = 454)]
        [XmlElement("VAL_TYPE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Val_Type
        {
            get { return _Val_Type; }
            set { _Val_Type = value; }
        }

        [RfcField(AbapName = "VAL_CAT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 276, Offset2 = 474)]
        [XmlElement("VAL_CAT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Val_Cat
        {
            get { return _Val_Cat; }
            set { _Val_Cat = value; }
        }

        [RfcField(AbapName = "REJ_IND", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 277, Offset2 = 476)]
        [XmlElement("REJ_IND", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Rej_Ind
        {
            get { return _Rej_Ind; }
            set { _Rej_Ind = value; }
        }

        /// <summary>
        /// Despite its name, this field holds only 3 characters (6 bytes in the second layout), at
        /// offsets 278 and 478.
        /// </summary>
        [RfcField(AbapName = "COMMENT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6, Offset = 278, Offset2 = 478)]
        [XmlElement("COMMENT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }

        /// <summary>
        /// Twelve one-character fields run from DEL_COMPL to ACKN_REQD. They fill offsets 281 to
        /// 292 in the first layout and 484 to 506 in the second, each two bytes apart.
        /// </summary>
        [RfcField(AbapName = "DEL_COMPL", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 281, Offset2 = 484)]
        [XmlElement("DEL_COMPL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Del_Compl
        {
            get { return _Del_Compl; }
            set { _Del_Compl = value; }
        }

        [RfcField(AbapName = "FINAL_INV", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 282, Offset2 = 486)]
        [XmlElement("FINAL_INV", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Final_Inv
        {
            get { return _Final_Inv; }
            set { _Final_Inv = value; }
        }

        [RfcField(AbapName = "ITEM_CAT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 283, Offset2 = 488)]
        [XmlElement("ITEM_CAT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Item_Cat
        {
            get { return _Item_Cat; }
            set { _Item_Cat = value; }
        }

        [RfcField(AbapName = "ACCTASSCAT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 284, Offset2 = 490)]
        [XmlElement("ACCTASSCAT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Acctasscat
        {
            get { return _Acctasscat; }
            set { _Acctasscat = value; }
        }

        [RfcField(AbapName = "CONSUMPT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 285, Offset2 = 492)]
        [XmlElement("CONSUMPT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Consumpt
        {
            get { return _Consumpt; }
            set { _Consumpt = value; }
        }

        [RfcField(AbapName = "DISTRIB", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 286, Offset2 = 494)]
        [XmlElement("DISTRIB", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Distrib
        {
            get { return _Distrib; }
            set { _Distrib = value; }
        }

        [RfcField(AbapName = "PART_INV", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 287, Offset2 = 496)]
        [XmlElement("PART_INV", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Part_Inv
        {
            get { return _Part_Inv; }
            set { _Part_Inv = value; }
        }

        [RfcField(AbapName = "GR_IND", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 288, Offset2 = 498)]
        [XmlElement("GR_IND", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Gr_Ind
        {
            get { return _Gr_Ind; }
            set { _Gr_Ind = value; }
        }

        [RfcField(AbapName = "GR_NON_VAL", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 289, Offset2 = 500)]
        [XmlElement("GR_NON_VAL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Gr_Non_Val
        {
            get { return _Gr_Non_Val; }
            set { _Gr_Non_Val = value; }
        }

        [RfcField(AbapName = "IR_IND", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 290, Offset2 = 502)]
        [XmlElement("IR_IND", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ir_Ind
        {
            get { return _Ir_Ind; }
            set { _Ir_Ind = value; }
        }

        [RfcField(AbapName = "GR_BASEDIV", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 291, Offset2 = 504)]
        [XmlElement("GR_BASEDIV", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Gr_Basediv
        {
            get { return _Gr_Basediv; }
            set { _Gr_Basediv = value; }
        }

        [RfcField(AbapName = "ACKN_REQD", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 292, Offset2 = 506)]
        [XmlElement("ACKN_REQD", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ackn_Reqd
        {
            get { return _Ackn_Reqd; }
            set { _Ackn_Reqd = value; }
        }

        /// <summary>
        /// This field is 20 characters, or 40 bytes in the second layout. The sums 293 + 20 = 313
        /// and 508 + 40 = 548 give AGREEMENT's offsets.
        /// </summary>
        [RfcField(AbapName = "ACKNOWL_NO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 20, Length2 = 40, Offset = 293, Offset2 = 508)]
        [XmlElement("ACKNOWL_NO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Acknowl_No
        {
            get { return _Acknowl_No; }
            set { _Acknowl_No = value; }
        }

        [RfcField(AbapName = "AGREEMENT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 313, Offset2 = 548)]
        [XmlElement("AGREEMENT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Agreement
        {
            get { return _Agreement; }
            set { _Agreement = value; }
        }

        /// <summary>
        /// This is a five-digit NUM like PO_ITEM and is also held as a string.
        /// </summary>
        [RfcField(AbapName = "AGMT_ITEM", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 5, Length2 = 10, Offset = 323, Offset2 = 568)]
        [XmlElement("AGMT_ITEM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Agmt_Item
        {
            get { return _Agmt_Item; }
            set { _Agmt_Item = value; }
        }

        /// <summary>
        /// This date sits at 328 and 578. It ends at 594 in the second layout, where AGRCUMQTY
        /// begins.
        /// </summary>
        [RfcField(AbapName = "RECON_DATE", RfcType = RFCTYPE.RFCTYPE_DATE, Length = 8, Length2 = 16, Offset = 328, Offset2 = 578)]
        [XmlElement("RECON_DATE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Recon_Date
        {
            get { return _Recon_Date; }
            set { _Recon_Date = value; }
        }

        /// <summary>
        /// This is a 7-byte, 3-decimal BCD at 336 and 594. It ends at 601, an odd offset. FIRM_ZONE
        /// and TRADE_OFF after it are also BCD, so they keep the odd offsets 601 and 603.
        /// </summary>
        [RfcField(AbapName = "AGRCUMQTY", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 7, Length2 = 7, Decimals = 3, Offset = 336, Offset2 = 594)]
        [XmlElement("AGRCUMQTY", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Agrcumqty
        {
            get { return _Agrcumqty; }
            set { _Agrcumqty = value; }
        }

        [RfcField(AbapName = "FIRM_ZONE", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 2, Length2 = 2, Offset = 343, Offset2 = 601)]
        [XmlElement("FIRM_ZONE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Firm_Zone
        {
            get { return _Firm_Zone; }
            set { _Firm_Zone = value; }
        }

        /// <summary>
        /// TRADE_OFF ends at 603 + 2 = 605. BOM_EXPL, a CHAR, comes next, so it is placed at 606 in
        /// the second layout.
        /// </summary>
        [RfcField(AbapName = "TRADE_OFF", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 2, Length2 = 2, Offset = 345, Offset2 = 603)]
        [XmlElement("TRADE_OFF", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Trade_Off
        {
            get { return _Trade_Off; }
            set { _Trade_Off = value; }
        }

        /// <summary>
        /// The first-layout offset 347 follows TRADE_OFF directly. The second-layout offset 606
        /// skips one byte past 605.
        /// </summary>
        [RfcField(AbapName = "BOM_EXPL", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 347, Offset2 = 606)]
        [XmlElement("BOM_EXPL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Bom_Expl
        {
            get { return _Bom_Expl; }
            set { _Bom_Expl = value; }
        }

        [RfcField(AbapName = "EXCLUSION", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 348, Offset2 = 608)]
        [XmlElement("EXCLUSION", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Exclusion
        {
            get { return _Exclusion; }
            set { _Exclusion = value; }
        }

        /// <summary>
        /// BASE_UNIT is three characters at 349 and 610. It is a separate property from
        /// BASE_UOM_ISO near the end.
        /// </summary>
        [RfcField(AbapName = "BASE_UNIT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6, Offset = 349, Offset2 = 610)]
        [XmlElement("BASE_UNIT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Base_Unit
        {
            get { return _Base_Unit; }
            set { _Base_Unit = value; }
        }

        [RfcField(AbapName = "SHIPPING", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 2, Length2 = 4, Offset = 352, Offset2 = 616)]
        [XmlElement("SHIPPING", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Shipping
        {
            get { return _Shipping; }
            set { _Shipping = value; }
        }

        /// <summary>
        /// OUTL_TARGV and NOND_ITAX are two 12-byte, 4-decimal amounts in a row, at 354/620 and
        /// 366/632. Each holds up to 19 digits before the point.
        /// </summary>
        [RfcField(AbapName = "OUTL_TARGV", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 12, Length2 = 12, Decimals = 4, Offset = 354, Offset2 = 620)]
        [XmlElement("OUTL_TARGV", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Outl_Targv
        {
            get { return _Outl_Targv; }
            set { _Outl_Targv = value; }
        }

        [RfcField(AbapName = "NOND_ITAX", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 12, Length2 = 12, Decimals = 4, Offset = 366, Offset2 = 632)]
        [XmlElement("NOND_ITAX", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Nond_Itax
        {
            get { return _Nond_Itax; }
            set { _Nond_Itax = value; }
        }

        /// <summary>
        /// RELORD_QTY ends at 644 + 7 = 651, so the date that follows is raised to 652.
        /// </summary>
        [RfcField(AbapName = "RELORD_QTY", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 7, Length2 = 7, Decimals = 3, Offset = 378, Offset2 = 644)]
        [XmlElement("RELORD_QTY", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Relord_Qty
        {
            get { return _Relord_Qty; }
            set { _Relord_Qty = value; }
        }

        /// <summary>
        /// The first-layout offset 385 continues directly from RELORD_QTY. The second-layout offset
        /// 652 skips one byte.
        /// </summary>
        [RfcField(AbapName = "PRICE_DATE", RfcType = RFCTYPE.RFCTYPE_DATE, Length = 8, Length2 = 16, Offset = 385, Offset2 = 652)]
        [XmlElement("PRICE_DATE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Price_Date
        {
            get { return _Price_Date; }
            set { _Price_Date = value; }
        }

        [RfcField(AbapName = "DOC_CAT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 393, Offset2 = 668)]
        [XmlElement("DOC_CAT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Doc_Cat
        {
            get { return _Doc_Cat; }
            set { _Doc_Cat = value; }
        }

        /// <summary>
        /// EFF_VALUE starts at 670, an even offset, after the one-character DOC_CAT. It ends at
        /// 682, even again, so COMMITMENT needs no gap.
        /// </summary>
        [RfcField(AbapName = "EFF_VALUE", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 12, Length2 = 12, Decimals = 4, Offset = 394, Offset2 = 670)]
        [XmlElement("EFF_VALUE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Eff_Value
        {
            get { return _Eff_Value; }
            set { _Eff_Value = value; }
        }

        [RfcField(AbapName = "COMMITMENT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 406, Offset2 = 682)]
        [XmlElement("COMMITMENT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Commitment
        {
            get { return _Commitment; }
            set { _Commitment = value; }
        }

        /// <summary>
        /// CUSTOMER is a 10-character field at 407 and 684. It is followed directly by ADDRESS at
        /// 417 and 704.
        /// </summary>
        [RfcField(AbapName = "CUSTOMER", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 407, Offset2 = 684)]
        [XmlElement("CUSTOMER", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Customer
        {
            get { return _Customer; }
            set { _Customer = value; }
        }

        /// <summary>
        /// ADDRESS here and ADDRESS2 at 708/1264 are separate properties. Nothing in this class
        /// links them.
        /// </summary>
        [RfcField(AbapName = "ADDRESS", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 417, Offset2 = 704)]
        [XmlElement("ADDRESS", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }

        [RfcField(AbapName = "COND_GROUP", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 4, Length2 = 8, Offset = 427, Offset2 = 724)]
        [XmlElement("COND_GROUP", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Cond_Group
        {
            get { return _Cond_Group; }
            set { _Cond_Group = value; }
        }

        [RfcField(AbapName = "NO_C_DISC", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 431, Offset2 = 732)]
        [XmlElement("NO_C_DISC", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string No_C_Disc
        {
            get { return _No_C_Disc; }
            set { _No_C_Disc = value; }
        }

        /// <summary>
        /// This six-character field takes 12 bytes in the second layout, running from 432/734 up to
        /// 438/746.
        /// </summary>
        [RfcField(AbapName = "UPDATE_GRP", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 6, Length2 = 12, Offset = 432, Offset2 = 734)]
        [XmlElement("UPDATE_GRP", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Update_Grp
        {
            get { return _Update_Grp; }
            set { _Update_Grp = value; }
        }

        /// <summary>
        /// PLAN_DEL is a 2-byte whole-number BCD holding up to 999. It starts at 746, right after
        /// UPDATE_GRP.
        /// </summary>
        [RfcField(AbapName = "PLAN_DEL", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 2, Length2 = 2, Offset = 438, Offset2 = 746)]
        [XmlElement("PLAN_DEL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Plan_Del
        {
            get { return _Plan_Del; }
            set { _Plan_Del = value; }
        }

        /// <summary>
        /// NET_WEIGHT ends at 748 + 7 = 755, an odd offset, so WEIGHTUNIT is placed at 756 in the
        /// second layout.
        /// </summary>
        [RfcField(AbapName = "NET_WEIGHT", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 7, Length2 = 7, Decimals = 3, Offset = 440, Offset2 = 748)]
        [XmlElement("NET_WEIGHT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Net_Weight
        {
            get { return _Net_Weight; }
            set { _Net_Weight = value; }
        }

        /// <summary>
        /// The unit text is stored apart from NET_WEIGHT and GROSS_WGHT, and nothing here ties a
        /// number to its unit. The first-layout offset 447 follows directly, while the second
        /// layout skips a byte.
        /// </summary>
        [RfcField(AbapName = "WEIGHTUNIT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6, Offset = 447, Offset2 = 756)]
        [XmlElement("WEIGHTUNIT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Weightunit
        {
            get { return _Weightunit; }
            set { _Weightunit = value; }
        }

        /// <summary>
        /// The length of 15 is odd but still doubles to an even 30 in the second layout. The
        /// offsets therefore advance from 450/762 to 465/792.
        /// </summary>
        [RfcField(AbapName = "TAX_JUR_CD", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 15, Length2 = 30, Offset = 450, Offset2 = 762)]
        [XmlElement("TAX_JUR_CD", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Tax_Jur_Cd
        {
            get { return _Tax_Jur_Cd; }
            set { _Tax_Jur_Cd = value; }
        }

        [RfcField(AbapName = "PRINT_REL", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 465, Offset2 = 792)]
        [XmlElement("PRINT_REL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Print_Rel
        {
            get { return _Print_Rel; }
            set { _Print_Rel = value; }
        }

        [RfcField(AbapName = "SPEC_STOCK", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 466, Offset2 = 794)]
        [XmlElement("SPEC_STOCK", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Spec_Stock
        {
            get { return _Spec_Stock; }
            set { _Spec_Stock = value; }
        }

        /// <summary>
        /// SETRESERNO is a 10-digit NUM, and SETTLITMNO is a 4-digit one. Both are strings, at
        /// 467/796 and 477/816.
        /// </summary>
        [RfcField(AbapName = "SETRESERNO", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 10, Length2 = 20, Offset = 467, Offset2 = 796)]
        [XmlElement("SETRESERNO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Setreserno
        {
            get { return _Setreserno; }
            set { _Setreserno = value; }
        }

        [RfcField(AbapName = "SETTLITMNO", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 4, Length2 = 8, Offset = 477, Offset2 = 816)]
        [XmlElement("SETTLITMNO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Settlitmno
        {
            get { return _Settlitmno; }
            set { _Settlitmno = value; }
        }

        [RfcField(AbapName = "NOT_CHGBL", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 481, Offset2 = 824)]
        [XmlElement("NOT_CHGBL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Not_Chgbl
        {
            get { return _Not_Chgbl; }
            set { _Not_Chgbl = value; }
        }

        /// <summary>
        /// This eight-character field sits at 482 and 826, after the one-character NOT_CHGBL.
        /// </summary>
        [RfcField(AbapName = "CTR_KEY_QM", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 8, Length2 = 16, Offset = 482, Offset2 = 826)]
        [XmlElement("CTR_KEY_QM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ctr_Key_Qm
        {
            get { return _Ctr_Key_Qm; }
            set { _Ctr_Key_Qm = value; }
        }

        [RfcField(AbapName = "CERT_TYPE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 4, Length2 = 8, Offset = 490, Offset2 = 842)]
        [XmlElement("CERT_TYPE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Cert_Type
        {
            get { return _Cert_Type; }
            set { _Cert_Type = value; }
        }

        /// <summary>
        /// This 18-character field is text rather than a number, so the setter accepts any
        /// characters. It runs from 494 to 511 in the first layout and from 850 to 885 in the
        /// second.
        /// </summary>
        [RfcField(AbapName = "EAN_UPC", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 18, Length2 = 36, Offset = 494, Offset2 = 850)]
        [XmlElement("EAN_UPC", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ean_Upc
        {
            get { return _Ean_Upc; }
            set { _Ean_Upc = value; }
        }

        [RfcField(AbapName = "CONF_CTRL", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 4, Length2 = 8, Offset = 512, Offset2 = 886)]
        [XmlElement("CONF_CTRL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Conf_Ctrl
        {
            get { return _Conf_Ctrl; }
            set { _Conf_Ctrl = value; }
        }

        [RfcField(AbapName = "REV_LEV", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 2, Length2 = 4, Offset = 516, Offset2 = 894)]
        [XmlElement("REV_LEV", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Rev_Lev
        {
            get { return _Rev_Lev; }
            set { _Rev_Lev = value; }
        }

        /// <summary>
        /// FUND, FUNDS_CTR and CMMT_ITEM are 10, 16 and 14 characters wide. Together they take
        /// offsets 518 to 557 and 898 to 977.
        /// </summary>
        [RfcField(AbapName = "FUND", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 518, Offset2 = 898)]
        [XmlElement("FUND", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Fund
        {
            get { return _Fund; }
            set { _Fund = value; }
        }

        [RfcField(AbapName = "FUNDS_CTR", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 16, Length2 = 32, Offset = 528, Offset2 = 918)]
        [XmlElement("FUNDS_CTR", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Funds_Ctr
        {
            get { return _Funds_Ctr; }
            set { _Funds_Ctr = value; }
        }

        /// <summary>
        /// CMMT_ITEM (14 characters) and CMMT_ITEM_LONG (24 characters, near the end) are separate
        /// fields. This class keeps both and never copies one into the other.
        /// </summary>
        [RfcField(AbapName = "CMMT_ITEM", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 14, Length2 = 28, Offset = 544, Offset2 = 950)]
        [XmlElement("CMMT_ITEM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Cmmt_Item
        {
            get { return _Cmmt_Item; }
            set { _Cmmt_Item = value; }
        }

        [RfcField(AbapName = "BA_PARTNER", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 4, Length2 = 8, Offset = 558, Offset2 = 978)]
        [XmlElement("BA_PARTNER", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ba_Partner
        {
            get { return _Ba_Partner; }
            set { _Ba_Partner = value; }
        }

        [RfcField(AbapName = "PTR_ASS_BA", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 4, Length2 = 8, Offset = 562, Offset2 = 986)]
        [XmlElement("PTR_ASS_BA", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ptr_Ass_Ba
        {
            get { return _Ptr_Ass_Ba; }
            set { _Ptr_Ass_Ba = value; }
        }

        /// <summary>
        /// PROFIT_CTR and PARTNER_PC are 10 characters each. They take offsets 566 to 585 in the
        /// first layout and 994 to 1033 in the second.
        /// </summary>
        [RfcField(AbapName = "PROFIT_CTR", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 566, Offset2 = 994)]
        [XmlElement("PROFIT_CTR", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Profit_Ctr
        {
            get { return _Profit_Ctr; }
            set { _Profit_Ctr = value; }
        }

        [RfcField(AbapName = "PARTNER_PC", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 576, Offset2 = 1014)]
        [XmlElement("PARTNER_PC", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Partner_Pc
        {
            get { return _Partner_Pc; }
            set { _Partner_Pc = value; }
        }

        [RfcField(AbapName = "PRICE_CTR", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 586, Offset2 = 1034)]
        [XmlElement("PRICE_CTR", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Price_Ctr
        {
            get { return _Price_Ctr; }
            set { _Price_Ctr = value; }
        }

        /// <summary>
        /// GROSS_WGHT starts at 1036 and ends at 1043 in the second layout. VOLUME, also BCD, keeps
        /// that odd start of 1043.
        /// </summary>
        [RfcField(AbapName = "GROSS_WGHT", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 7, Length2 = 7, Decimals = 3, Offset = 587, Offset2 = 1036)]
        [XmlElement("GROSS_WGHT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Gross_Wght
        {
            get { return _Gross_Wght; }
            set { _Gross_Wght = value; }
        }

        /// <summary>
        /// VOLUME ends at 1043 + 7 = 1050, which is even. So VOLUMEUNIT is not shifted, unlike
        /// WEIGHTUNIT earlier.
        /// </summary>
        [RfcField(AbapName = "VOLUME", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 7, Length2 = 7, Decimals = 3, Offset = 594, Offset2 = 1043)]
        [XmlElement("VOLUME", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Volume
        {
            get { return _Volume; }
            set { _Volume = value; }
        }

        [RfcField(AbapName = "VOLUMEUNIT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6, Offset = 601, Offset2 = 1050)]
        [XmlElement("VOLUMEUNIT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Volumeunit
        {
            get { return _Volumeunit; }
            set { _Volumeunit = value; }
        }

        /// <summary>
        /// INCOTERMS1 is 3 characters and INCOTERMS2 is 28. Both are plain strings, and nothing
        /// here checks one against the other.
        /// </summary>
        [RfcField(AbapName = "INCOTERMS1", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6, Offset = 604, Offset2 = 1056)]
        [XmlElement("INCOTERMS1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Incoterms1
        {
            get { return _Incoterms1; }
            set { _Incoterms1 = value; }
        }

        /// <summary>
        /// This 28-character field takes 56 bytes in the second layout and ends at 635/1118.
        /// </summary>
        [RfcField(AbapName = "INCOTERMS2", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 28, Length2 = 56, Offset = 607, Offset2 = 1062)]
        [XmlElement("INCOTERMS2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Incoterms2
        {
            get { return _Incoterms2; }
            set { _Incoterms2 = value; }
        }

        [RfcField(AbapName = "ADVANCE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 635, Offset2 = 1118)]
        [XmlElement("ADVANCE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Advance
        {
            get { return _Advance; }
            set { _Advance = value; }
        }

        [RfcField(AbapName = "PRIOR_VEND", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 636, Offset2 = 1120)]
        [XmlElement("PRIOR_VEND", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Prior_Vend
        {
            get { return _Prior_Vend; }
            set { _Prior_Vend = value; }
        }

        [RfcField(AbapName = "SUB_RANGE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 6, Length2 = 12, Offset = 646, Offset2 = 1140)]
        [XmlElement("SUB_RANGE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Sub_Range
        {
            get { return _Sub_Range; }
            set { _Sub_Range = value; }
        }

        /// <summary>
        /// This 10-digit NUM is kept as a string at 652 and 1152.
        /// </summary>
        [RfcField(AbapName = "PCKG_NO", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 10, Length2 = 20, Offset = 652, Offset2 = 1152)]
        [XmlElement("PCKG_NO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Pckg_No
        {
            get { return _Pckg_No; }
            set { _Pckg_No = value; }
        }

        [RfcField(AbapName = "STATISTIC", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 662, Offset2 = 1172)]
        [XmlElement("STATISTIC", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Statistic
        {
            get { return _Statistic; }
            set { _Statistic = value; }
        }

        /// <summary>
        /// This five-digit NUM is a string at 663 and 1174.
        /// </summary>
        [RfcField(AbapName = "HL_ITEM", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 5, Length2 = 10, Offset = 663, Offset2 = 1174)]
        [XmlElement("HL_ITEM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Hl_Item
        {
            get { return _Hl_Item; }
            set { _Hl_Item = value; }
        }

        /// <summary>
        /// This date sits at 668 and 1184. It is one of seven DATE fields in this structure, all
        /// held as strings.
        /// </summary>
        [RfcField(AbapName = "GR_TO_DATE", RfcType = RFCTYPE.RFCTYPE_DATE, Length = 8, Length2 = 16, Offset = 668, Offset2 = 1184)]
        [XmlElement("GR_TO_DATE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Gr_To_Date
        {
            get { return _Gr_To_Date; }
            set { _Gr_To_Date = value; }
        }

        [RfcField(AbapName = "SUPPL_VEND", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 676, Offset2 = 1200)]
        [XmlElement("SUPPL_VEND", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Suppl_Vend
        {
            get { return _Suppl_Vend; }
            set { _Suppl_Vend = value; }
        }

        [RfcField(AbapName = "SC_VENDOR", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 686, Offset2 = 1220)]
        [XmlElement("SC_VENDOR", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Sc_Vendor
        {
            get { return _Sc_Vendor; }
            set { _Sc_Vendor = value; }
        }

        /// <summary>
        /// CONF_MATL is 18 characters at 687 and 1222. Its 40-character counterpart,
        /// CONF_MATL_EXTERNAL, is a separate property further on.
        /// </summary>
        [RfcField(AbapName = "CONF_MATL", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 18, Length2 = 36, Offset = 687, Offset2 = 1222)]
        [XmlElement("CONF_MATL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Conf_Matl
        {
            get { return _Conf_Matl; }
            set { _Conf_Matl = value; }
        }

        [RfcField(AbapName = "MAT_CAT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 2, Length2 = 4, Offset = 705, Offset2 = 1258)]
        [XmlElement("MAT_CAT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Mat_Cat
        {
            get { return _Mat_Cat; }
            set { _Mat_Cat = value; }
        }

        [RfcField(AbapName = "KANBAN_IND", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 707, Offset2 = 1262)]
        [XmlElement("KANBAN_IND", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Kanban_Ind
        {
            get { return _Kanban_Ind; }
            set { _Kanban_Ind = value; }
        }

        [RfcField(AbapName = "ADDRESS2", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 708, Offset2 = 1264)]
        [XmlElement("ADDRESS2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Address2
        {
            get { return _Address2; }
            set { _Address2 = value; }
        }

        /// <summary>
        /// This is an 18-digit NUM, the longest numeric-text field. It stays text and is never
        /// converted to a number here.
        /// </summary>
        [RfcField(AbapName = "INT_OBJ_NO", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 18, Length2 = 36, Offset = 718, Offset2 = 1284)]
        [XmlElement("INT_OBJ_NO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Int_Obj_No
        {
            get { return _Int_Obj_No; }
            set { _Int_Obj_No = value; }
        }

        [RfcField(AbapName = "ERS", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 736, Offset2 = 1320)]
        [XmlElement("ERS", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ers
        {
            get { return _Ers; }
            set { _Ers = value; }
        }

        /// <summary>
        /// GRSETTFROM and LAST_TRANS are consecutive dates at 737/1322 and 745/1338.
        /// </summary>
        [RfcField(AbapName = "GRSETTFROM", RfcType = RFCTYPE.RFCTYPE_DATE, Length = 8, Length2 = 16, Offset = 737, Offset2 = 1322)]
        [XmlElement("GRSETTFROM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Grsettfrom
        {
            get { return _Grsettfrom; }
            set { _Grsettfrom = value; }
        }

        [RfcField(AbapName = "LAST_TRANS", RfcType = RFCTYPE.RFCTYPE_DATE, Length = 8, Length2 = 16, Offset = 745, Offset2 = 1338)]
        [XmlElement("LAST_TRANS", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Last_Trans
        {
            get { return _Last_Trans; }
            set { _Last_Trans = value; }
        }

        /// <summary>
        /// This TIME field is 6 characters, or 12 bytes, at 753/1354. It sits next to LAST_TRANS,
        /// but this class never combines the two.
        /// </summary>
        [RfcField(AbapName = "TRANS_TIME", RfcType = RFCTYPE.RFCTYPE_TIME, Length = 6, Length2 = 12, Offset = 753, Offset2 = 1354)]
        [XmlElement("TRANS_TIME", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Trans_Time
        {
            get { return _Trans_Time; }
            set { _Trans_Time = value; }
        }

        /// <summary>
        /// This four-digit NUM is a string at 759 and 1366.
        /// </summary>
        [RfcField(AbapName = "SER_NO", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 4, Length2 = 8, Offset = 759, Offset2 = 1366)]
        [XmlElement("SER_NO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ser_No
        {
            get { return _Ser_No; }
            set { _Ser_No = value; }
        }

        [RfcField(AbapName = "PROMOTION", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 763, Offset2 = 1374)]
        [XmlElement("PROMOTION", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Promotion
        {
            get { return _Promotion; }
            set { _Promotion = value; }
        }

        [RfcField(AbapName = "ALLOC_TBL", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 773, Offset2 = 1394)]
        [XmlElement("ALLOC_TBL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Alloc_Tbl
        {
            get { return _Alloc_Tbl; }
            set { _Alloc_Tbl = value; }
        }

        /// <summary>
        /// This five-digit NUM is a string. It ends at 788 and 1424, where POINTS begins.
        /// </summary>
        [RfcField(AbapName = "AT_ITEM", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 5, Length2 = 10, Offset = 783, Offset2 = 1414)]
        [XmlElement("AT_ITEM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string At_Item
        {
            get { return _At_Item; }
            set { _At_Item = value; }
        }

        /// <summary>
        /// POINTS is a 7-byte, 3-decimal BCD at 788 and 1424. It ends on 1431, an odd offset, so
        /// POINTS_UN is placed at 1432.
        /// </summary>
        [RfcField(AbapName = "POINTS", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 7, Length2 = 7, Decimals = 3, Offset = 788, Offset2 = 1424)]
        [XmlElement("POINTS", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Points
        {
            get { return _Points; }
            set { _Points = value; }
        }

        /// <summary>
        /// This is a three-character unit placed after the fifth one-byte gap in the second layout.
        /// Its first-layout offset, 795, follows POINTS directly.
        /// </summary>
        [RfcField(AbapName = "POINTS_UN", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6, Offset = 795, Offset2 = 1432)]
        [XmlElement("POINTS_UN", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Points_Un
        {
            get { return _Points_Un; }
            set { _Points_Un = value; }
        }

        [RfcField(AbapName = "SEASON_TY", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 4, Length2 = 8, Offset = 798, Offset2 = 1438)]
        [XmlElement("SEASON_TY", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Season_Ty
        {
            get { return _Season_Ty; }
            set { _Season_Ty = value; }
        }

        /// <summary>
        /// SEASON_TY and SEASON_YR are four characters each, held as text. They occupy 798 to 805
        /// and 1438 to 1453.
        /// </summary>
        [RfcField(AbapName = "SEASON_YR", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 4, Length2 = 8, Offset = 802, Offset2 = 1446)]
        [XmlElement("SEASON_YR", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Season_Yr
        {
            get { return _Season_Yr; }
            set { _Season_Yr = value; }
        }

        /// <summary>
        /// SETT_GRP_2, SETT_GRP_3, SETT_ITEM and ML_AKT are short character fields. They cover 806
        /// to 811 in the first layout and 1454 to 1465 in the second.
        /// </summary>
        [RfcField(AbapName = "SETT_GRP_2", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 2, Length2 = 4, Offset = 806, Offset2 = 1454)]
        [XmlElement("SETT_GRP_2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Sett_Grp_2
        {
            get { return _Sett_Grp_2; }
            set { _Sett_Grp_2 = value; }
        }

        [RfcField(AbapName = "SETT_GRP_3", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 2, Length2 = 4, Offset = 808, Offset2 = 1458)]
        [XmlElement("SETT_GRP_3", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Sett_Grp_3
        {
            get { return _Sett_Grp_3; }
            set { _Sett_Grp_3 = value; }
        }

        [RfcField(AbapName = "SETT_ITEM", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 810, Offset2 = 1462)]
        [XmlElement("SETT_ITEM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Sett_Item
        {
            get { return _Sett_Item; }
            set { _Sett_Item = value; }
        }

        [RfcField(AbapName = "ML_AKT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 811, Offset2 = 1464)]
        [XmlElement("ML_AKT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ml_Akt
        {
            get { return _Ml_Akt; }
            set { _Ml_Akt = value; }
        }

        /// <summary>
        /// REMSHLIFE is a 3-byte whole-number BCD holding up to 99999. It ends at 1466 + 3 = 1469,
        /// so RFQ moves to 1470, the sixth and last one-byte gap.
        /// </summary>
        [RfcField(AbapName = "REMSHLIFE", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 3, Length2 = 3, Offset = 812, Offset2 = 1466)]
        [XmlElement("REMSHLIFE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Remshlife
        {
            get { return _Remshlife; }
            set { _Remshlife = value; }
        }

        /// <summary>
        /// RFQ's first-layout offset, 815, is 812 + 3 with no gap. Its second-layout offset, 1470,
        /// is one past 1469.
        /// </summary>
        [RfcField(AbapName = "RFQ", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 815, Offset2 = 1470)]
        [XmlElement("RFQ", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Rfq
        {
            get { return _Rfq; }
            set { _Rfq = value; }
        }

        /// <summary>
        /// This five-digit NUM is a string at 825 and 1490.
        /// </summary>
        [RfcField(AbapName = "RFQ_ITEM", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 5, Length2 = 10, Offset = 825, Offset2 = 1490)]
        [XmlElement("RFQ_ITEM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Rfq_Item
        {
            get { return _Rfq_Item; }
            set { _Rfq_Item = value; }
        }

        [RfcField(AbapName = "CONFIG_ORG", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 830, Offset2 = 1500)]
        [XmlElement("CONFIG_ORG", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Config_Org
        {
            get { return _Config_Org; }
            set { _Config_Org = value; }
        }

        [RfcField(AbapName = "QUOTAUSAGE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 831, Offset2 = 1502)]
        [XmlElement("QUOTAUSAGE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Quotausage
        {
            get { return _Quotausage; }
            set { _Quotausage = value; }
        }

        [RfcField(AbapName = "SPSTCK_PHY", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 832, Offset2 = 1504)]
        [XmlElement("SPSTCK_PHY", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Spstck_Phy
        {
            get { return _Spstck_Phy; }
            set { _Spstck_Phy = value; }
        }

        /// <summary>
        /// PREQ_NO is 10 characters, and PREQ_ITEM is a five-digit NUM. Together they fill 833 to
        /// 847 and 1506 to 1535.
        /// </summary>
        [RfcField(AbapName = "PREQ_NO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 833, Offset2 = 1506)]
        [XmlElement("PREQ_NO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Preq_No
        {
            get { return _Preq_No; }
            set { _Preq_No = value; }
        }

        [RfcField(AbapName = "PREQ_ITEM", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 5, Length2 = 10, Offset = 843, Offset2 = 1526)]
        [XmlElement("PREQ_ITEM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Preq_Item
        {
            get { return _Preq_Item; }
            set { _Preq_Item = value; }
        }

        /// <summary>
        /// MAT_TYPE is four characters at 848 and 1536. It is followed by the one-character SI_CAT
        /// and SUB_ITEMS.
        /// </summary>
        [RfcField(AbapName = "MAT_TYPE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 4, Length2 = 8, Offset = 848, Offset2 = 1536)]
        [XmlElement("MAT_TYPE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Mat_Type
        {
            get { return _Mat_Type; }
            set { _Mat_Type = value; }
        }

        [RfcField(AbapName = "SI_CAT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 852, Offset2 = 1544)]
        [XmlElement("SI_CAT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Si_Cat
        {
            get { return _Si_Cat; }
            set { _Si_Cat = value; }
        }

        [RfcField(AbapName = "SUB_ITEMS", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 853, Offset2 = 1546)]
        [XmlElement("SUB_ITEMS", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Sub_Items
        {
            get { return _Sub_Items; }
            set { _Sub_Items = value; }
        }

        /// <summary>
        /// Six consecutive 12-byte, 4-decimal amounts run from SUBTOTAL_1 to SUBTOTAL_6. They
        /// occupy 854 to 925 and 1548 to 1619: 72 bytes in each layout, because BCD lengths do not
        /// double.
        /// </summary>
        [RfcField(AbapName = "SUBTOTAL_1", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 12, Length2 = 12, Decimals = 4, Offset = 854, Offset2 = 1548)]
        [XmlElement("SUBTOTAL_1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Subtotal_1
        {
            get { return _Subtotal_1; }
            set { _Subtotal_1 = value; }
        }

        [RfcField(AbapName = "SUBTOTAL_2", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 12, Length2 = 12, Decimals = 4, Offset = 866, Offset2 = 1560)]
        [XmlElement("SUBTOTAL_2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Subtotal_2
        {
            get { return _Subtotal_2; }
            set { _Subtotal_2 = value; }
        }

        [RfcField(AbapName = "SUBTOTAL_3", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 12, Length2 = 12, Decimals = 4, Offset = 878, Offset2 = 1572)]
        [XmlElement("SUBTOTAL_3", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Subtotal_3
        {
            get { return _Subtotal_3; }
            set { _Subtotal_3 = value; }
        }

        [RfcField(AbapName = "SUBTOTAL_4", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 12, Length2 = 12, Decimals = 4, Offset = 890, Offset2 = 1584)]
        [XmlElement("SUBTOTAL_4", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Subtotal_4
        {
            get { return _Subtotal_4; }
            set { _Subtotal_4 = value; }
        }

        [RfcField(AbapName = "SUBTOTAL_5", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 12, Length2 = 12, Decimals = 4, Offset = 902, Offset2 = 1596)]
        [XmlElement("SUBTOTAL_5", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Subtotal_5
        {
            get { return _Subtotal_5; }
            set { _Subtotal_5 = value; }
        }

        [RfcField(AbapName = "SUBTOTAL_6", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 12, Length2 = 12, Decimals = 4, Offset = 914, Offset2 = 1608)]
        [XmlElement("SUBTOTAL_6", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Subtotal_6
        {
            get { return _Subtotal_6; }
            set { _Subtotal_6 = value; }
        }

        /// <summary>
        /// SUBITM_KEY starts at 1620, an even offset, so no gap follows the subtotals.
        /// </summary>
        [RfcField(AbapName = "SUBITM_KEY", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6, Offset = 926, Offset2 = 1620)]
        [XmlElement("SUBITM_KEY", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Subitm_Key
        {
            get { return _Subitm_Key; }
            set { _Subitm_Key = value; }
        }

        /// <summary>
        /// This is an 8-byte BCD with 3 decimals: 15 digits, 12 of them before the point. It and
        /// MAX_CPGO are the only 8-byte fields.
        /// </summary>
        [RfcField(AbapName = "MAX_CMG", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 8, Length2 = 8, Decimals = 3, Offset = 929, Offset2 = 1626)]
        [XmlElement("MAX_CMG", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Max_Cmg
        {
            get { return _Max_Cmg; }
            set { _Max_Cmg = value; }
        }

        [RfcField(AbapName = "MAX_CPGO", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 8, Length2 = 8, Decimals = 3, Offset = 937, Offset2 = 1634)]
        [XmlElement("MAX_CPGO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Max_Cpgo
        {
            get { return _Max_Cpgo; }
            set { _Max_Cpgo = value; }
        }

        /// <summary>
        /// MAX_CPGO ends at 1634 + 8 = 1642, which is even, so this CHAR starts there directly.
        /// </summary>
        [RfcField(AbapName = "RET_ITEM", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 945, Offset2 = 1642)]
        [XmlElement("RET_ITEM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ret_Item
        {
            get { return _Ret_Item; }
            set { _Ret_Item = value; }
        }

        [RfcField(AbapName = "AT_RELEV", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 946, Offset2 = 1644)]
        [XmlElement("AT_RELEV", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string At_Relev
        {
            get { return _At_Relev; }
            set { _At_Relev = value; }
        }

        /// <summary>
        /// ORD_REAS, DEL_TYP_RT and PRDTE_CTRL are 3, 4 and 8 characters wide. They take 947 to 961
        /// and 1646 to 1675.
        /// </summary>
        [RfcField(AbapName = "ORD_REAS", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6, Offset = 947, Offset2 = 1646)]
        [XmlElement("ORD_REAS", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ord_Reas
        {
            get { return _Ord_Reas; }
            set { _Ord_Reas = value; }
        }

        [RfcField(AbapName = "DEL_TYP_RT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 4, Length2 = 8, Offset = 950, Offset2 = 1652)]
        [XmlElement("DEL_TYP_RT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Del_Typ_Rt
        {
            get { return _Del_Typ_Rt; }
            set { _Del_Typ_Rt = value; }
        }

        [RfcField(AbapName = "PRDTE_CTRL", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 8, Length2 = 16, Offset = 954, Offset2 = 1660)]
        [XmlElement("PRDTE_CTRL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Prdte_Ctrl
        {
            get { return _Prdte_Ctrl; }
            set { _Prdte_Ctrl = value; }
        }

        [RfcField(AbapName = "MANUF_PROF", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 4, Length2 = 8, Offset = 962, Offset2 = 1676)]
        [XmlElement("MANUF_PROF", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Manuf_Prof
        {
            get { return _Manuf_Prof; }
            set { _Manuf_Prof = value; }
        }

        /// <summary>
        /// MANU_MAT is 40 characters at 966 and 1684, the last wide text before the manufacturer
        /// numbers.
        /// </summary>
        [RfcField(AbapName = "MANU_MAT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Offset = 966, Offset2 = 1684)]
        [XmlElement("MANU_MAT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Manu_Mat
        {
            get { return _Manu_Mat; }
            set { _Manu_Mat = value; }
        }

        /// <summary>
        /// MFR_NO and MFR_NO_EXT are both 10 characters, at 1006/1764 and 1016/1784. They are
        /// separate properties with no link between them.
        /// </summary>
        [RfcField(AbapName = "MFR_NO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 1006, Offset2 = 1764)]
        [XmlElement("MFR_NO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Mfr_No
        {
            get { return _Mfr_No; }
            set { _Mfr_No = value; }
        }

        [RfcField(AbapName = "MFR_NO_EXT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 1016, Offset2 = 1784)]
        [XmlElement("MFR_NO_EXT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Mfr_No_Ext
        {
            get { return _Mfr_No_Ext; }
            set { _Mfr_No_Ext = value; }
        }

        [RfcField(AbapName = "ITEM_CAT_EXT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 1026, Offset2 = 1804)]
        [XmlElement("ITEM_CAT_EXT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Item_Cat_Ext
        {
            get { return _Item_Cat_Ext; }
            set { _Item_Cat_Ext = value; }
        }

        /// <summary>
        /// Six 3-character ISO unit codes follow, at 1027 to 1044 and 1806 to 1841. Each is stored
        /// apart from its matching unit field earlier: UNIT, ORDERPR_UN, BASE_UNIT, WEIGHTUNIT,
        /// VOLUMEUNIT and POINTS_UN. This class does not keep each pair in step.
        /// </summary>
        [RfcField(AbapName = "PO_UNIT_ISO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6, Offset = 1027, Offset2 = 1806)]
        [XmlElement("PO_UNIT_ISO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Po_Unit_Iso
        {
            get { return _Po_Unit_Iso; }
            set { _Po_Unit_Iso = value; }
        }

        [RfcField(AbapName = "ORDERPR_UN_ISO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6, Offset = 1030, Offset2 = 1812)]
        [XmlElement("ORDERPR_UN_ISO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Orderpr_Un_Iso
        {
            get { return _Orderpr_Un_Iso; }
            set { _Orderpr_Un_Iso = value; }
        }

        [RfcField(AbapName = "BASE_UOM_ISO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6, Offset = 1033, Offset2 = 1818)]
        [XmlElement("BASE_UOM_ISO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Base_Uom_Iso
        {
            get { return _Base_Uom_Iso; }
            set { _Base_Uom_Iso = value; }
        }

        [RfcField(AbapName = "WEIGHTUNIT_ISO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6, Offset = 1036, Offset2 = 1824)]
        [XmlElement("WEIGHTUNIT_ISO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Weightunit_Iso
        {
            get { return _Weightunit_Iso; }
            set { _Weightunit_Iso = value; }
        }

        [RfcField(AbapName = "VOLUMEUNIT_ISO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6, Offset = 1039, Offset2 = 1830)]
        [XmlElement("VOLUMEUNIT_ISO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Volumeunit_Iso
        {
            get { return _Volumeunit_Iso; }
            set { _Volumeunit_Iso = value; }
        }

        [RfcField(AbapName = "POINTS_UN_ISO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6, Offset = 1042, Offset2 = 1836)]
        [XmlElement("POINTS_UN_ISO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Points_Un_Iso
        {
            get { return _Points_Un_Iso; }
            set { _Points_Un_Iso = value; }
        }

        /// <summary>
        /// Three groups of three fields follow, one each for CONF_MATL, MATERIAL and PUR_MAT. Each
        /// group has a 40-character text, a 32-character GUID and a 10-character version: 82
        /// characters, or 164 bytes, per group. This one runs from 1045 to 1126 and from 1842 to
        /// 2005.
        /// </summary>
        [RfcField(AbapName = "CONF_MATL_EXTERNAL", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Offset = 1045, Offset2 = 1842)]
        [XmlElement("CONF_MATL_EXTERNAL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Conf_Matl_External
        {
            get { return _Conf_Matl_External; }
            set { _Conf_Matl_External = value; }
        }

        /// <summary>
        /// The GUID is kept as a 32-character string, not as System.Guid, so no format check
        /// happens here.
        /// </summary>
        [RfcField(AbapName = "CONF_MATL_GUID", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 32, Length2 = 64, Offset = 1085, Offset2 = 1922)]
        [XmlElement("CONF_MATL_GUID", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Conf_Matl_Guid
        {
            get { return _Conf_Matl_Guid; }
            set { _Conf_Matl_Guid = value; }
        }

        [RfcField(AbapName = "CONF_MATL_VERSION", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 1117, Offset2 = 1986)]
        [XmlElement("CONF_MATL_VERSION", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Conf_Matl_Version
        {
            get { return _Conf_Matl_Version; }
            set { _Conf_Matl_Version = value; }
        }

        /// <summary>
        /// The second group starts where the first ends: 1045 + 82 = 1127 and 1842 + 164 = 2006.
        /// </summary>
        [RfcField(AbapName = "MATERIAL_EXTERNAL", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Offset = 1127, Offset2 = 2006)]
        [XmlElement("MATERIAL_EXTERNAL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Material_External
        {
            get { return _Material_External; }
            set { _Material_External = value; }
        }

        [RfcField(AbapName = "MATERIAL_GUID", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 32, Length2 = 64, Offset = 1167, Offset2 = 2086)]
        [XmlElement("MATERIAL_GUID", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Material_Guid
        {
            get { return _Material_Guid; }
            set { _Material_Guid = value; }
        }

        [RfcField(AbapName = "MATERIAL_VERSION", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 1199, Offset2 = 2150)]
        [XmlElement("MATERIAL_VERSION", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Material_Version
        {
            get { return _Material_Version; }
            set { _Material_Version = value; }
        }

        /// <summary>
        /// The third group starts at 1209 and 2170 and ends at 1291 and 2334, where GRANT_NBR
        /// begins.
        /// </summary>
        [RfcField(AbapName = "PUR_MAT_EXTERNAL", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Offset = 1209, Offset2 = 2170)]
        [XmlElement("PUR_MAT_EXTERNAL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Pur_Mat_External
        {
            get { return _Pur_Mat_External; }
            set { _Pur_Mat_External = value; }
        }

        [RfcField(AbapName = "PUR_MAT_GUID", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 32, Length2 = 64, Offset = 1249, Offset2 = 2250)]
        [XmlElement("PUR_MAT_GUID", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Pur_Mat_Guid
        {
            get { return _Pur_Mat_Guid; }
            set { _Pur_Mat_Guid = value; }
        }

        [RfcField(AbapName = "PUR_MAT_VERSION", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 1281, Offset2 = 2314)]
        [XmlElement("PUR_MAT_VERSION", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Pur_Mat_Version
        {
            get { return _Pur_Mat_Version; }
            set { _Pur_Mat_Version = value; }
        }

        /// <summary>
        /// GRANT_NBR is a 20-character field, 40 bytes in the second layout. It runs from 1291 to
        /// 1310 and from 2334 to 2373.
        /// </summary>
        [RfcField(AbapName = "GRANT_NBR", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 20, Length2 = 40, Offset = 1291, Offset2 = 2334)]
        [XmlElement("GRANT_NBR", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Grant_Nbr
        {
            get { return _Grant_Nbr; }
            set { _Grant_Nbr = value; }
        }

        /// <summary>
        /// This 24-character field at 1311 and 2374 is the wider counterpart of CMMT_ITEM. The two
        /// are kept as separate properties.
        /// </summary>
        [RfcField(AbapName = "CMMT_ITEM_LONG", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 24, Length2 = 48, Offset = 1311, Offset2 = 2374)]
        [XmlElement("CMMT_ITEM_LONG", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Cmmt_Item_Long
        {
            get { return _Cmmt_Item_Long; }
            set { _Cmmt_Item_Long = value; }
        }

        /// <summary>
        /// This is the last field: 1335 + 16 = 1351 and 2422 + 32 = 2454, exactly the two totals on
        /// the class attribute. Any change to a field's length or position must be carried through
        /// every later offset and into those totals.
        /// </summary>
        [RfcField(AbapName = "FUNC_AREA_LONG", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 16, Length2 = 32, Offset = 1335, Offset2 = 2422)]
        [XmlElement("FUNC_AREA_LONG", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Func_Area_Long
        {
            get { return _Func_Area_Long; }
            set { _Func_Area_Long = value; }
        }
    }
}
