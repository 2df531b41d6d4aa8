/*
 * Holds one record of the ABAP dictionary structure BAPIADSMTP for transfer through the SAP
 * connector and for XML serialization. Thirteen private string fields back plain properties with
 * no logic of their own. Each property's RfcFieldAttribute gives the ABAP name, RFC type, width
 * and starting position the connector uses to place the value in the 300-wide record. The fields
 * are contiguous, so each Offset is the previous Offset plus its Length. Every Length2 and Offset2
 * doubles its counterpart, which makes the second layout 600 wide.
 */
namespace UserGetDetails {
    using System;
    using System.Xml.Serialization;
    using SAP.Connector;
    
    
    /// <summary>
    ///SAP Abap Dictionary structure (STRUCTURE) BAPIADSMTP.
    /// </summary>
    [Serializable()]
    [SAP.Connector.RfcStructureAttribute(AbapName="BAPIADSMTP", Length=300, Length2=600)]
    public class BAPIADSMTP : SAP.Connector.SAPStructure {
        
        /// <summary>
        /// Backing fields stay null until set. Nothing here pads a value out to its declared width
        /// or rejects one that is longer.
        /// </summary>
        private string _Std_No;
        
        private string _E_Mail;
        
        private string _Email_Srch;
        
        private string _Std_Recip;
        
        private string _R_3_User;
        
        private string _Encode;
        
        private string _Tnef;
        
        private string _Home_Flag;
        
        private string _Consnumber;
        
        private string _Errorflag;
        
        private string _Flg_Nouse;
        
        private string _Valid_From;
        
        private string _Valid_To;
        
        [XmlElementAttribute("STD_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="STD_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=0, Offset2=0)]
        public string Std_No {
            get {
                return _Std_No;
            }
            set {
                _Std_No = value;
            }
        }
        
        /// <summary>
        /// E_MAIL is by far the widest field: it starts at 1 and runs 241 positions, to 241
        /// inclusive. That places EMAIL_SRCH at 1 + 241 = 242, or 2 + 482 = 484 in the doubled
        /// layout.
        /// </summary>
        [XmlElementAttribute("E_MAIL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="E_MAIL", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=241, Length2=482, Offset=1, Offset2=2)]
        public string E_Mail {
            get {
                return _E_Mail;
            }
            set {
                // Accepts any string, including one longer than 241. The property keeps such a
                // value unchanged.
                _E_Mail = value;
            }
        }
        
        /// <summary>
        /// EMAIL_SRCH is a separate 20-wide field at 242, ending at 262 where STD_RECIP begins. The
        /// setter does not derive it from E_MAIL, so the two are kept in step only by whoever
        /// assigns them.
        /// </summary>
        [XmlElementAttribute("EMAIL_SRCH", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="EMAIL_SRCH", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=242, Offset2=484)]
        public string Email_Srch {
            get {
                return _Email_Srch;
            }
            set {
                _Email_Srch = value;
            }
        }
        
        [XmlElementAttribute("STD_RECIP", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="STD_RECIP", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=262, Offset2=524)]
        public string Std_Recip {
            get {
                return _Std_Recip;
            }
            set {
                _Std_Recip = value;
            }
        }
        
        [XmlElementAttribute("R_3_USER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="R_3_USER", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=263, Offset2=526)]
        public string R_3_User {
            get {
                return _R_3_User;
            }
            set {
                _R_3_User = value;
            }
        }
        
        /// <summary>
        /// ENCODE and TNEF are single-character fields at 264 and 265. They sit between R_3_USER
        /// and HOME_FLAG, each taking 2 positions in the doubled layout (528 and 530).
        /// </summary>
        [XmlElementAttribute("ENCODE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="ENCODE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=264, Offset2=528)]
        public string Encode {
            get {
                return _Encode;
            }
            set {
                _Encode = value;
            }
        }
        
        [XmlElementAttribute("TNEF", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="TNEF", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=265, Offset2=530)]
        public string Tnef {
            get {
                return _Tnef;
            }
            set {
                _Tnef = value;
            }
        }
        
        [XmlElementAttribute("HOME_FLAG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="HOME_FLAG", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=266, Offset2=532)]
        public string Home_Flag {
            get {
                return _Home_Flag;
            }
            set {
                _Home_Flag = value;
            }
        }
        
        /// <summary>
        /// CONSNUMBER is typed RFCTYPE_NUM but is held as a string. Its width of 3 at 267 puts
        /// ERRORFLAG at 270, and 534 + 6 = 540 in the doubled layout.
        /// </summary>
        [XmlElementAttribute("CONSNUMBER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="CONSNUMBER", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=3, Length2=6, Offset=267, Offset2=534)]
        public string Consnumber {
            get {
                return _Consnumber;
            }
            set {
                _Consnumber = value;
            }
        }
        
        [XmlElementAttribute("ERRORFLAG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="ERRORFLAG", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=270, Offset2=540)]
        public string Errorflag {
            get {
                return _Errorflag;
            }
            set {
                _Errorflag = value;
            }
        }
        
        [XmlElementAttribute("FLG_NOUSE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="FLG_NOUSE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=271, Offset2=542)]
        public string Flg_Nouse {
            get {
                return _Flg_Nouse;
            }
            set {
                _Flg_Nouse = value;
            }
        }
        
        [XmlElementAttribute("VALID_FROM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="VALID_FROM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=14, Length2=28, Offset=272, Offset2=544)]
        public string Valid_From {
            get {
                return _Valid_From;
            }
            set {
                _Valid_From = value;
            }
        }
        
        /// <summary>
        /// VALID_TO starts at 286 and runs 14 positions, so 286 + 14 = 300 ends exactly at the
        /// structure Length. Likewise 572 + 28 = 600 ends at Length2.
        /// </summary>
        [XmlElementAttribute("VALID_TO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="VALID_TO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=14, Length2=28, Offset=286, Offset2=572)]
        public string Valid_To {
            get {
                return _Valid_To;
            }
            set {
                // Stores the value as given; null is accepted.
                _Valid_To = value;
            }
        }
    }
}
