/*
 * Describes one pager-number record as the 136-character SAP structure BAPIADPAG, an SAPStructure
 * whose fields also serialize to XML as unqualified elements named by their ABAP names. The fields
 * run back to back from offset 0 to 136, and each property only reads or writes its private
 * string. Each Length2 and Offset2 doubles its single-width value for a two-byte-per-character
 * layout. The leading country fields and the trailing flag and validity fields match BAPIADFAX in
 * name and size at shifted offsets; only the pager fields in between differ.
 */
namespace UserGetDetails {
    using System.Xml.Serialization;
    using System;
    using System.Xml.Schema;
    using SAP.Connector;
    
    
    /// <summary>
    /// Length 136 is where VALID_TO ends, 122 + 14, and Length2 272 is its double. Serializable
    /// lets binary serialization copy the private fields.
    /// </summary>
    [Serializable()]
    [RfcStructureAttribute(AbapName = "BAPIADPAG", Length = 136, Length2 = 272)]
    public class BAPIADPAG : SAPStructure {
        
        /// <summary>
        /// Backing fields start null, so reading a property that was never assigned yields null
        /// rather than blanks.
        /// </summary>
        private string _Country;
        
        private string _Countryiso;
        
        private string _Std_No;
        
        private string _Pager_Type;
        
        private string _Pager;
        
        private string _Pager_No;
        
        private string _Caller_No;
        
        private string _Std_Recip;
        
        private string _R_3_User;
        
        private string _Home_Flag;
        
        private string _Consnumber;
        
        private string _Errorflag;
        
        private string _Flg_Nouse;
        
        private string _Valid_From;
        
        private string _Valid_To;

        [XmlElement("COUNTRY", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "COUNTRY", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6, Offset = 0, Offset2 = 0)]
        public string Country {
            get {
                return this._Country;
            }
            set {
                this._Country = value;
            }
        }
        
        [XmlElement("COUNTRYISO", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "COUNTRYISO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 2, Length2 = 4, Offset = 3, Offset2 = 6)]
        public string Countryiso {
            get {
                return this._Countryiso;
            }
            set {
                this._Countryiso = value;
            }
        }
        
        [XmlElement("STD_NO", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "STD_NO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 5, Offset2 = 10)]
        public string Std_No {
            get {
                return this._Std_No;
            }
            set {
                this._Std_No = value;
            }
        }
        
        /// <summary>
        /// PAGER_TYPE takes 4 characters at offset 6, right after STD_NO at 5, which pushes PAGER
        /// to 10. In BAPIADFAX the same offset 6 begins a 30-character number instead, so the two
        /// layouts are not interchangeable past that point.
        /// </summary>
        [XmlElement("PAGER_TYPE", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "PAGER_TYPE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 4, Length2 = 8, Offset = 6, Offset2 = 12)]
        public string Pager_Type {
            get {
                return this._Pager_Type;
            }
            set {
                this._Pager_Type = value;
            }
        }
        
        /// <summary>
        /// PAGER, PAGER_NO and CALLER_NO are three 30-character fields at 10, 40 and 70, so the
        /// first flag, STD_RECIP, starts at 70 + 30 = 100.
        /// </summary>
        [XmlElement("PAGER", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "PAGER", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 30, Length2 = 60, Offset = 10, Offset2 = 20)]
        public string Pager {
            get {
                return this._Pager;
            }
            set {
                this._Pager = value;
            }
        }
        
        [XmlElement("PAGER_NO", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "PAGER_NO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 30, Length2 = 60, Offset = 40, Offset2 = 80)]
        public string Pager_No {
            get {
                return this._Pager_No;
            }
            set {
                this._Pager_No = value;
            }
        }
        
        [XmlElement("CALLER_NO", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "CALLER_NO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 30, Length2 = 60, Offset = 70, Offset2 = 140)]
        public string Caller_No {
            get {
                return this._Caller_No;
            }
            set {
                this._Caller_No = value;
            }
        }
        
        /// <summary>
        /// STD_RECIP, R_3_USER and HOME_FLAG are one character each, at 100, 101 and 102. The
        /// setters store a longer string unchanged, since there is no length check here.
        /// </summary>
        [XmlElement("STD_RECIP", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "STD_RECIP", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 100, Offset2 = 200)]
        public string Std_Recip {
            get {
                return this._Std_Recip;
            }
            set {
                this._Std_Recip = value;
            }
        }
        
        [XmlElement("R_3_USER", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "R_3_USER", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 101, Offset2 = 202)]
        public string R_3_User {
            get {
                return this._R_3_User;
            }
            set {
                this._R_3_User = value;
            }
        }
        
        [XmlElement("HOME_FLAG", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "HOME_FLAG", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 102, Offset2 = 204)]
        public string Home_Flag {
            get {
                return this._Home_Flag;
            }
            set {
                this._Home_Flag = value;
            }
        }
        
        /// <summary>
        /// CONSNUMBER is declared RFCTYPE_NUM with 3 characters at 103, ending at 106 where
        /// ERRORFLAG starts. The property is still a plain string with no digit check.
        /// </summary>
        [XmlElement("CONSNUMBER", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "CONSNUMBER", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 3, Length2 = 6, Offset = 103, Offset2 = 206)]
        public string Consnumber {
            get {
                return this._Consnumber;
            }
            set {
                this._Consnumber = value;
            }
        }
        
        [XmlElement("ERRORFLAG", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "ERRORFLAG", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 106, Offset2 = 212)]
        public string Errorflag {
            get {
                return this._Errorflag;
            }
            set {
                this._Errorflag = value;
            }
        }
        
        [XmlElement("FLG_NOUSE", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "FLG_NOUSE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 107, Offset2 = 214)]
        public string Flg_Nouse {
            get {
                return this._Flg_Nouse;
            }
            set {
                this._Flg_Nouse = value;
            }
        }
        
        /// <summary>
        /// VALID_FROM starts at 108, right after FLG_NOUSE at 107, and its 14 characters end at
        /// 122, exactly where VALID_TO begins.
        /// </summary>
        [XmlElement("VALID_FROM", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "VALID_FROM", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 14, Length2 = 28, Offset = 108, Offset2 = 216)]
        public string Valid_From {
            get {
                return this._Valid_From;
            }
            set {
                this._Valid_From = value;
            }
        }
        
        [XmlElement("VALID_TO", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "VALID_TO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 14, Length2 = 28, Offset = 122, Offset2 = 244)]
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
