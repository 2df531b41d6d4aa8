/*
 * Holds one record of the ABAP dictionary structure BAPIADSSF for transfer through the SAP
 * connector and for XML serialization. Twenty-two private string fields back plain get/set
 * properties. Each property's RfcFieldAttribute supplies the ABAP name, RFC type, width and
 * starting position the connector uses to lay out the 2391-wide record. The fields follow one
 * another with no gaps, so each Offset equals the previous Offset plus its Length. Most of the
 * width goes to nine consecutive SSFIDPART fields that together span 2048 positions. Every Length2
 * and Offset2 is exactly double its counterpart, giving a 4782-wide second layout.
 */
namespace UserGetDetails {
    using System;
    using System.Xml.Serialization;
    using SAP.Connector;
    
    
    /// <summary>
    ///SAP Abap Dictionary structure (STRUCTURE) BAPIADSSF.
    /// </summary>
    [Serializable()]
    [SAP.Connector.RfcStructureAttribute(AbapName="BAPIADSSF", Length=2391, Length2=4782)]
    public class BAPIADSSF : SAP.Connector.SAPStructure {
        
        /// <summary>
        /// All backing fields start as null, and the setters store values unchanged, so the class
        /// never checks a value against its declared width.
        /// </summary>
        private string _Std_No;
        
        private string _Dummy;
        
        private string _Std_Recip;
        
        private string _Home_Flag;
        
        private string _Consnumber;
        
        private string _Rfcdest;
        
        private string _Ssfidshort;
        
        private string _Ssf_Ns;
        
        private string _Ssf_Prof;
        
        private string _Ssfidpart1;
        
        private string _Ssfidpart2;
        
        private string _Ssfidpart3;
        
        private string _Ssfidpart4;
        
        private string _Ssfidpart5;
        
        private string _Ssfidpart6;
        
        private string _Ssfidpart7;
        
        private string _Ssfidpart8;
        
