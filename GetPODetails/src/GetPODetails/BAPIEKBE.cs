/*
 * Maps one row of the BAPIEKBE RFC structure onto a .NET object, so the SAP connector can move
 * each field between the RFC byte buffer and a property, and XmlSerializer can write the same
 * properties as XML elements. Each property pairs a private backing field with an RfcField
 * attribute that gives the ABAP name, RFC type, byte length and byte offset in two layouts. The
 * first is Length/Offset. The second is Length2/Offset2, where character-like fields take twice as
 * many bytes and packed BCD fields keep their size. The getters and setters only read and write
 * the backing field, so every value passes through as the connector or the caller left it.
 */
using System;
using SAP.Connector;
using System.Xml.Serialization;

namespace GetPODetails
{
    /// <summary>
    /// The structure totals follow from the last field. In the first layout, REF_DOC_NO_LONG starts
    /// at 450 and is 35 bytes long, so the total is 485. In the second layout it starts at 814 and
    /// is 70 bytes long, so the total is 884. Adding, removing or resizing any field means
    /// recomputing every later Offset and Offset2 and both of these totals, or the connector will
    /// read fields from the wrong bytes.
    /// </summary>
    [Serializable]
    [RfcStructure(AbapName = "BAPIEKBE", Length = 485, Length2 = 884)]
    public class BAPIEKBE : SAPStructure
    {
        /// <summary>
        /// Until the connector fills them or a caller sets them, string backing fields hold null
        /// and decimal ones hold 0. PO_ITEM opens the buffer at offset 0 in both layouts and takes
        /// 5 bytes in the first and 10 in the second.
        /// </summary>
        private string _Po_Item;
        /// <summary>
        /// Form = Unqualified writes the element as PO_ITEM with no namespace prefix, so the XML
        /// uses the ABAP field names rather than the C# property names. Every property below
        /// follows the same pattern.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PO_ITEM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "PO_ITEM", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 5, Length2 = 10, Offset = 0, Offset2 = 0)]
        public string Po_Item { get { return _Po_Item; } set { _Po_Item = value; } }

