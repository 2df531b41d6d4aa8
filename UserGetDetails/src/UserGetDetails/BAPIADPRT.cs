/*
 * Describes one print-destination record as the 40-character SAP structure BAPIADPRT, an
 * SAPStructure whose attributes place every field back to back from offset 0. The properties only
 * read and write private strings; the RFC and XML layout lives entirely in the attributes, with
 * each Length2 and Offset2 twice its single-width value. Unlike the fax and pager structures it
 * has no country fields, so STD_NO starts the record.
 */
namespace UserGetDetails {
    using System.Xml.Serialization;
    using System;
    using System.Xml.Schema;
    using SAP.Connector;
    
    
    /// <summary>
    /// Length 40 is VALID_TO's offset 26 plus its 14 characters. Adding or widening a field must
    /// raise both Length and Length2 so they still match the last field's end.
    /// </summary>
    [Serializable()]
    [RfcStructureAttribute(AbapName = "BAPIADPRT", Length = 40, Length2 = 80)]
    public class BAPIADPRT : SAPStructure {
        
        private string _Std_No;
        
        private string _Print_Dest;
        
        private string _Std_Recip;
        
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
        /// PRINT_DEST is 4 characters at offset 1, so STD_RECIP follows at 5. This structure has no
        /// R_3_USER field, which is why HOME_FLAG sits directly at 6.
        /// </summary>
        [XmlElement("PRINT_DEST", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "PRINT_DEST", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 4, Length2 = 8, Offset = 1, Offset2 = 2)]
        public string Print_Dest {
            get {
                return this._Print_Dest;
            }
            set {
                this._Print_Dest = value;
            }
        }
        
        [XmlElement("STD_RECIP", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "STD_RECIP", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 5, Offset2 = 10)]
        public string Std_Recip {
            get {
                return this._Std_Recip;
            }
            set {
                this._Std_Recip = value;
            }
        }
        
        [XmlElement("HOME_FLAG", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "HOME_FLAG", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 6, Offset2 = 12)]
        public string Home_Flag {
            get {
                return this._Home_Flag;
            }
            set {
                this._Home_Flag = value;
            }
        }
        
        /// <summary>
        /// CONSNUMBER uses RFCTYPE_NUM over 3 characters, from 7 to 10, while the property type
        /// stays string with no digit or length check.
        /// </summary>
        [XmlElement("CONSNUMBER", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "CONSNUMBER", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 3, Length2 = 6, Offset = 7, Offset2 = 14)]
        public string Consnumber {
            get {
                return this._Consnumber;
            }
            set {
                this._Consnumber = value;
            }
        }
        
        [XmlElement("ERRORFLAG", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "ERRORFLAG", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 10, Offset2 = 20)]
        public string Errorflag {
            get {
                return this._Errorflag;
            }
            set {
                this._Errorflag = value;
            }
        }
        
        [XmlElement("FLG_NOUSE", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "FLG_NOUSE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 11, Offset2 = 22)]
        public string Flg_Nouse {
            get {
                return this._Flg_Nouse;
            }
            set {
                this._Flg_Nouse = value;
            }
        }
        
        /// <summary>
        /// The validity pair fills 12 to 26 and 26 to 40, closing the record at the structure
        /// Length.
        /// </summary>
        [XmlElement("VALID_FROM", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "VALID_FROM", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 14, Length2 = 28, Offset = 12, Offset2 = 24)]
        public string Valid_From {
            get {
                return this._Valid_From;
            }
            set {
                this._Valid_From = value;
            }
        }
        
        [XmlElement("VALID_TO", Form=XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName = "VALID_TO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 14, Length2 = 28, Offset = 26, Offset2 = 52)]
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
