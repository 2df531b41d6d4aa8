/*
 * Describes one flat ABAP structure named BAPIESUH so the SAP connector can move it across an RFC
 * call and XmlSerializer can write it as XML. Each private field holds one value, and a matching
 * public property carries two attributes. RfcFieldAttribute gives the ABAP name, RFC type, byte
 * length, decimals and offset, and XmlElementAttribute gives the XML element name. There are two
 * sets of sizes, Offset/Length and Offset2/Length2, and each set tiles the record end to end with
 * no gap. The declaration order and the sizes must therefore stay in step. The properties do no
 * checking or conversion, so the layout lives only in the attributes.
 */
using System;
using SAP.Connector;

namespace SapConnector
{
    /// <summary>
    /// [Serializable] lets the runtime's serializers copy the whole object. The class-level
    /// RfcStructureAttribute records the total record size: 159 bytes in the first layout and 204
    /// in the second. These totals equal the last field's offset plus its length (157 + 2 and 202 +
    /// 2). Adding, removing or resizing any field means updating both totals and every later offset
    /// by hand.
    /// </summary>
    [Serializable()]
    [RfcStructureAttribute(AbapName="BAPIESUH", Length=159, Length2=204)]
    public class BAPIESUH : SAPStructure
    {
        /// <summary>
        /// Backing fields, declared in the same order as the ABAP layout. String fields stay null
        /// and decimal fields stay 0 until they are set.
        /// </summary>
        private string _Pckg_No;

        /// <summary>
        /// Decimal fields back the RFCTYPE_BCD properties. The C# decimal type keeps their digits
        /// and scale exactly, where a double could round the fractional part.
        /// </summary>
        private decimal _Limit;

        private string _No_Limit;

        private decimal _Exp_Value;

        private decimal _Act_Value;

        private string _Ssc_Exist;

        private string _Con_Exist;

        private string _Tmp_Exist;

        private string _Price_Chg;

        private decimal _Free_Limit;

        private string _No_Frlimit;

        private decimal _Freact_Val;

        private string _Currency;

        private string _Curr_Isocd;

        private string _Serv_Type;

        private string _Edition;

        private decimal _Ssc_Limit;

        private string _Ssc_Nolim;

        private decimal _Ssc_Actval;

        private string _Ssc_Prschg;

        private decimal _Ssc_Perc;

        private string _Tmp_Number;

        private decimal _Tmp_Limit;

        private string _Tmp_Nolim;

        private decimal _Tmp_Actval;

        private string _Tmp_Prschg;

        private decimal _Tmp_Perc;

        private decimal _Cont_Perc;

        /// <summary>
        /// NUM fields are kept as strings, so digit text passes through as is. Nothing here checks
        /// that the text holds only digits or fits in 10 characters. Length2 = 20 is twice Length
        /// because each character takes two bytes in the second layout, which is why Offset2 pulls
        /// ahead of Offset after this field.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PCKG_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="PCKG_NO", RfcType=RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=0, Offset2=0)]
        public string Pckg_No
        {
            get
            {
                return _Pckg_No;
            }
            // Plain assignment: no trimming, padding or range check happens in any setter of this
            // class.
            set
            {
                _Pckg_No = value;
            }
        }

        /// <summary>
        /// A 12-byte BCD field is the same size in both layouts. Packed two digits per byte with a
        /// sign nibble, it has room for 23 digits, 4 of them after the point. Its offset 10 follows
        /// straight on from Pckg_No (0 + 10), and Offset2 = 20 follows from 0 + 20.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("LIMIT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="LIMIT", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=10, Offset2=20)]
        public decimal Limit
        {
            get
            {
                return _Limit;
            }
            set
            {
                _Limit = value;
            }
        }