        /// <summary>
        /// NUM fields are held as strings rather than integers, so their leading zeros survive; a
        /// two-digit value stays "01" instead of becoming 1. SERIAL_NO starts right after PO_ITEM,
        /// at 0 + 5 = 5 in the first layout and 0 + 10 = 10 in the second.
        /// </summary>
        private string _Serial_No;
        [System.Xml.Serialization.XmlElement("SERIAL_NO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "SERIAL_NO", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 2, Length2 = 4, Offset = 5, Offset2 = 10)]
        public string Serial_No { get { return _Serial_No; } set { _Serial_No = value; } }

        private string _Process_Id;
        [System.Xml.Serialization.XmlElement("PROCESS_ID", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "PROCESS_ID", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 7, Offset2 = 14)]
        public string Process_Id { get { return _Process_Id; } set { _Process_Id = value; } }

        /// <summary>
        /// DOC_YEAR is a four-digit NUM field at offset 8, which is PROCESS_ID's 7 plus 1. In the
        /// second layout it sits at 16, which is 14 plus 2.
        /// </summary>
        private string _Doc_Year;
        [System.Xml.Serialization.XmlElement("DOC_YEAR", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "DOC_YEAR", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 4, Length2 = 8, Offset = 8, Offset2 = 16)]
        public string Doc_Year { get { return _Doc_Year; } set { _Doc_Year = value; } }

        /// <summary>
        /// MAT_DOC is CHAR, not NUM, so no digit-only format is implied by its type. It spans 10
        /// bytes from offset 12, or 20 bytes from offset 24.
        /// </summary>
        private string _Mat_Doc;
        [System.Xml.Serialization.XmlElement("MAT_DOC", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "MAT_DOC", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 12, Offset2 = 24)]
        public string Mat_Doc { get { return _Mat_Doc; } set { _Mat_Doc = value; } }

        private string _Matdoc_Itm;
        [System.Xml.Serialization.XmlElement("MATDOC_ITM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "MATDOC_ITM", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 4, Length2 = 8, Offset = 22, Offset2 = 44)]
        public string Matdoc_Itm { get { return _Matdoc_Itm; } set { _Matdoc_Itm = value; } }

        private string _Hist_Type;
        [System.Xml.Serialization.XmlElement("HIST_TYPE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "HIST_TYPE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 26, Offset2 = 52)]
        public string Hist_Type { get { return _Hist_Type; } set { _Hist_Type = value; } }

        private string _Move_Type;
        [System.Xml.Serialization.XmlElement("MOVE_TYPE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "MOVE_TYPE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6, Offset = 27, Offset2 = 54)]
        public string Move_Type { get { return _Move_Type; } set { _Move_Type = value; } }

        /// <summary>
        /// DATE fields are kept as 8-character strings in the ABAP YYYYMMDD form and are not parsed
        /// into DateTime, so any conversion is left to the caller. In the second layout they double
        /// to 16 bytes, like other character-like types.
        /// </summary>
        private string _Pstng_Date;
        [System.Xml.Serialization.XmlElement("PSTNG_DATE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "PSTNG_DATE", RfcType = RFCTYPE.RFCTYPE_DATE, Length = 8, Length2 = 16, Offset = 30, Offset2 = 60)]
        public string Pstng_Date { get { return _Pstng_Date; } set { _Pstng_Date = value; } }

        /// <summary>
        /// BCD fields have the same Length and Length2 because packed digits are not characters. A
        /// 7-byte packed value holds 13 digits plus a sign nibble, and with Decimals = 3 that
        /// leaves 10 integer digits. The second-layout offset is 76, which is PSTNG_DATE's 60 plus
        /// its 16 bytes.
        /// </summary>
        private decimal _Quantity;
        [System.Xml.Serialization.XmlElement("QUANTITY", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "QUANTITY", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 7, Length2 = 7, Decimals = 3, Offset = 38, Offset2 = 76)]
        public decimal Quantity { get { return _Quantity; } set { _Quantity = value; } }

        /// <summary>
        /// A 12-byte packed value holds 23 digits, and with 4 decimals that leaves 19 integer
        /// digits, which still fits in System.Decimal. Offset2 is 83, which is 76 plus QUANTITY's 7
        /// bytes. The odd address shows that BCD fields are placed without alignment.
        /// </summary>
        private decimal _Val_Loccur;
        [System.Xml.Serialization.XmlElement("VAL_LOCCUR", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "VAL_LOCCUR", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 12, Length2 = 12, Decimals = 4, Offset = 45, Offset2 = 83)]
        public decimal Val_Loccur { get { return _Val_Loccur; } set { _Val_Loccur = value; } }

        private decimal _Val_Forcur;
        [System.Xml.Serialization.XmlElement("VAL_FORCUR", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "VAL_FORCUR", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 12, Length2 = 12, Decimals = 4, Offset = 57, Offset2 = 95)]
        public decimal Val_Forcur { get { return _Val_Forcur; } set { _Val_Forcur = value; } }

        /// <summary>
        /// Here the two layouts diverge. VAL_FORCUR ends at 95 + 12 = 107 in the second layout, yet
        /// CURRENCY starts at 108, so one padding byte puts the character field on an even offset.
        /// In the first layout, 57 + 12 = 69 is used directly with no gap.
        /// </summary>
        private string _Currency;
        [System.Xml.Serialization.XmlElement("CURRENCY", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "CURRENCY", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 5, Length2 = 10, Offset = 69, Offset2 = 108)]
        public string Currency { get { return _Currency; } set { _Currency = value; } }

        /// <summary>
        /// This field follows CURRENCY with no gap in either layout: 69 + 5 = 74 in the first and
        /// 108 + 10 = 118 in the second.
        /// </summary>
        private decimal _Cl_Val_Loc;
        [System.Xml.Serialization.XmlElement("CL_VAL_LOC", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "CL_VAL_LOC", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 12, Length2 = 12, Decimals = 4, Offset = 74, Offset2 = 118)]
        public decimal Cl_Val_Loc { get { return _Cl_Val_Loc; } set { _Cl_Val_Loc = value; } }

        private decimal _Blocked_Qy;
        [System.Xml.Serialization.XmlElement("BLOCKED_QY", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "BLOCKED_QY", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 7, Length2 = 7, Decimals = 3, Offset = 86, Offset2 = 130)]
        public decimal Blocked_Qy { get { return _Blocked_Qy; } set { _Blocked_Qy = value; } }

        private decimal _Bl_Qty;
        [System.Xml.Serialization.XmlElement("BL_QTY", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "BL_QTY", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 7, Length2 = 7, Decimals = 3, Offset = 93, Offset2 = 137)]
        public decimal Bl_Qty { get { return _Bl_Qty; } set { _Bl_Qty = value; } }

        /// <summary>
        /// BL_QTY ends at 137 + 7 = 144 in the second layout. That is already even, so DB_CR_IND
        /// needs no padding byte, unlike CURRENCY. In the first layout the offset is 93 + 7 = 100.
        /// </summary>
        private string _Db_Cr_Ind;
        [System.Xml.Serialization.XmlElement("DB_CR_IND", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "DB_CR_IND", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 100, Offset2 = 144)]
        public string Db_Cr_Ind { get { return _Db_Cr_Ind; } set { _Db_Cr_Ind = value; } }

        private string _Val_Type;
        [System.Xml.Serialization.XmlElement("VAL_TYPE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "VAL_TYPE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 101, Offset2 = 146)]
        public string Val_Type { get { return _Val_Type; } set { _Val_Type = value; } }

        private string _No_More_Gr;
        [System.Xml.Serialization.XmlElement("NO_MORE_GR", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "NO_MORE_GR", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 111, Offset2 = 166)]
        public string No_More_Gr { get { return _No_More_Gr; } set { _No_More_Gr = value; } }

        /// <summary>
        /// REF_DOC_NO holds 16 characters, which is 32 bytes in the second layout, so the field
        /// that follows it starts 32 bytes later there.
        /// </summary>
        private string _Ref_Doc_No;
        [System.Xml.Serialization.XmlElement("REF_DOC_NO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "REF_DOC_NO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 16, Length2 = 32, Offset = 112, Offset2 = 168)]
        public string Ref_Doc_No { get { return _Ref_Doc_No; } set { _Ref_Doc_No = value; } }

        /// <summary>
        /// The offsets are 112 + 16 = 128 and 168 + 32 = 200. A mistake in any earlier Length2
        /// would shift this and every later Offset2.
        /// </summary>
        private string _Ref_Doc_Yr;
        [System.Xml.Serialization.XmlElement("REF_DOC_YR", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "REF_DOC_YR", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 4, Length2 = 8, Offset = 128, Offset2 = 200)]
        public string Ref_Doc_Yr { get { return _Ref_Doc_Yr; } set { _Ref_Doc_Yr = value; } }

        private string _Ref_Doc;
        [System.Xml.Serialization.XmlElement("REF_DOC", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "REF_DOC", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 132, Offset2 = 208)]
        public string Ref_Doc { get { return _Ref_Doc; } set { _Ref_Doc = value; } }

        private string _Ref_Doc_It;
        [System.Xml.Serialization.XmlElement("REF_DOC_IT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "REF_DOC_IT", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 4, Length2 = 8, Offset = 142, Offset2 = 228)]
        public string Ref_Doc_It { get { return _Ref_Doc_It; } set { _Ref_Doc_It = value; } }

        /// <summary>
        /// MOVE_REAS is declared as NUM of length 4, so like the other NUM fields it is a digit
        /// string held in a string property, not a number.
        /// </summary>
        private string _Move_Reas;
        [System.Xml.Serialization.XmlElement("MOVE_REAS", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "MOVE_REAS", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 4, Length2 = 8, Offset = 146, Offset2 = 236)]
        public string Move_Reas { get { return _Move_Reas; } set { _Move_Reas = value; } }

        private string _Entry_Date;
        [System.Xml.Serialization.XmlElement("ENTRY_DATE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "ENTRY_DATE", RfcType = RFCTYPE.RFCTYPE_DATE, Length = 8, Length2 = 16, Offset = 150, Offset2 = 244)]
        public string Entry_Date { get { return _Entry_Date; } set { _Entry_Date = value; } }

        /// <summary>
        /// TIME fields are 6-character strings in the ABAP HHMMSS form and are not parsed into
        /// TimeSpan or DateTime. Offset2 is 260, which is ENTRY_DATE's 244 plus 16.
        /// </summary>
        private string _Entry_Time;
        [System.Xml.Serialization.XmlElement("ENTRY_TIME", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "ENTRY_TIME", RfcType = RFCTYPE.RFCTYPE_TIME, Length = 6, Length2 = 12, Offset = 158, Offset2 = 260)]
        public string Entry_Time { get { return _Entry_Time; } set { _Entry_Time = value; } }

        /// <summary>
        /// ENTRY_TIME ends at 260 + 12 = 272 in the second layout and at 158 + 6 = 164 in the
        /// first. Because BCD fields need no alignment, the packed value starts exactly there.
        /// </summary>
        private decimal _Ivval_Loc;
        [System.Xml.Serialization.XmlElement("IVVAL_LOC", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "IVVAL_LOC", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 12, Length2 = 12, Decimals = 4, Offset = 164, Offset2 = 272)]
        public decimal Ivval_Loc { get { return _Ivval_Loc; } set { _Ivval_Loc = value; } }

        private decimal _Ivval_For;
        [System.Xml.Serialization.XmlElement("IVVAL_FOR", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "IVVAL_FOR", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 12, Length2 = 12, Decimals = 4, Offset = 176, Offset2 = 284)]
        public decimal Ivval_For { get { return _Ivval_For; } set { _Ivval_For = value; } }

        /// <summary>
        /// MATERIAL takes 18 characters, which is 36 bytes in the second layout. It starts right
        /// after IVVAL_FOR at 284 + 12 = 296, an even offset, so no padding is needed.
        /// </summary>
        private string _Material;
        [System.Xml.Serialization.XmlElement("MATERIAL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "MATERIAL", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 18, Length2 = 36, Offset = 188, Offset2 = 296)]
        public string Material { get { return _Material; } set { _Material = value; } }

        private string _Plant;
        [System.Xml.Serialization.XmlElement("PLANT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "PLANT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 4, Length2 = 8, Offset = 206, Offset2 = 332)]
        public string Plant { get { return _Plant; } set { _Plant = value; } }

        private string _Conf_Ser;
        [System.Xml.Serialization.XmlElement("CONF_SER", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "CONF_SER", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 4, Length2 = 8, Offset = 210, Offset2 = 340)]
        public string Conf_Ser { get { return _Conf_Ser; } set { _Conf_Ser = value; } }

        private string _Condition;
        [System.Xml.Serialization.XmlElement("CONDITION", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "CONDITION", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 214, Offset2 = 348)]
        public string Condition { get { return _Condition; } set { _Condition = value; } }

        private string _Tax_Code;
        [System.Xml.Serialization.XmlElement("TAX_CODE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "TAX_CODE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 2, Length2 = 4, Offset = 224, Offset2 = 368)]
        public string Tax_Code { get { return _Tax_Code; } set { _Tax_Code = value; } }

        /// <summary>
        /// DELIV_QTY sits at 224 + 2 = 226 in the first layout and 368 + 4 = 372 in the second.
        /// Being BCD, it is 7 bytes in both.
        /// </summary>
        private decimal _Deliv_Qty;
        [System.Xml.Serialization.XmlElement("DELIV_QTY", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "DELIV_QTY", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 7, Length2 = 7, Decimals = 3, Offset = 226, Offset2 = 372)]
        public decimal Deliv_Qty { get { return _Deliv_Qty; } set { _Deliv_Qty = value; } }

        /// <summary>
        /// This is the second place where padding appears. DELIV_QTY ends at 372 + 7 = 379 in the
        /// second layout, but DELIV_UNIT starts at 380, one byte later. In the first layout it
        /// starts at 226 + 7 = 233 with no gap.
        /// </summary>
        private string _Deliv_Unit;
        [System.Xml.Serialization.XmlElement("DELIV_UNIT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "DELIV_UNIT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6, Offset = 233, Offset2 = 380)]
        public string Deliv_Unit { get { return _Deliv_Unit; } set { _Deliv_Unit = value; } }

        private string _Pur_Mat;
        [System.Xml.Serialization.XmlElement("PUR_MAT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "PUR_MAT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 18, Length2 = 36, Offset = 236, Offset2 = 386)]
        public string Pur_Mat { get { return _Pur_Mat; } set { _Pur_Mat = value; } }

        private string _Loc_Curr;
        [System.Xml.Serialization.XmlElement("LOC_CURR", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "LOC_CURR", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 5, Length2 = 10, Offset = 254, Offset2 = 422)]
        public string Loc_Curr { get { return _Loc_Curr; } set { _Loc_Curr = value; } }

        private string _Batch;
        [System.Xml.Serialization.XmlElement("BATCH", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "BATCH", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 259, Offset2 = 432)]
        public string Batch { get { return _Batch; } set { _Batch = value; } }

        private string _Doc_Date;
        [System.Xml.Serialization.XmlElement("DOC_DATE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "DOC_DATE", RfcType = RFCTYPE.RFCTYPE_DATE, Length = 8, Length2 = 16, Offset = 269, Offset2 = 452)]
        public string Doc_Date { get { return _Doc_Date; } set { _Doc_Date = value; } }

        /// <summary>
        /// CURRENCY_ISO and the two ISO fields after it are 3-character CHAR fields, each 6 bytes
        /// in the second layout. They are packed back to back: 277, 280, 283 and 468, 474, 480.
        /// </summary>
        private string _Currency_Iso;
        [System.Xml.Serialization.XmlElement("CURRENCY_ISO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "CURRENCY_ISO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6, Offset = 277, Offset2 = 468)]
        public string Currency_Iso { get { return _Currency_Iso; } set { _Currency_Iso = value; } }

        private string _Loc_Curr_Iso;
        [System.Xml.Serialization.XmlElement("LOC_CURR_ISO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "LOC_CURR_ISO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6, Offset = 280, Offset2 = 474)]
        public string Loc_Curr_Iso { get { return _Loc_Curr_Iso; } set { _Loc_Curr_Iso = value; } }

        private string _Deliv_Unit_Iso;
        [System.Xml.Serialization.XmlElement("DELIV_UNIT_ISO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "DELIV_UNIT_ISO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6, Offset = 283, Offset2 = 480)]
        public string Deliv_Unit_Iso { get { return _Deliv_Unit_Iso; } set { _Deliv_Unit_Iso = value; } }

        /// <summary>
        /// MATERIAL_EXTERNAL holds 40 characters at 283 + 3 = 286, or 80 bytes at 480 + 6 = 486. It
        /// is the widest character field in the structure apart from the 35-character
        /// REF_DOC_NO_LONG.
        /// </summary>
        private string _Material_External;
        [System.Xml.Serialization.XmlElement("MATERIAL_EXTERNAL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "MATERIAL_EXTERNAL", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Offset = 286, Offset2 = 486)]
        public string Material_External { get { return _Material_External; } set { _Material_External = value; } }

        /// <summary>
        /// The GUID is carried as a plain 32-character string, not a System.Guid, so its text
        /// reaches callers exactly as the structure holds it. The offsets are 286 + 40 = 326 and
        /// 486 + 80 = 566.
        /// </summary>
        private string _Material_Guid;
        [System.Xml.Serialization.XmlElement("MATERIAL_GUID", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "MATERIAL_GUID", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 32, Length2 = 64, Offset = 326, Offset2 = 566)]
        public string Material_Guid { get { return _Material_Guid; } set { _Material_Guid = value; } }

        private string _Material_Version;
        [System.Xml.Serialization.XmlElement("MATERIAL_VERSION", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "MATERIAL_VERSION", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 358, Offset2 = 630)]
        public string Material_Version { get { return _Material_Version; } set { _Material_Version = value; } }

        /// <summary>
        /// This field repeats the pattern of MATERIAL_EXTERNAL: 40 characters at 358 + 10 = 368, or
        /// 80 bytes at 630 + 20 = 650.
        /// </summary>
        private string _Pur_Mat_External;
        [System.Xml.Serialization.XmlElement("PUR_MAT_EXTERNAL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "PUR_MAT_EXTERNAL", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Offset = 368, Offset2 = 650)]
        public string Pur_Mat_External { get { return _Pur_Mat_External; } set { _Pur_Mat_External = value; } }

        private string _Pur_Mat_Guid;
        [System.Xml.Serialization.XmlElement("PUR_MAT_GUID", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "PUR_MAT_GUID", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 32, Length2 = 64, Offset = 408, Offset2 = 730)]
        public string Pur_Mat_Guid { get { return _Pur_Mat_Guid; } set { _Pur_Mat_Guid = value; } }

        private string _Pur_Mat_Version;
        [System.Xml.Serialization.XmlElement("PUR_MAT_VERSION", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "PUR_MAT_VERSION", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 440, Offset2 = 794)]
        public string Pur_Mat_Version { get { return _Pur_Mat_Version; } set { _Pur_Mat_Version = value; } }

        /// <summary>
        /// This is the last field. Its end, 450 + 35 and 814 + 70, must equal the class-level
        /// Length of 485 and Length2 of 884. Any field appended after it has to start at those
        /// totals, and both totals must then grow by its size.
        /// </summary>
        private string _Ref_Doc_No_Long;
        [System.Xml.Serialization.XmlElement("REF_DOC_NO_LONG", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName = "REF_DOC_NO_LONG", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 35, Length2 = 70, Offset = 450, Offset2 = 814)]
        public string Ref_Doc_No_Long { get { return _Ref_Doc_No_Long; } set { _Ref_Doc_No_Long = value; } }

    }
}
