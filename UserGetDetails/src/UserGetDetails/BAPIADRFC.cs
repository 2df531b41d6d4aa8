/*
 * Describes one RFC-destination record as the 69-character SAP structure BAPIADRFC, derived from
 * SAPStructure and shaped for XmlSerializer with one unqualified element per field. Each property
 * is a bare accessor over a private string, and the attributes fix every offset so the fields
 * follow one another without gaps. Its fields from STD_RECIP through VALID_TO repeat the sizes
 * used in BAPIADFAX and BAPIADPAG; the one wide field here is LOG_DEST.
 */
namespace UserGetDetails {
    using System.Xml.Serialization;
    using System;
    using System.Xml.Schema;
    using SAP.Connector;
    
    
    /// <summary>
    /// Length 69 equals 55 + 14 for VALID_TO. Length2 138 doubles it, in the same
    /// two-byte-per-character layout used by every Length2 and Offset2 below.
    /// </summary>
    [Serializable()]
    [RfcStructureAttribute(AbapName = "BAPIADRFC", Length = 69, Length2 = 138)]
    public class BAPIADRFC : SAPStructure {
        
        /// <summary>
        /// Backing fields start null, and the setters accept null or a string of any length without
        /// changing it.
        /// </summary>
        private string _Std_No;
        
        private string _Log_Dest;
        
        private string _Std_Recip;
        
        private string _R_3_User;
        
        private string _Home_Flag;
        
        private string _Consnumber;
        
        private string _Errorflag;
        
        private string _Flg_Nouse;
        
        private string _Valid_From;
        
        private string _Valid_To;
        
        [XmlElement("STD_NO", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "STD_NO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 0, Offset2 = 0)]
        public string Std_No {
            get {
                return this._Std_No;
            }
            set {
                this._Std_No = value;
            }
        }
        
        /// <summary>
        /// LOG_DEST is the widest field here at 32 characters, from offset 1 to 33. The
        /// one-character STD_RECIP, R_3_USER and HOME_FLAG therefore follow at 33, 34 and 35.
        /// </summary>
        [XmlElement("LOG_DEST", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "LOG_DEST", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 32, Length2 = 64, Offset = 1, Offset2 = 2)]
        public string Log_Dest {
            get {
                return this._Log_Dest;
            }
            set {
                this._Log_Dest = value;
            }
        }
        
        [XmlElement("STD_RECIP", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "STD_RECIP", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 33, Offset2 = 66)]
        public string Std_Recip {
            get {
                return this._Std_Recip;
            }
            set {
                this._Std_Recip = value;
            }
        }
        
        [XmlElement("R_3_USER", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "R_3_USER", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 34, Offset2 = 68)]
        public string R_3_User {
            get {
                return this._R_3_User;
            }
            set {
                this._R_3_User = value;
            }
        }
        
        [XmlElement("HOME_FLAG", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "HOME_FLAG", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 35, Offset2 = 70)]
        public string Home_Flag {
            get {
                return this._Home_Flag;
            }
            set {
                this._Home_Flag = value;
            }
        }
        
        /// <summary>
        /// CONSNUMBER is typed RFCTYPE_NUM over 3 characters at 36, so ERRORFLAG starts at 39. The
        /// property itself neither pads nor checks the string.
        /// </summary>
        [XmlElement("CONSNUMBER", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "CONSNUMBER", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 3, Length2 = 6, Offset = 36, Offset2 = 72)]
        public string Consnumber {
            get {
                return this._Consnumber;
            }
            set {
                this._Consnumber = value;
            }
        }
        
        [XmlElement("ERRORFLAG", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "ERRORFLAG", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 39, Offset2 = 78)]
        public string Errorflag {
            get {
                return this._Errorflag;
            }
            set {
                this._Errorflag = value;
            }
        }
        
        [XmlElement("FLG_NOUSE", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "FLG_NOUSE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 40, Offset2 = 80)]
        public string Flg_Nouse {
            get {
                return this._Flg_Nouse;
            }
            set {
                this._Flg_Nouse = value;
            }
        }
        
        /// <summary>
        /// VALID_FROM runs from 41, after FLG_NOUSE at 40, to 55, where VALID_TO takes the final 14
        /// characters up to 69.
        /// </summary>
        [XmlElement("VALID_FROM", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "VALID_FROM", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 14, Length2 = 28, Offset = 41, Offset2 = 82)]
        public string Valid_From {
            get {
                return this._Valid_From;
            }
            set {
                this._Valid_From = value;
            }
        }
        
        [XmlElement("VALID_TO", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "VALID_TO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 14, Length2 = 28, Offset = 55, Offset2 = 110)]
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