        private string _Ssfidpart9;
        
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
        /// DUMMY occupies position 1 with width 1, so STD_RECIP starts at 2. Later offsets are
        /// written out explicitly rather than computed, so editing this property does not move
        /// them; position 1 stays part of the record either way.
        /// </summary>
        [XmlElementAttribute("DUMMY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="DUMMY", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=1, Offset2=2)]
        public string Dummy {
            get {
                return _Dummy;
            }
            set {
                // Stores whatever string is passed, null included.
                _Dummy = value;
            }
        }
        
        [XmlElementAttribute("STD_RECIP", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="STD_RECIP", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=2, Offset2=4)]
        public string Std_Recip {
            get {
                return _Std_Recip;
            }
            set {
                _Std_Recip = value;
            }
        }
        
        [XmlElementAttribute("HOME_FLAG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="HOME_FLAG", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=3, Offset2=6)]
        public string Home_Flag {
            get {
                return _Home_Flag;
            }
            set {
                _Home_Flag = value;
            }
        }
        
        /// <summary>
        /// CONSNUMBER is the one RFCTYPE_NUM field and spans positions 4 to 6. That puts RFCDEST at
        /// 4 + 3 = 7, or 8 + 6 = 14 in the doubled layout.
        /// </summary>
        [XmlElementAttribute("CONSNUMBER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="CONSNUMBER", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=3, Length2=6, Offset=4, Offset2=8)]
        public string Consnumber {
            get {
                return _Consnumber;
            }
            set {
                _Consnumber = value;
            }
        }
        
        /// <summary>
        /// RFCDEST is 32 wide at 7, so SSFIDSHORT starts at 7 + 32 = 39.
        /// </summary>
        [XmlElementAttribute("RFCDEST", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="RFCDEST", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Offset=7, Offset2=14)]
        public string Rfcdest {
            get {
                return _Rfcdest;
            }
            set {
                _Rfcdest = value;
            }
        }
        
        /// <summary>
        /// SSFIDSHORT is 132 wide at 39 and ends at 171, where the 10-wide SSF_NS begins.
        /// </summary>
        [XmlElementAttribute("SSFIDSHORT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="SSFIDSHORT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=132, Length2=264, Offset=39, Offset2=78)]
        public string Ssfidshort {
            get {
                return _Ssfidshort;
            }
            set {
                _Ssfidshort = value;
            }
        }
        
        [XmlElementAttribute("SSF_NS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="SSF_NS", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=171, Offset2=342)]
        public string Ssf_Ns {
            get {
                return _Ssf_Ns;
            }
            set {
                _Ssf_Ns = value;
            }
        }
        
        /// <summary>
        /// SSF_PROF starts at 171 + 10 = 181 and is 132 wide, so it ends at 181 + 132 = 313, where
        /// SSFIDPART1 begins.
        /// </summary>
        [XmlElementAttribute("SSF_PROF", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="SSF_PROF", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=132, Length2=264, Offset=181, Offset2=362)]
        public string Ssf_Prof {
            get {
                return _Ssf_Prof;
            }
            set {
                _Ssf_Prof = value;
            }
        }
        
        /// <summary>
        /// SSFIDPART1 through SSFIDPART8 are 250 wide each and SSFIDPART9 is 48 wide, so the nine
        /// parts span 8 × 250 + 48 = 2048 positions, from 313 up to 2361. The class does no
        /// splitting, so spreading a longer value across the parts is left to whoever assigns them.
        /// </summary>
        [XmlElementAttribute("SSFIDPART1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="SSFIDPART1", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=250, Length2=500, Offset=313, Offset2=626)]
        public string Ssfidpart1 {
            get {
                return _Ssfidpart1;
            }
            set {
                // A value longer than 250 is kept as is here, since no check against the field
                // width is made.
                _Ssfidpart1 = value;
            }
        }
        
        [XmlElementAttribute("SSFIDPART2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="SSFIDPART2", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=250, Length2=500, Offset=563, Offset2=1126)]
        public string Ssfidpart2 {
            get {
                return _Ssfidpart2;
            }
            set {
                _Ssfidpart2 = value;
            }
        }
        
        /// <summary>
        /// Each part starts 250 after the previous one: 313, 563, 813 and so on. In the doubled
        /// layout the step is 500, so SSFIDPART3 sits at 1626.
        /// </summary>
        [XmlElementAttribute("SSFIDPART3", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="SSFIDPART3", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=250, Length2=500, Offset=813, Offset2=1626)]
        public string Ssfidpart3 {
            get {
                return _Ssfidpart3;
            }
            set {
                _Ssfidpart3 = value;
            }
        }
        
        [XmlElementAttribute("SSFIDPART4", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="SSFIDPART4", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=250, Length2=500, Offset=1063, Offset2=2126)]
        public string Ssfidpart4 {
            get {
                return _Ssfidpart4;
            }
            set {
                _Ssfidpart4 = value;
            }
        }
        
        [XmlElementAttribute("SSFIDPART5", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="SSFIDPART5", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=250, Length2=500, Offset=1313, Offset2=2626)]
        public string Ssfidpart5 {
            get {
                return _Ssfidpart5;
            }
            set {
                _Ssfidpart5 = value;
            }
        }
        
        /// <summary>
        /// SSFIDPART6 starts at 313 + 5 × 250 = 1563, or 3126 in the doubled layout.
        /// </summary>
        [XmlElementAttribute("SSFIDPART6", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="SSFIDPART6", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=250, Length2=500, Offset=1563, Offset2=3126)]
        public string Ssfidpart6 {
            get {
                return _Ssfidpart6;
            }
            set {
                _Ssfidpart6 = value;
            }
        }
        
        [XmlElementAttribute("SSFIDPART7", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="SSFIDPART7", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=250, Length2=500, Offset=1813, Offset2=3626)]
        public string Ssfidpart7 {
            get {
                return _Ssfidpart7;
            }
            set {
                _Ssfidpart7 = value;
            }
        }
        
        [XmlElementAttribute("SSFIDPART8", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="SSFIDPART8", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=250, Length2=500, Offset=2063, Offset2=4126)]
        public string Ssfidpart8 {
            get {
                return _Ssfidpart8;
            }
            set {
                _Ssfidpart8 = value;
            }
        }
        
        /// <summary>
        /// SSFIDPART9 starts at 313 + 8 × 250 = 2313 and is only 48 wide. That ends the part block
        /// at 2361, where ERRORFLAG begins.
        /// </summary>
        [XmlElementAttribute("SSFIDPART9", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="SSFIDPART9", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=48, Length2=96, Offset=2313, Offset2=4626)]
        public string Ssfidpart9 {
            get {
                return _Ssfidpart9;
            }
            set {
                _Ssfidpart9 = value;
            }
        }
        
        /// <summary>
        /// ERRORFLAG and FLG_NOUSE are single-character fields at 2361 and 2362, taking 4722 and
        /// 4724 in the doubled layout.
        /// </summary>
        [XmlElementAttribute("ERRORFLAG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="ERRORFLAG", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=2361, Offset2=4722)]
        public string Errorflag {
            get {
                return _Errorflag;
            }
            set {
                _Errorflag = value;
            }
        }
        
        [XmlElementAttribute("FLG_NOUSE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="FLG_NOUSE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=2362, Offset2=4724)]
        public string Flg_Nouse {
            get {
                return _Flg_Nouse;
            }
            set {
                _Flg_Nouse = value;
            }
        }
        
        /// <summary>
        /// VALID_FROM starts at 2363 and runs 14 positions, which puts VALID_TO at 2377.
        /// </summary>
        [XmlElementAttribute("VALID_FROM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="VALID_FROM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=14, Length2=28, Offset=2363, Offset2=4726)]
        public string Valid_From {
            get {
                return _Valid_From;
            }
            set {
                _Valid_From = value;
            }
        }
        
        /// <summary>
        /// VALID_TO closes the record: 2377 + 14 = 2391 equals the structure Length, and 4754 + 28
        /// = 4782 equals Length2.
        /// </summary>
        [XmlElementAttribute("VALID_TO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName="VALID_TO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=14, Length2=28, Offset=2377, Offset2=4754)]
        public string Valid_To {
            get {
                return _Valid_To;
            }
            set {
                // Stores the value unchanged, including null.
                _Valid_To = value;
            }
        }
    }
}
