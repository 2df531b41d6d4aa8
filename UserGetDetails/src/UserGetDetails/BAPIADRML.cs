/*
 * Holds one record of the ABAP dictionary structure BAPIADRML so that the SAP connector can move
 * it as an RFC structure and XmlSerializer can write it as XML. Thirteen private string fields
 * back plain get/set properties, and each property's RfcFieldAttribute carries the ABAP name, RFC
 * type, width and position the connector uses to lay the record out. The fields sit back to back
 * with no gaps: each Offset is the previous Offset plus its Length, and the last one ends at the
 * structure Length of 63. Every Length2 and Offset2 is exactly twice its single counterpart, which
 * gives a second layout 126 wide.
 */
namespace UserGetDetails {
    using System;
    using System.Xml.Serialization;
    using SAP.Connector;
    
    
    /// <summary>
    ///SAP Abap Dictionary structure (STRUCTURE) BAPIADRML.
    /// </summary>
    [Serializable()]
    [SAP.Connector.RfcStructureAttribute(AbapName="BAPIADRML", Length=63, Length2=126)]
    public class BAPIADRML : SAP.Connector.SAPStructure {
        
        /// <summary>
        /// Backing fields start as null and change only through their property setters, which do no
        /// padding, trimming or width checks.
        /// </summary>
        private string _Std_No;
        
        private string _Symb_Dest;
        
        private string _Rec_Type;
        
        private string _R_Mail_Clt;
        
        private string _R_Mail;
        
        private string _Std_Recip;
        
        private string _R_3_User;
        
        private string _Home_Flag;
        
        private string _Consnumber;
        
        private string _Errorflag;
        
        private string _Flg_Nouse;
        
        private string _Valid_From;
        
        private string _Valid_To;
        
        /// <summary>
        /// STD_NO opens the record at position 0 with width 1, so SYMB_DEST starts at 1. Each XML
        /// element name repeats the ABAP name, and Unqualified means the element is written without
        /// a namespace prefix.
        /// </summary>
        [XmlElementAttribute("STD_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="STD_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=0, Offset2=0)]
        public string Std_No {
            get {
                return _Std_No;
            }
            set {
                // Stores the value as given, including null or a string longer than the declared
                // width of 1.
                _Std_No = value;
            }
        }
        
        [XmlElementAttribute("SYMB_DEST", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="SYMB_DEST", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=1, Offset2=2)]
        public string Symb_Dest {
            get {
                return _Symb_Dest;
            }
            set {
                _Symb_Dest = value;
            }
        }
        
        [XmlElementAttribute("REC_TYPE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="REC_TYPE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=11, Offset2=22)]
        public string Rec_Type {
            get {
                return _Rec_Type;
            }
            set {
                _Rec_Type = value;
            }
        }
        
        /// <summary>
        /// R_MAIL_CLT takes positions 12 to 14 (width 3), and R_MAIL follows at 15 with width 12,
        /// so STD_RECIP starts at 15 + 12 = 27, or 54 in the doubled layout.
        /// </summary>
        [XmlElementAttribute("R_MAIL_CLT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="R_MAIL_CLT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=12, Offset2=24)]
        public string R_Mail_Clt {
            get {
                return _R_Mail_Clt;
            }
            set {
                _R_Mail_Clt = value;
            }
        }
        
        [XmlElementAttribute("R_MAIL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="R_MAIL", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=15, Offset2=30)]
        public string R_Mail {
            get {
                return _R_Mail;
            }
            set {
                _R_Mail = value;
            }
        }
        
        [XmlElementAttribute("STD_RECIP", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="STD_RECIP", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=27, Offset2=54)]
        public string Std_Recip {
            get {
                return _Std_Recip;
            }
            set {
                _Std_Recip = value;
            }
        }
        
        [XmlElementAttribute("R_3_USER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="R_3_USER", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=28, Offset2=56)]
        public string R_3_User {
            get {
                return _R_3_User;
            }
            set {
                _R_3_User = value;
            }
        }
        
        [XmlElementAttribute("HOME_FLAG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="HOME_FLAG", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=29, Offset2=58)]
        public string Home_Flag {
            get {
                return _Home_Flag;
            }
            set {
                _Home_Flag = value;
            }
        }
        
        /// <summary>
        /// RFCTYPE_NUM marks this as numeric text, unlike the RFCTYPE_CHAR fields around it. The
        /// property still accepts any string, so nothing here enforces digits-only content or the
        /// width of 3.
        /// </summary>
        [XmlElementAttribute("CONSNUMBER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="CONSNUMBER", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=3, Length2=6, Offset=30, Offset2=60)]
        public string Consnumber {
            get {
                return _Consnumber;
            }
            set {
                _Consnumber = value;
            }
        }
        
        [XmlElementAttribute("ERRORFLAG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="ERRORFLAG", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=33, Offset2=66)]
        public string Errorflag {
            get {
                return _Errorflag;
            }
            set {
                _Errorflag = value;
            }
        }
        
        [XmlElementAttribute("FLG_NOUSE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="FLG_NOUSE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=34, Offset2=68)]
        public string Flg_Nouse {
            get {
                return _Flg_Nouse;
            }
            set {
                _Flg_Nouse = value;
            }
        }
        
        /// <summary>
        /// VALID_FROM and VALID_TO are 14 wide each. VALID_TO starts at 49, and 49 + 14 = 63 closes
        /// the record exactly at the structure Length. Likewise 98 + 28 = 126 matches Length2.
        /// </summary>
        [XmlElementAttribute("VALID_FROM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="VALID_FROM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=14, Length2=28, Offset=35, Offset2=70)]
        public string Valid_From {
            get {
                return _Valid_From;
            }
            set {
                _Valid_From = value;
            }
        }
        
        [XmlElementAttribute("VALID_TO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="VALID_TO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=14, Length2=28, Offset=49, Offset2=98)]
        public string Valid_To {
            // Returns null if nothing has been assigned, since the field has no initializer.
            get {
                return _Valid_To;
            }
            set {
                _Valid_To = value;
            }
        }
    }
}
