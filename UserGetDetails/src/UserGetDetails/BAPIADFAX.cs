/*
 * Describes one fax-number record as the 143-character SAP structure BAPIADFAX, built on
 * SAPStructure for RFC transfer and marked so XmlSerializer writes one unqualified element per
 * field. Each public property simply reads or writes its private string, so the whole layout lives
 * in the attributes. Each field's Offset equals the previous field's Offset plus its Length,
 * leaving no gaps. Each Length2 and Offset2 is exactly twice its single-width value, describing
 * the same layout at two bytes per character.
 */
namespace UserGetDetails {
    using System.Xml.Serialization;
    using System;
    using System.Xml.Schema;
    using SAP.Connector;
    
    
    /// <summary>
    /// Serializable lets .NET binary serialization copy the private fields below. The structure
    /// Length of 143 is where the last field ends: VALID_TO at offset 129 plus its length 14.
    /// Length2 is 286 because every size doubles in the two-byte layout.
    /// </summary>
    [Serializable()]
    [RfcStructureAttribute(AbapName = "BAPIADFAX", Length = 143, Length2 = 286)]
    public class BAPIADFAX : SAPStructure {
        
        /// <summary>
        /// Backing fields start null and no property supplies a default, so an unset field stays
        /// null until something assigns it.
        /// </summary>
        private string _Country;
        
        private string _Countryiso;
        
        private string _Std_No;
        
        private string _Fax;
        
        private string _Extension;
        
        private string _Fax_No;
        
        private string _Sender_No;
        
        private string _Fax_Group;
        
        private string _Std_Recip;
        
        private string _R_3_User;
        
        private string _Home_Flag;
        
        private string _Consnumber;
        
        private string _Errorflag;
        
        private string _Flg_Nouse;
        
        private string _Valid_From;
        
        private string _Valid_To;
        
        /// <summary>
        /// COUNTRY opens the record at offset 0 for 3 characters, so COUNTRYISO starts at 3 and
        /// STD_NO at 3 + 2 = 5. Changing any Length here means shifting every later Offset, and the
        /// structure Length and Length2, by the same amount.
        /// </summary>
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
        /// FAX spans 30 characters from offset 6, ending at 36 where EXTENSION begins. The setter
        /// stores any string as given, so this class neither trims nor rejects a value longer than
        /// 30 characters.
        /// </summary>
        [XmlElement("FAX", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "FAX", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 30, Length2 = 60, Offset = 6, Offset2 = 12)]
        public string Fax {
            get {
                return this._Fax;
            }
            set {
                this._Fax = value;
            }
        }
        
        [XmlElement("EXTENSION", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "EXTENSION", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 36, Offset2 = 72)]
        public string Extension {
            get {
                return this._Extension;
            }
            set {
                this._Extension = value;
            }
        }
        
        /// <summary>
        /// FAX_NO and SENDER_NO each take 30 characters, at 46 and 76, so the one-character fields
        /// that follow start at 76 + 30 = 106.
        /// </summary>
        [XmlElement("FAX_NO", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "FAX_NO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 30, Length2 = 60, Offset = 46, Offset2 = 92)]
        public string Fax_No {
            get {
                return this._Fax_No;
            }
            set {
                this._Fax_No = value;
            }
        }
        
        [XmlElement("SENDER_NO", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "SENDER_NO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 30, Length2 = 60, Offset = 76, Offset2 = 152)]
        public string Sender_No {
            get {
                return this._Sender_No;
            }
            set {
                this._Sender_No = value;
            }
        }
        
        /// <summary>
        /// FAX_GROUP, STD_RECIP, R_3_USER and HOME_FLAG are single characters at 106 through 109.
        /// ERRORFLAG and FLG_NOUSE follow at 113 and 114, after CONSNUMBER's three characters.
        /// </summary>
        [XmlElement("FAX_GROUP", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "FAX_GROUP", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 106, Offset2 = 212)]
        public string Fax_Group {
            get {
                return this._Fax_Group;
            }
            set {
                this._Fax_Group = value;
            }
        }
        
        [XmlElement("STD_RECIP", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "STD_RECIP", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 107, Offset2 = 214)]
        public string Std_Recip {
            get {
                return this._Std_Recip;
            }
            set {
                this._Std_Recip = value;
            }
        }
        
        [XmlElement("R_3_USER", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "R_3_USER", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 108, Offset2 = 216)]
        public string R_3_User {
            get {
                return this._R_3_User;
            }
            set {
                this._R_3_User = value;
            }
        }
        
        [XmlElement("HOME_FLAG", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "HOME_FLAG", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 109, Offset2 = 218)]
        public string Home_Flag {
            get {
                return this._Home_Flag;
            }
            set {
                this._Home_Flag = value;
            }
        }
        
        /// <summary>
        /// CONSNUMBER is the only field here typed RFCTYPE_NUM rather than RFCTYPE_CHAR, yet it is
        /// still a string property. Nothing in this class checks that it holds digits or stays
        /// within 3 characters.
        /// </summary>
        [XmlElement("CONSNUMBER", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "CONSNUMBER", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 3, Length2 = 6, Offset = 110, Offset2 = 220)]
        public string Consnumber {
            get {
                return this._Consnumber;
            }
            set {
                this._Consnumber = value;
            }
        }
        
        [XmlElement("ERRORFLAG", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "ERRORFLAG", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 113, Offset2 = 226)]
        public string Errorflag {
            get {
                return this._Errorflag;
            }
            set {
                this._Errorflag = value;
            }
        }
        
        [XmlElement("FLG_NOUSE", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "FLG_NOUSE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 114, Offset2 = 228)]
        public string Flg_Nouse {
            get {
                return this._Flg_Nouse;
            }
            set {
                this._Flg_Nouse = value;
            }
        }
        
        /// <summary>
        /// VALID_FROM and VALID_TO close the record with 14 characters each: 115 + 14 = 129, where
        /// VALID_TO starts, and 129 + 14 = 143, the structure Length.
        /// </summary>
        [XmlElement("VALID_FROM", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "VALID_FROM", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 14, Length2 = 28, Offset = 115, Offset2 = 230)]
        public string Valid_From {
            get {
                return this._Valid_From;
            }
            set {
                this._Valid_From = value;
            }
        }
        
        [XmlElement("VALID_TO", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "VALID_TO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 14, Length2 = 28, Offset = 129, Offset2 = 258)]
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
