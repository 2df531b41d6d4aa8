/*
 * Holds one row of the BAPIADX400 structure for SAP.Connector as string properties, laid out like
 * BAPIADURI. The layout packs fixed-width character fields end to end from offset 0 to 948, with a
 * Length2/Offset2 layout that doubles every number. It begins with country and domain fields, then
 * organization and organizational unit fields, personal name parts and terminal fields, followed
 * by four DDA_TYPE/DDA_VALUE pairs. It ends with flags and validity fields that share names, types
 * and widths with the tail of BAPIADURI. The connector places each property by its RfcField offset
 * and length, while XmlSerializer uses the XmlElement names, so both paths read and write the same
 * private fields through plain pass-through accessors.
 */
namespace UserGetDetails {
    using System;
    using System.Xml.Serialization;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization.Advanced;
    using SAP.Connector;

    /// <summary>
    /// A width of 948 is VALID_TO's offset 934 plus its length 14, and 1896 doubles it. Changing
    /// any field's width shifts every later Offset and Offset2 and both totals.
    /// </summary>
    [SerializableAttribute()]
    [RfcStructure(AbapName="BAPIADX400", Length = 948, Length2 = 1896)]
    public class BAPIADX400 : SAPStructure {

        /// <summary>
        /// Each backing field is a string that is null until set. CHAR and NUM fields alike are
        /// stored without padding, trimming or length checks, so fitting a value to its RFC width
        /// is the caller's concern.
        /// </summary>
        private string _Std_No;

        private string _Country;

        private string _Countryiso;

        private string _Adm_Dom;

        private string _Priv_Dom;

        private string _Organizatn;

        private string _Org_Unit_1;

        private string _Org_Unit_2;

        private string _Org_Unit_3;

        private string _Org_Unit_4;

        private string _Lastname;

        private string _Firstname;

        private string _Initials;

        private string _Generation;

        private string _X_121_Addr;

        private string _Term_Id;

        private string _Term_Type;

        private string _Uanid;

        private string _Dda_Type1;

        private string _Dda_Value1;

        private string _Dda_Type2;

        private string _Dda_Value2;

        private string _Dda_Type3;

        private string _Dda_Value3;

        private string _Dda_Type4;

        private string _Dda_Value4;

        private string _Std_Recip;

        private string _R_3_User;

        private string _Txt_Encode;

        private string _Tnef;

        private string _Home_Flag;

        private string _Consnumber;

        private string _Errorflag;

        private string _Flg_Nouse;

        private string _Valid_From;

        private string _Valid_To;

