/*
 * Holds one row of the BAPIADURI structure that SAP.Connector exchanges, with each ABAP field
 * mapped to a string property. The RfcStructure and RfcField attributes give the connector a
 * fixed-width layout. Fields sit back to back with no gaps, each starting where the one before it
 * ends, so the last field ends exactly at the structure length. The second set of numbers
 * (Length2, Offset2) is exactly twice the first for every field, which matches a layout of two
 * bytes per character. The XmlElement attributes give the same fields their ABAP names when
 * XmlSerializer writes the object, so the RFC and XML views share one set of backing fields.
 */
namespace UserGetDetails {
    using System;
    using System.Xml.Serialization;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization.Advanced;
    using SAP.Connector;

    /// <summary>
    /// The total width of 2219 equals the end of the last field, VALID_TO at offset 2205 plus
    /// length 14, and Length2 4438 is the same sum doubled. Adding, removing or resizing any field
    /// means moving every later Offset and Offset2 and both totals, or the connector will read
    /// misaligned data.
    /// </summary>
    [SerializableAttribute()]
    [RfcStructure(AbapName="BAPIADURI", Length = 2219, Length2 = 4438)]
    public class BAPIADURI : SAPStructure {

        /// <summary>
        /// Every backing field is null until a setter or the connector fills it. No property here
        /// pads, trims or checks length, so a value wider than its RfcField Length is stored as
        /// given.
        /// </summary>
        private string _Std_No;

        private string _Uri_Type;

        private string _Uri;

        private string _Std_Recip;

        private string _Home_Flag;

        /// <summary>
        /// This is kept as a string even though its RFC type is NUM, so leading zeros in its three
        /// digits survive and callers must parse it themselves.
        /// </summary>
        private string _Consnumber;

        private string _Uri_Part1;

        private string _Uri_Part2;

        private string _Uri_Part3;

        private string _Uri_Part4;

        private string _Uri_Part5;

        private string _Uri_Part6;

        private string _Uri_Part7;

        private string _Uri_Part8;

        private string _Uri_Part9;

        private string _Errorflag;

        private string _Flg_Nouse;

        private string _Valid_From;

        private string _Valid_To;