        /// <summary>
        /// Worked example of the drift between layouts: Limit ends at 10 + 12 = 22 in the first
        /// layout and at 20 + 12 = 32 in the second, which gives this field's offsets. Its one
        /// character takes 1 byte or 2, so Exp_Value starts at 23 and 34.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("NO_LIMIT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="NO_LIMIT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=22, Offset2=32)]
        public string No_Limit
        {
            get
            {
                return _No_Limit;
            }
            set
            {
                _No_Limit = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("EXP_VALUE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="EXP_VALUE", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=23, Offset2=34)]
        public decimal Exp_Value
        {
            get
            {
                return _Exp_Value;
            }
            set
            {
                _Exp_Value = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ACT_VALUE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="ACT_VALUE", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=35, Offset2=46)]
        public decimal Act_Value
        {
            get
            {
                return _Act_Value;
            }
            set
            {
                _Act_Value = value;
            }
        }

        /// <summary>
        /// The four one-character fields from here to Price_Chg sit side by side. They step by 1 in
        /// Offset (47, 48, 49, 50) and by 2 in Offset2 (58, 60, 62, 64).
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SSC_EXIST", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SSC_EXIST", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=47, Offset2=58)]
        public string Ssc_Exist
        {
            get
            {
                return _Ssc_Exist;
            }
            set
            {
                _Ssc_Exist = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CON_EXIST", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="CON_EXIST", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=48, Offset2=60)]
        public string Con_Exist
        {
            get
            {
                return _Con_Exist;
            }
            set
            {
                _Con_Exist = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("TMP_EXIST", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="TMP_EXIST", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=49, Offset2=62)]
        public string Tmp_Exist
        {
            get
            {
                return _Tmp_Exist;
            }
            set
            {
                _Tmp_Exist = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PRICE_CHG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="PRICE_CHG", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=50, Offset2=64)]
        public string Price_Chg
        {
            get
            {
                return _Price_Chg;
            }
            set
            {
                _Price_Chg = value;
            }
        }

        /// <summary>
        /// Starts at 51/66, right after Price_Chg's single character. Nothing computes these
        /// numbers, so a size change in any earlier field has to be carried into them by hand.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("FREE_LIMIT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="FREE_LIMIT", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=51, Offset2=66)]
        public decimal Free_Limit
        {
            get
            {
                return _Free_Limit;
            }
            set
            {
                _Free_Limit = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("NO_FRLIMIT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="NO_FRLIMIT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=63, Offset2=78)]
        public string No_Frlimit
        {
            get
            {
                return _No_Frlimit;
            }
            set
            {
                _No_Frlimit = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("FREACT_VAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="FREACT_VAL", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=64, Offset2=80)]
        public decimal Freact_Val
        {
            get
            {
                return _Freact_Val;
            }
            set
            {
                _Freact_Val = value;
            }
        }

        /// <summary>
        /// Five characters take 5 bytes or 10, so Curr_Isocd follows at 76 + 5 = 81 and 92 + 10 =
        /// 102. A longer string is not cut short by this setter.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CURRENCY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="CURRENCY", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=5, Length2=10, Offset=76, Offset2=92)]
        public string Currency
        {
            get
            {
                return _Currency;
            }
            set
            {
                _Currency = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CURR_ISOCD", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="CURR_ISOCD", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=81, Offset2=102)]
        public string Curr_Isocd
        {
            get
            {
                return _Curr_Isocd;
            }
            set
            {
                _Curr_Isocd = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SERV_TYPE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SERV_TYPE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=84, Offset2=108)]
        public string Serv_Type
        {
            get
            {
                return _Serv_Type;
            }
            set
            {
                _Serv_Type = value;
            }
        }

        /// <summary>
        /// Another NUM field held as text. Its four digits at offset 87 take 8 bytes at 114 in the
        /// second layout, which places Ssc_Limit at 91 and 122.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("EDITION", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="EDITION", RfcType=RFCTYPE.RFCTYPE_NUM, Length=4, Length2=8, Offset=87, Offset2=114)]
        public string Edition
        {
            get
            {
                return _Edition;
            }
            set
            {
                _Edition = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SSC_LIMIT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SSC_LIMIT", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=91, Offset2=122)]
        public decimal Ssc_Limit
        {
            get
            {
                return _Ssc_Limit;
            }
            set
            {
                _Ssc_Limit = value;
            }
        }

        /// <summary>
        /// Ssc_Limit's 12 bytes end at 91 + 12 = 103 and 122 + 12 = 134, giving this field's
        /// offsets. Ssc_Actval then follows at 104 and 136.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SSC_NOLIM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SSC_NOLIM", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=103, Offset2=134)]
        public string Ssc_Nolim
        {
            get
            {
                return _Ssc_Nolim;
            }
            set
            {
                _Ssc_Nolim = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SSC_ACTVAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SSC_ACTVAL", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=104, Offset2=136)]
        public decimal Ssc_Actval
        {
            get
            {
                return _Ssc_Actval;
            }
            set
            {
                _Ssc_Actval = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SSC_PRSCHG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SSC_PRSCHG", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=116, Offset2=148)]
        public string Ssc_Prschg
        {
            get
            {
                return _Ssc_Prschg;
            }
            set
            {
                _Ssc_Prschg = value;
            }
        }

        /// <summary>
        /// This BCD field is only 2 bytes with 1 decimal, which leaves room for three digits, one
        /// of them after the point. A value of 100 or more, or one with two decimals, does not fit
        /// the field as declared, yet the property accepts any decimal.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SSC_PERC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SSC_PERC", RfcType=RFCTYPE.RFCTYPE_BCD, Length=2, Length2=2, Decimals=1, Offset=117, Offset2=150)]
        public decimal Ssc_Perc
        {
            get
            {
                return _Ssc_Perc;
            }
            set
            {
                _Ssc_Perc = value;
            }
        }

        /// <summary>
        /// Declared as CHAR rather than NUM, unlike Pckg_No, though it has the same 10/20 size. It
        /// starts at 117 + 2 = 119 and 150 + 2 = 152, right after Ssc_Perc.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("TMP_NUMBER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="TMP_NUMBER", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=119, Offset2=152)]
        public string Tmp_Number
        {
            get
            {
                return _Tmp_Number;
            }
            set
            {
                _Tmp_Number = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("TMP_LIMIT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="TMP_LIMIT", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=129, Offset2=172)]
        public decimal Tmp_Limit
        {
            get
            {
                return _Tmp_Limit;
            }
            set
            {
                _Tmp_Limit = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("TMP_NOLIM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="TMP_NOLIM", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=141, Offset2=184)]
        public string Tmp_Nolim
        {
            get
            {
                return _Tmp_Nolim;
            }
            set
            {
                _Tmp_Nolim = value;
            }
        }

        /// <summary>
        /// Tmp_Limit ends at 129 + 12 = 141 and Tmp_Nolim adds one character, giving 142 here. In
        /// the second layout the same steps give 172 + 12 + 2 = 186.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("TMP_ACTVAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="TMP_ACTVAL", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=142, Offset2=186)]
        public decimal Tmp_Actval
        {
            get
            {
                return _Tmp_Actval;
            }
            set
            {
                _Tmp_Actval = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("TMP_PRSCHG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="TMP_PRSCHG", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=154, Offset2=198)]
        public string Tmp_Prschg
        {
            get
            {
                return _Tmp_Prschg;
            }
            set
            {
                _Tmp_Prschg = value;
            }
        }

        /// <summary>
        /// Same 2-byte, one-decimal size as Ssc_Perc, so the same three-digit limit applies.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("TMP_PERC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="TMP_PERC", RfcType=RFCTYPE.RFCTYPE_BCD, Length=2, Length2=2, Decimals=1, Offset=155, Offset2=200)]
        public decimal Tmp_Perc
        {
            get
            {
                return _Tmp_Perc;
            }
            set
            {
                _Tmp_Perc = value;
            }
        }

        /// <summary>
        /// Last field. Its ends, 157 + 2 = 159 and 202 + 2 = 204, match the class-level Length and
        /// Length2. Repeat this check after any layout change.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CONT_PERC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="CONT_PERC", RfcType=RFCTYPE.RFCTYPE_BCD, Length=2, Length2=2, Decimals=1, Offset=157, Offset2=202)]
        public decimal Cont_Perc
        {
            get
            {
                return _Cont_Perc;
            }
            set
            {
                _Cont_Perc = value;
            }
        }
    }
}