        /// <summary>
        /// STD_NO opens the layout with one character at offset 0. Every later Offset is the sum of
        /// the Lengths before it, and every Offset2 is that sum doubled.
        /// </summary>
        [RfcField(AbapName="STD_NO", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 0, Offset2 = 0)]
        [System.Xml.Serialization.XmlElementAttribute("STD_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Std_No {
            get {
                return this._Std_No;
            }
            set {
                this._Std_No = value;
            }
        }

        /// <summary>
        /// COUNTRY takes three characters at 1..4.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("COUNTRY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="COUNTRY", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6, Offset = 1, Offset2 = 2)]
        public string Country {
            get {
                return this._Country;
            }
            set {
                this._Country = value;
            }
        }

        /// <summary>
        /// COUNTRYISO is a separate two-character field at 4..6. Setting COUNTRY here does not
        /// update COUNTRYISO, or the other way round, so callers must keep them consistent
        /// themselves.
        /// </summary>
        [RfcField(AbapName="COUNTRYISO", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 2, Length2 = 4, Offset = 4, Offset2 = 8)]
        [System.Xml.Serialization.XmlElementAttribute("COUNTRYISO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Countryiso {
            get {
                return this._Countryiso;
            }
            set {
                this._Countryiso = value;
            }
        }

        /// <summary>
        /// ADM_DOM and PRIV_DOM are 16 characters each, at 6..22 and 22..38.
        /// </summary>
        [RfcField(AbapName="ADM_DOM", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 16, Length2 = 32, Offset = 6, Offset2 = 12)]
        [System.Xml.Serialization.XmlElementAttribute("ADM_DOM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Adm_Dom {
            get {
                return this._Adm_Dom;
            }
            set {
                this._Adm_Dom = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PRIV_DOM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="PRIV_DOM", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 16, Length2 = 32, Offset = 22, Offset2 = 44)]
        public string Priv_Dom {
            get {
                return this._Priv_Dom;
            }
            set {
                this._Priv_Dom = value;
            }
        }

        /// <summary>
        /// ORGANIZATN takes 64 characters from 38 to 102, the widest field before the DDA values.
        /// </summary>
        [RfcField(AbapName="ORGANIZATN", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 64, Length2 = 128, Offset = 38, Offset2 = 76)]
        [System.Xml.Serialization.XmlElementAttribute("ORGANIZATN", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Organizatn {
            get {
                return this._Organizatn;
            }
            set {
                this._Organizatn = value;
            }
        }

        /// <summary>
        /// The four ORG_UNIT fields are 32 characters each, so their offsets step by 32: 102, 134,
        /// 166 and 198. The last one ends at 230, where LASTNAME begins.
        /// </summary>
        [RfcField(AbapName="ORG_UNIT_1", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 32, Length2 = 64, Offset = 102, Offset2 = 204)]
        [System.Xml.Serialization.XmlElementAttribute("ORG_UNIT_1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Org_Unit_1 {
            get {
                return this._Org_Unit_1;
            }
            set {
                this._Org_Unit_1 = value;
            }
        }

        [RfcField(AbapName="ORG_UNIT_2", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 32, Length2 = 64, Offset = 134, Offset2 = 268)]
        [System.Xml.Serialization.XmlElementAttribute("ORG_UNIT_2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Org_Unit_2 {
            get {
                return this._Org_Unit_2;
            }
            set {
                this._Org_Unit_2 = value;
            }
        }

        [RfcField(AbapName="ORG_UNIT_3", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 32, Length2 = 64, Offset = 166, Offset2 = 332)]
        [System.Xml.Serialization.XmlElementAttribute("ORG_UNIT_3", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Org_Unit_3 {
            get {
                return this._Org_Unit_3;
            }
            set {
                this._Org_Unit_3 = value;
            }
        }

        [RfcField(AbapName="ORG_UNIT_4", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 32, Length2 = 64, Offset = 198, Offset2 = 396)]
        [System.Xml.Serialization.XmlElementAttribute("ORG_UNIT_4", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Org_Unit_4 {
            get {
                return this._Org_Unit_4;
            }
            set {
                this._Org_Unit_4 = value;
            }
        }

        /// <summary>
        /// LASTNAME has 40 characters (230..270) but FIRSTNAME only 16 (270..286). A longer first
        /// name does not fit its RFC width, even though the property accepts it.
        /// </summary>
        [RfcField(AbapName="LASTNAME", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Offset = 230, Offset2 = 460)]
        [System.Xml.Serialization.XmlElementAttribute("LASTNAME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Lastname {
            get {
                return this._Lastname;
            }
            set {
                this._Lastname = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("FIRSTNAME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="FIRSTNAME", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 16, Length2 = 32, Offset = 270, Offset2 = 540)]
        public string Firstname {
            get {
                return this._Firstname;
            }
            set {
                this._Firstname = value;
            }
        }

        /// <summary>
        /// INITIALS (5 characters) and GENERATION (3 characters) fill 286..294, right before
        /// X_121_ADDR.
        /// </summary>
        [RfcField(AbapName="INITIALS", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 5, Length2 = 10, Offset = 286, Offset2 = 572)]
        [System.Xml.Serialization.XmlElementAttribute("INITIALS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Initials {
            get {
                return this._Initials;
            }
            set {
                this._Initials = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("GENERATION", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="GENERATION", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6, Offset = 291, Offset2 = 582)]
        public string Generation {
            get {
                return this._Generation;
            }
            set {
                this._Generation = value;
            }
        }

        /// <summary>
        /// X_121_ADDR takes 15 characters at 294..309.
        /// </summary>
        [RfcField(AbapName="X_121_ADDR", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 15, Length2 = 30, Offset = 294, Offset2 = 588)]
        [System.Xml.Serialization.XmlElementAttribute("X_121_ADDR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string X_121_Addr {
            get {
                return this._X_121_Addr;
            }
            set {
                this._X_121_Addr = value;
            }
        }

        /// <summary>
        /// TERM_ID has 24 characters at 309..333. It is followed by the one-character TERM_TYPE at
        /// 333 and the 32-character UANID at 334..366.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("TERM_ID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="TERM_ID", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 24, Length2 = 48, Offset = 309, Offset2 = 618)]
        public string Term_Id {
            get {
                return this._Term_Id;
            }
            set {
                this._Term_Id = value;
            }
        }

        [RfcField(AbapName="TERM_TYPE", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 333, Offset2 = 666)]
        [System.Xml.Serialization.XmlElementAttribute("TERM_TYPE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Term_Type {
            get {
                return this._Term_Type;
            }
            set {
                this._Term_Type = value;
            }
        }

        [RfcField(AbapName="UANID", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 32, Length2 = 64, Offset = 334, Offset2 = 668)]
        [System.Xml.Serialization.XmlElementAttribute("UANID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Uanid {
            get {
                return this._Uanid;
            }
            set {
                this._Uanid = value;
            }
        }

        /// <summary>
        /// DDA_TYPE and DDA_VALUE come in four pairs of 8 + 128 = 136 characters, so pair n starts
        /// at 366 + 136 × (n − 1), giving 366, 502, 638 and 774. The last value ends at 910.
        /// </summary>
        [RfcField(AbapName="DDA_TYPE1", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 8, Length2 = 16, Offset = 366, Offset2 = 732)]
        [System.Xml.Serialization.XmlElementAttribute("DDA_TYPE1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Dda_Type1 {
            get {
                return this._Dda_Type1;
            }
            set {
                this._Dda_Type1 = value;
            }
        }

        /// <summary>
        /// Each value belongs to the type just before it by position only. The class holds them as
        /// independent properties, so keeping a type and its value in step is left to the code that
        /// fills them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DDA_VALUE1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="DDA_VALUE1", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 128, Length2 = 256, Offset = 374, Offset2 = 748)]
        public string Dda_Value1 {
            get {
                return this._Dda_Value1;
            }
            set {
                this._Dda_Value1 = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DDA_TYPE2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="DDA_TYPE2", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 8, Length2 = 16, Offset = 502, Offset2 = 1004)]
        public string Dda_Type2 {
            get {
                return this._Dda_Type2;
            }
            set {
                this._Dda_Type2 = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DDA_VALUE2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="DDA_VALUE2", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 128, Length2 = 256, Offset = 510, Offset2 = 1020)]
        public string Dda_Value2 {
            get {
                return this._Dda_Value2;
            }
            set {
                this._Dda_Value2 = value;
            }
        }

        [RfcField(AbapName="DDA_TYPE3", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 8, Length2 = 16, Offset = 638, Offset2 = 1276)]
        [System.Xml.Serialization.XmlElementAttribute("DDA_TYPE3", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Dda_Type3 {
            get {
                return this._Dda_Type3;
            }
            set {
                this._Dda_Type3 = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DDA_VALUE3", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="DDA_VALUE3", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 128, Length2 = 256, Offset = 646, Offset2 = 1292)]
        public string Dda_Value3 {
            get {
                return this._Dda_Value3;
            }
            set {
                this._Dda_Value3 = value;
            }
        }

        /// <summary>
        /// The fourth pair spans DDA_TYPE4 at 774..782 and DDA_VALUE4 at 782..910. Since 774 + 136
        /// = 910, there is no gap before STD_RECIP.
        /// </summary>
        [RfcField(AbapName="DDA_TYPE4", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 8, Length2 = 16, Offset = 774, Offset2 = 1548)]
        [System.Xml.Serialization.XmlElementAttribute("DDA_TYPE4", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Dda_Type4 {
            get {
                return this._Dda_Type4;
            }
            set {
                this._Dda_Type4 = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DDA_VALUE4", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="DDA_VALUE4", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 128, Length2 = 256, Offset = 782, Offset2 = 1564)]
        public string Dda_Value4 {
            get {
                return this._Dda_Value4;
            }
            set {
                this._Dda_Value4 = value;
            }
        }

        /// <summary>
        /// STD_RECIP, R_3_USER, TXT_ENCODE, TNEF and HOME_FLAG are single characters at consecutive
        /// offsets 910 through 914.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("STD_RECIP", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="STD_RECIP", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 910, Offset2 = 1820)]
        public string Std_Recip {
            get {
                return this._Std_Recip;
            }
            set {
                this._Std_Recip = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("R_3_USER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="R_3_USER", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 911, Offset2 = 1822)]
        public string R_3_User {
            get {
                return this._R_3_User;
            }
            set {
                this._R_3_User = value;
            }
        }

        /// <summary>
        /// TXT_ENCODE at 912 and TNEF at 913 are one-character fields like the flags around them.
        /// This class attaches no meaning to their values.
        /// </summary>
        [RfcField(AbapName="TXT_ENCODE", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 912, Offset2 = 1824)]
        [System.Xml.Serialization.XmlElementAttribute("TXT_ENCODE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Txt_Encode {
            get {
                return this._Txt_Encode;
            }
            set {
                this._Txt_Encode = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("TNEF", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="TNEF", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 913, Offset2 = 1826)]
        public string Tnef {
            get {
                return this._Tnef;
            }
            set {
                this._Tnef = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("HOME_FLAG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="HOME_FLAG", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 914, Offset2 = 1828)]
        public string Home_Flag {
            get {
                return this._Home_Flag;
            }
            set {
                this._Home_Flag = value;
            }
        }

        /// <summary>
        /// CONSNUMBER is a three-digit NUM field at 915..918, kept as a string so leading zeros
        /// survive. It has the same type and width as in BAPIADURI but sits at a different offset
        /// (915 here, 138 there), so code copying between the two structures must go by property,
        /// not by position.
        /// </summary>
        [RfcField(AbapName="CONSNUMBER", RfcType= RFCTYPE.RFCTYPE_NUM, Length = 3, Length2 = 6, Offset = 915, Offset2 = 1830)]
        [System.Xml.Serialization.XmlElementAttribute("CONSNUMBER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Consnumber {
            get {
                return this._Consnumber;
            }
            set {
                this._Consnumber = value;
            }
        }

        /// <summary>
        /// ERRORFLAG at 918 and FLG_NOUSE at 919 are single characters, matching the same-named
        /// fields in BAPIADURI.
        /// </summary>
        [RfcField(AbapName="ERRORFLAG", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 918, Offset2 = 1836)]
        [System.Xml.Serialization.XmlElementAttribute("ERRORFLAG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Errorflag {
            get {
                return this._Errorflag;
            }
            set {
                this._Errorflag = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("FLG_NOUSE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="FLG_NOUSE", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 919, Offset2 = 1838)]
        public string Flg_Nouse {
            get {
                return this._Flg_Nouse;
            }
            set {
                this._Flg_Nouse = value;
            }
        }

        /// <summary>
        /// VALID_FROM (920..934) and VALID_TO (934..948) are 14-character text fields that pass
        /// through without any date parsing.
        /// </summary>
        [RfcField(AbapName="VALID_FROM", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 14, Length2 = 28, Offset = 920, Offset2 = 1840)]
        [System.Xml.Serialization.XmlElementAttribute("VALID_FROM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Valid_From {
            get {
                return this._Valid_From;
            }
            set {
                this._Valid_From = value;
            }
        }

        /// <summary>
        /// This last field's end, 934 + 14 = 948, must equal the RfcStructure Length. In the
        /// doubled layout, 1868 + 28 = 1896 must equal Length2.
        /// </summary>
        [RfcField(AbapName="VALID_TO", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 14, Length2 = 28, Offset = 934, Offset2 = 1868)]
        [System.Xml.Serialization.XmlElementAttribute("VALID_TO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Valid_To {
            get {
                return this._Valid_To;
            }
            set {
                this._Valid_To = value;
            }
        }
    }
}