        /// <summary>
        /// The offsets run contiguously: STD_NO covers 0..1, URI_TYPE 1..4 and URI 4..136. Each
        /// Offset equals the previous Offset plus the previous Length.
        /// </summary>
        [RfcField(AbapName="STD_NO", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 0, Offset2 = 0)]
        [XmlElementAttribute("STD_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Std_No {
            get {
                return this._Std_No;
            }
            set {
                this._Std_No = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("URI_TYPE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="URI_TYPE", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6, Offset = 1, Offset2 = 2)]
        public string Uri_Type {
            get {
                return this._Uri_Type;
            }
            set {
                this._Uri_Type = value;
            }
        }

        /// <summary>
        /// Its RFC length caps it at 132 characters, but the property accepts any string. Fitting
        /// the value to that width is left to the caller or the connector.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("URI", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="URI", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 132, Length2 = 264, Offset = 4, Offset2 = 8)]
        public string Uri {
            get {
                return this._Uri;
            }
            set {
                this._Uri = value;
            }
        }

        [RfcField(AbapName="STD_RECIP", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 136, Offset2 = 272)]
        [System.Xml.Serialization.XmlElementAttribute("STD_RECIP", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Std_Recip {
            get {
                return this._Std_Recip;
            }
            set {
                this._Std_Recip = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("HOME_FLAG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="HOME_FLAG", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 137, Offset2 = 274)]
        public string Home_Flag {
            get {
                return this._Home_Flag;
            }
            set {
                this._Home_Flag = value;
            }
        }

        /// <summary>
        /// A NUM field of length 3 holds up to three digits at positions 138..141. Offset 138 is
        /// HOME_FLAG's 137 plus its length of 1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CONSNUMBER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="CONSNUMBER", RfcType= RFCTYPE.RFCTYPE_NUM, Length = 3, Length2 = 6, Offset = 138, Offset2 = 276)]
        public string Consnumber {
            get {
                return this._Consnumber;
            }
            set {
                this._Consnumber = value;
            }
        }

        /// <summary>
        /// URI_PART1 through URI_PART8 are 250 characters each and URI_PART9 is 48, giving 8 × 250
        /// + 48 = 2048 characters from offset 141 to 2189. URI_PART1 starts at 141 because
        /// CONSNUMBER ends there.
        /// </summary>
        [RfcField(AbapName="URI_PART1", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 250, Length2 = 500, Offset = 141, Offset2 = 282)]
        [System.Xml.Serialization.XmlElementAttribute("URI_PART1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Uri_Part1 {
            get {
                return this._Uri_Part1;
            }
            set {
                this._Uri_Part1 = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("URI_PART2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="URI_PART2", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 250, Length2 = 500, Offset = 391, Offset2 = 782)]
        public string Uri_Part2 {
            get {
                return this._Uri_Part2;
            }
            set {
                this._Uri_Part2 = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("URI_PART3", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="URI_PART3", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 250, Length2 = 500, Offset = 641, Offset2 = 1282)]
        public string Uri_Part3 {
            get {
                return this._Uri_Part3;
            }
            set {
                this._Uri_Part3 = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("URI_PART4", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="URI_PART4", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 250, Length2 = 500, Offset = 891, Offset2 = 1782)]
        public string Uri_Part4 {
            get {
                return this._Uri_Part4;
            }
            set {
                this._Uri_Part4 = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("URI_PART5", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="URI_PART5", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 250, Length2 = 500, Offset = 1141, Offset2 = 2282)]
        public string Uri_Part5 {
            get {
                return this._Uri_Part5;
            }
            set {
                this._Uri_Part5 = value;
            }
        }

        [RfcField(AbapName="URI_PART6", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 250, Length2 = 500, Offset = 1391, Offset2 = 2782)]
        [System.Xml.Serialization.XmlElementAttribute("URI_PART6", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Uri_Part6 {
            get {
                return this._Uri_Part6;
            }
            set {
                this._Uri_Part6 = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("URI_PART7", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="URI_PART7", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 250, Length2 = 500, Offset = 1641, Offset2 = 3282)]
        public string Uri_Part7 {
            get {
                return this._Uri_Part7;
            }
            set {
                this._Uri_Part7 = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("URI_PART8", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="URI_PART8", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 250, Length2 = 500, Offset = 1891, Offset2 = 3782)]
        public string Uri_Part8 {
            get {
                return this._Uri_Part8;
            }
            set {
                this._Uri_Part8 = value;
            }
        }

        /// <summary>
        /// Offset 2141 is URI_PART8's 1891 plus 250. Its length of 48 puts the next field at 2189,
        /// where ERRORFLAG begins.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("URI_PART9", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="URI_PART9", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 48, Length2 = 96, Offset = 2141, Offset2 = 4282)]
        public string Uri_Part9 {
            get {
                return this._Uri_Part9;
            }
            set {
                this._Uri_Part9 = value;
            }
        }

        /// <summary>
        /// ERRORFLAG and FLG_NOUSE are single characters at 2189 and 2190. They have the same
        /// one-character shape as STD_NO, STD_RECIP and HOME_FLAG.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ERRORFLAG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="ERRORFLAG", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 2189, Offset2 = 4378)]
        public string Errorflag {
            get {
                return this._Errorflag;
            }
            set {
                this._Errorflag = value;
            }
        }

        [RfcField(AbapName="FLG_NOUSE", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 2190, Offset2 = 4380)]
        [System.Xml.Serialization.XmlElementAttribute("FLG_NOUSE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Flg_Nouse {
            get {
                return this._Flg_Nouse;
            }
            set {
                this._Flg_Nouse = value;
            }
        }

        /// <summary>
        /// VALID_FROM and VALID_TO are raw 14-character text fields that this class does not parse
        /// into dates. VALID_TO's end, 2205 + 14 = 2219, is what fixes the structure length.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("VALID_FROM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="VALID_FROM", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 14, Length2 = 28, Offset = 2191, Offset2 = 4382)]
        public string Valid_From {
            get {
                return this._Valid_From;
            }
            set {
                this._Valid_From = value;
            }
        }

        [RfcField(AbapName="VALID_TO", RfcType= RFCTYPE.RFCTYPE_CHAR, Length = 14, Length2 = 28, Offset = 2205, Offset2 = 4410)]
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
