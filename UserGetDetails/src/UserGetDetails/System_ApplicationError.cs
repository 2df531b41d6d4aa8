/*
 * Three SAP RFC structure mappings, BAPIADTEL, BAPIADTLX and BAPIADTTX, each a SAPStructure whose
 * string properties carry RfcField metadata. That metadata gives every field's ABAP name, type,
 * length and offset, so the connector can place each value in the flat record exchanged with the
 * ABAP side. The same properties carry XmlElement names, so one object can also be written to or
 * read from XML with the ABAP field names as element names. In every field shown, Length2 and
 * Offset2 are exactly twice Length and Offset, and each structure's two lengths follow the same
 * rule. Nothing is shared between instances, and no call order is needed beyond setting properties
 * before the connector or serializer reads them.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using SAP.Connector;


namespace UserGetDetails    {
        /// <summary>
        /// Length=142 is where the last field ends: VALID_TO starts at offset 128 and is 14 long,
        /// and 128 + 14 = 142. Likewise 256 + 28 = 284 for Length2. Fields sit end to end with no
        /// gaps, so resizing or inserting a field means shifting every later Offset/Offset2 and
        /// updating both lengths here.
        /// </summary>
        [Serializable()]
        // BAPIADTEL
        [RfcStructureAttribute(AbapName="BAPIADTEL", Length=142, Length2=284)]
        public class BAPIADTEL : SAPStructure    {
            
            // Country
            private string _Country;
            
            // Country ISO code
            private string _Countryiso;
            
            // STD Indicator
            private string _Std_No;
            
            // First telephone no.: dialling code+number
            private string _Telephone;
            
            // PBX extension
            private string _Extension;
            
            // Complete number: dialling code + number + extens.
            private string _Tel_No;
            
            // Who is calling me
            private string _Caller_No;
            
            // STD Recipient
            private string _Std_Recip;
            
            // Did this telephone no. come from R/3
            private string _R_3_User;
            
            // Is this the home?
            private string _Home_Flag;
            
            // Sequence no for unique idetification
            private string _Consnumber;
            
            // Structures with errors for address check
            private string _Errorflag;
            
            // Indicator: no longer use
            private string _Flg_Nouse;
            
            // The telephone number is valid starting on
            private string _Valid_From;
            
            // The telephone number is valid ending on
            private string _Valid_To;
            
            /// <summary>
            /// COUNTRY opens the record at offset 0 and spans 3 characters (positions 0–2). The
            /// RfcField attribute drives the RFC layout and the XmlElement attribute drives the XML
            /// element name. Unqualified form writes the element without a namespace prefix.
            /// </summary>
            [RfcFieldAttribute(AbapName="COUNTRY", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=0, Offset2=0)]
            [System.Xml.Serialization.XmlElementAttribute("COUNTRY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public string Country {
                // Returns the stored string unchanged, with no trimming or padding applied here.
                get {
                    return _Country;
                }
                // Any string is accepted, including null or one longer than Length=3; no check is
                // made against the declared field length in this setter.
                set {
                    _Country = value;
                }
            }
            
            /// <summary>
            /// The order in which the two attributes are listed has no effect. COUNTRYISO starts at
            /// 3 because COUNTRY fills offsets 0–2, and it takes 2 characters, ending before offset
            /// 5.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("COUNTRYISO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            [RfcFieldAttribute(AbapName="COUNTRYISO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=3, Offset2=6)]
            public string Countryiso {
                get {
                    return _Countryiso;
                }
                set {
                    _Countryiso = value;
                }
            }
            
            /// <summary>
            /// One-character flag at offset 5, so Offset2 is 10. It is the last field shared in the
            /// same position by all three structures before they diverge.
            /// </summary>
            [RfcFieldAttribute(AbapName="STD_NO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=5, Offset2=10)]
            [System.Xml.Serialization.XmlElementAttribute("STD_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public string Std_No {
                get {
                    return _Std_No;
                }
                set {
                    _Std_No = value;
                }
            }
            
            /// <summary>
            /// TELEPHONE takes 30 characters from offset 6, covering 6–35, so the next field must
            /// start at 36 (Offset2 72).
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("TELEPHONE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            [RfcFieldAttribute(AbapName="TELEPHONE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Length2=60, Offset=6, Offset2=12)]
            public string Telephone {
                get {
                    return _Telephone;
                }
                set {
                    _Telephone = value;
                }
            }
            
            /// <summary>
            /// EXTENSION starts at 36, right after TELEPHONE, and is 10 long, so it ends at 45 and
            /// TEL_NO begins at 36 + 10 = 46.
            /// </summary>
            [RfcFieldAttribute(AbapName="EXTENSION", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=36, Offset2=72)]
            [System.Xml.Serialization.XmlElementAttribute("EXTENSION", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public string Extension {
                get {
                    return _Extension;
                }
                set {
                    _Extension = value;
                }
            }
            
            /// <summary>
            /// TEL_NO spans 30 characters from 46 to 75. Its Offset2 of 92 is twice 46.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("TEL_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            [RfcFieldAttribute(AbapName="TEL_NO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Length2=60, Offset=46, Offset2=92)]
            public string Tel_No {
                get {
                    return _Tel_No;
                }
                set {
                    _Tel_No = value;
                }
            }
            
            /// <summary>
            /// XmlElement and RfcField are the same attribute classes as XmlElementAttribute and
            /// RfcFieldAttribute, because C# lets the Attribute suffix be dropped. CALLER_NO runs
            /// 76 + 30, ending before 106.
            /// </summary>
            [System.Xml.Serialization.XmlElement("CALLER_NO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            [RfcField(AbapName = "CALLER_NO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 30, Length2 = 60, Offset = 76, Offset2 = 152)]
            public string Caller_No {
                get {
                    return _Caller_No;
                }
                set {
                    _Caller_No = value;
                }
            }
            
            /// <summary>
            /// STD_RECIP is a single character at 106, directly after the 30-character CALLER_NO.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("STD_RECIP", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            [RfcFieldAttribute(AbapName="STD_RECIP", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=106, Offset2=212)]
            public string Std_Recip {
                get {
                    return _Std_Recip;
                }
                set {
                    _Std_Recip = value;
                }
            }

            /// <summary>
            /// One character at offset 107 (Offset2 214), following STD_RECIP.
            /// </summary>
            [System.Xml.Serialization.XmlElement("R_3_USER", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            [RfcField(AbapName = "R_3_USER", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 107, Offset2 = 214)]
            public string R_3_User {
                get {
                    return _R_3_User;
                }
                set {
                    _R_3_User = value;
                }
            }
            
            /// <summary>
            /// One character at offset 108. It is the last of the three consecutive one-character
            /// flags before CONSNUMBER.
            /// </summary>
            [System.Xml.Serialization.XmlElement("HOME_FLAG", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            [RfcField(AbapName = "HOME_FLAG", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 108, Offset2 = 216)]
            public string Home_Flag {
                get {
                    return _Home_Flag;
                }
                set {
                    _Home_Flag = value;
                }
            }
            
            /// <summary>
            /// CONSNUMBER is the only field here typed RFCTYPE_NUM rather than CHAR, yet the
            /// property is still a string. No numeric conversion happens in this class, so digits
            /// and any leading zeros stay exactly as set. It covers 109–111, so ERRORFLAG starts at
            /// 112.
            /// </summary>
            [System.Xml.Serialization.XmlElement("CONSNUMBER", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            [RfcField(AbapName = "CONSNUMBER", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 3, Length2 = 6, Offset = 109, Offset2 = 218)]
            public string Consnumber {
                get {
                    return _Consnumber;
                }
                set {
                    _Consnumber = value;
                }
            }
            
            /// <summary>
            /// One character at 112, straight after the three-character CONSNUMBER.
            /// </summary>
            [System.Xml.Serialization.XmlElement("ERRORFLAG", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            [RfcField(AbapName = "ERRORFLAG", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 112, Offset2 = 224)]
            public string Errorflag {
                get {
                    return _Errorflag;
                }
                set {
                    _Errorflag = value;
                }
            }
            
            /// <summary>
            /// One character at 113. VALID_FROM follows at 114.
            /// </summary>
            [System.Xml.Serialization.XmlElement("FLG_NOUSE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            [RfcField(AbapName = "FLG_NOUSE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 113, Offset2 = 226)]
            public string Flg_Nouse {
                get {
                    return _Flg_Nouse;
                }
                set {
                    _Flg_Nouse = value;
                }
            }
            
            /// <summary>
            /// VALID_FROM is a 14-character CHAR field at 114–127, not a date type. Any conversion
            /// to or from a date or time value is left to the code that uses this property.
            /// </summary>
            [System.Xml.Serialization.XmlElement("VALID_FROM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            [RfcField(AbapName = "VALID_FROM", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 14, Length2 = 28, Offset = 114, Offset2 = 228)]
            public string Valid_From {
                // Hands back the raw 14-character text as stored, with no date parsing.
                get {
                    return _Valid_From;
                }
                set {
                    _Valid_From = value;
                }
            }
            
            /// <summary>
            /// VALID_TO is the closing field: 128 + 14 = 142, matching the structure Length, and
            /// 256 + 28 = 284, matching Length2.
            /// </summary>
            [System.Xml.Serialization.XmlElement("VALID_TO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            [RfcField(AbapName = "VALID_TO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 14, Length2 = 28, Offset = 128, Offset2 = 256)]
            public string Valid_To {
                // The value is returned without any check that it falls on or after Valid_From.
                get {
                    return _Valid_To;
                }
                set {
                    _Valid_To = value;
                }
            }
        }
        
        // BAPIADTLX
        [Serializable()]
        [RfcStructureAttribute(AbapName="BAPIADTLX", Length=72, Length2=144)]
        public class BAPIADTLX : SAPStructure    {
            
            // Country
            private string _Country;
            
            // Country ISO code
            private string _Countryiso;
            
            // STD Indicator
            private string _Std_No;
            
            // Internat'l Telex
            private string _Telex_No;
            
            // STD Recipient
            private string _Std_Recip;
            
            // Did this telephone no. come from R/3
            private string _R_3_User;
            
            // Is this the home?
            private string _Home_Flag;
            
            // Sequence no for unique idetification
            private string _Consnumber;
            
            // Structures with errors for address check
            private string _Errorflag;
            
            // Indicator: no longer use
            private string _Flg_Nouse;
            
            // The telephone number is valid starting on
            private string _Valid_From;
            
            // The telephone number is valid ending on
            private string _Valid_To;
            
            /// <summary>
            /// BAPIADTLX starts with the same COUNTRY, COUNTRYISO and STD_NO layout as BAPIADTEL,
            /// at the same offsets 0, 3 and 5. From offset 6 the two differ, so a change to a
            /// shared field must be made in each class separately.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("COUNTRY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            [RfcFieldAttribute(AbapName="COUNTRY", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=0, Offset2=0)]
            public string Country {
                get {
                    return _Country;
                }
                set {
                    _Country = value;
                }
            }
            
            /// <summary>
            /// Same 2-character field at offset 3 as in the other two structures.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("COUNTRYISO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            [RfcFieldAttribute(AbapName="COUNTRYISO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=3, Offset2=6)]
            public string Countryiso {
                get {
                    return _Countryiso;
                }
                set {
                    _Countryiso = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("STD_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            [RfcFieldAttribute(AbapName="STD_NO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=5, Offset2=10)]
            public string Std_No {
                get {
                    return _Std_No;
                }
                set {
                    _Std_No = value;
                }
            }
            
            /// <summary>
            /// One 30-character TELEX_NO at 6–35 takes the place of BAPIADTEL's four number fields.
            /// That is why the rest of the record is 70 characters shorter than in BAPIADTEL and
            /// the structure ends at 72 rather than 142.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("TELEX_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            [RfcFieldAttribute(AbapName="TELEX_NO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Length2=60, Offset=6, Offset2=12)]
            public string Telex_No {
                get {
                    return _Telex_No;
                }
                set {
                    _Telex_No = value;
                }
            }
            
            /// <summary>
            /// STD_RECIP sits at 36 here, not at 106 as in BAPIADTEL, because only one 30-character
            /// number field precedes it.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("STD_RECIP", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            [RfcFieldAttribute(AbapName="STD_RECIP", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=36, Offset2=72)]
            public string Std_Recip {
                get {
                    return _Std_Recip;
                }
                set {
                    _Std_Recip = value;
                }
            }
            
            /// <summary>
            /// One character at 37, directly after STD_RECIP.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("R_3_USER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            [RfcFieldAttribute(AbapName="R_3_USER", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=37, Offset2=74)]
            public string R_3_User {
                get {
                    return _R_3_User;
                }
                set {
                    _R_3_User = value;
                }
            }
            
            /// <summary>
            /// One character at 38. The shift of 70 from BAPIADTEL (108 there) holds for every
            /// field after TELEX_NO.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("HOME_FLAG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            [RfcFieldAttribute(AbapName="HOME_FLAG", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=38, Offset2=76)]
            public string Home_Flag {
                get {
                    return _Home_Flag;
                }
                set {
                    _Home_Flag = value;
                }
            }
            
            /// <summary>
            /// Numeric-typed field held as a string, covering 39–41. Offset2 78 is twice 39.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("CONSNUMBER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            [RfcFieldAttribute(AbapName="CONSNUMBER", RfcType=RFCTYPE.RFCTYPE_NUM, Length=3, Length2=6, Offset=39, Offset2=78)]
            public string Consnumber {
                get {
                    return _Consnumber;
                }
                set {
                    _Consnumber = value;
                }
            }
            
            /// <summary>
            /// One character at 42, immediately after the three-character CONSNUMBER.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("ERRORFLAG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            [RfcFieldAttribute(AbapName="ERRORFLAG", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=42, Offset2=84)]
            public string Errorflag {
                get {
                    return _Errorflag;
                }
                set {
                    _Errorflag = value;
                }
            }
            
            /// <summary>
            /// One character at 43. It is the final flag before the two 14-character validity
            /// fields.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("FLG_NOUSE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            [RfcFieldAttribute(AbapName="FLG_NOUSE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=43, Offset2=86)]
            public string Flg_Nouse {
                get {
                    return _Flg_Nouse;
                }
                set {
                    _Flg_Nouse = value;
                }
            }
            
            /// <summary>
            /// 14-character CHAR field at 44–57, so VALID_TO begins at 58.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("VALID_FROM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            [RfcFieldAttribute(AbapName="VALID_FROM", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=14, Length2=28, Offset=44, Offset2=88)]
            public string Valid_From {
                get {
                    return _Valid_From;
                }
                set {
                    _Valid_From = value;
                }
            }
            
            /// <summary>
            /// Last field: 58 + 14 = 72 and 116 + 28 = 144, matching the structure's Length and
            /// Length2.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("VALID_TO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            [RfcFieldAttribute(AbapName="VALID_TO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=14, Length2=28, Offset=58, Offset2=116)]
            public string Valid_To {
                // Returns the stored text as is, with no trimming.
                get {
                    return _Valid_To;
                }
                set {
                    _Valid_To = value;
                }
            }
        }
        
        // BAPIADTTX
        [Serializable()]
        [RfcStructureAttribute(AbapName="BAPIADTTX", Length=72, Length2=144)]
        public class BAPIADTTX : SAPStructure    {
            
            // Country
            private string _Country;
            
            // Country ISO code
            private string _Countryiso;
            
            // STD Indicator
            private string _Std_No;
            
            // Teletex No in Long Distance Network
            private string _Teletex;
            
            // STD Recipient
            private string _Std_Recip;
            
            // Did this telephone no. come from R/3
            private string _R_3_User;
            
            // Is this the home?
            private string _Home_Flag;
            
            // Sequence no for unique idetification
            private string _Consnumber;
            
            // Structures with errors for address check
            private string _Errorflag;
            
            // Indicator: no longer use
            private string _Flg_Nouse;
            
            // The telephone number is valid starting on
            private string _Valid_From;
            
            // The telephone number is valid ending on
            private string _Valid_To;
            
            /// <summary>
            /// BAPIADTTX repeats BAPIADTLX's layout field for field, with the same offsets, lengths
            /// and total of 72/144. The only difference is that the 30-character field at offset 6
            /// is named TELETEX. Keeping the two in step means editing both when a shared field
            /// changes.
            /// </summary>
            [RfcFieldAttribute(AbapName="COUNTRY", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=0, Offset2=0)]
            [System.Xml.Serialization.XmlElementAttribute("COUNTRY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public string Country {
                get {
                    return _Country;
                }
                // Stores the value as given; the three-character limit from the RfcField attribute
                // is not enforced here.
                set {
                    _Country = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("COUNTRYISO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            [RfcFieldAttribute(AbapName="COUNTRYISO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=3, Offset2=6)]
            public string Countryiso {
                get {
                    return _Countryiso;
                }
                set {
                    _Countryiso = value;
                }
            }
            
            /// <summary>
            /// One-character flag at 5, the same position as in the two structures above.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("STD_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            [RfcFieldAttribute(AbapName="STD_NO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=5, Offset2=10)]
            public string Std_No {
                get {
                    return _Std_No;
                }
                set {
                    _Std_No = value;
                }
            }
            
            /// <summary>
            /// TELETEX occupies 6–35, exactly where BAPIADTLX has TELEX_NO, so every following
            /// offset is identical between the two classes.
            /// </summary>
            [RfcFieldAttribute(AbapName="TELETEX", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Length2=60, Offset=6, Offset2=12)]
            [System.Xml.Serialization.XmlElementAttribute("TELETEX", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public string Teletex {
                get {
                    return _Teletex;
                }
                set {
                    _Teletex = value;
                }
            }
            
            /// <summary>
            /// STD_RECIP at 36, right after the 30-character TELETEX.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("STD_RECIP", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            [RfcFieldAttribute(AbapName="STD_RECIP", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=36, Offset2=72)]
            public string Std_Recip {
                get {
                    return _Std_Recip;
                }
                set {
                    _Std_Recip = value;
                }
            }
            
            /// <summary>
            /// One character at 37. Here the RfcField attribute is listed before XmlElement, which
            /// changes nothing.
            /// </summary>
            [RfcFieldAttribute(AbapName="R_3_USER", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=37, Offset2=74)]
            [System.Xml.Serialization.XmlElementAttribute("R_3_USER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public string R_3_User {
                get {
                    return _R_3_User;
                }
                set {
                    _R_3_User = value;
                }
            }
            
            /// <summary>
            /// One character at 38, followed by CONSNUMBER at 39.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("HOME_FLAG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            [RfcFieldAttribute(AbapName="HOME_FLAG", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=38, Offset2=76)]
            public string Home_Flag {
                get {
                    return _Home_Flag;
                }
                set {
                    _Home_Flag = value;
                }
            }
            
            /// <summary>
            /// The only RFCTYPE_NUM field in this structure, 3 characters at 39–41, exposed as a
            /// string with no numeric handling here.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("CONSNUMBER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            [RfcFieldAttribute(AbapName="CONSNUMBER", RfcType=RFCTYPE.RFCTYPE_NUM, Length=3, Length2=6, Offset=39, Offset2=78)]
            public string Consnumber {
                get {
                    return _Consnumber;
                }
                set {
                    _Consnumber = value;
                }
            }
            
            /// <summary>
            /// One character at 42.
            /// </summary>
            [RfcFieldAttribute(AbapName="ERRORFLAG", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=42, Offset2=84)]
            [System.Xml.Serialization.XmlElementAttribute("ERRORFLAG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public string Errorflag {
                get {
                    return _Errorflag;
                }
                set {
                    _Errorflag = value;
                }
            }
            
            /// <summary>
            /// One character at 43. It is the last one-character flag before the validity range.
            /// </summary>
            [System.Xml.Serialization.XmlElementAttribute("FLG_NOUSE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            [RfcFieldAttribute(AbapName="FLG_NOUSE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=43, Offset2=86)]
            public string Flg_Nouse {
                get {
                    return _Flg_Nouse;
                }
                set {
                    _Flg_Nouse = value;
                }
            }
            
            /// <summary>
            /// Validity start as 14 characters of text at 44–57, not a parsed date.
            /// </summary>
            [RfcFieldAttribute(AbapName="VALID_FROM", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=14, Length2=28, Offset=44, Offset2=88)]
            [System.Xml.Serialization.XmlElementAttribute("VALID_FROM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public string Valid_From {
                get {
                    return _Valid_From;
                }
                set {
                    _Valid_From = value;
                }
            }
            
            /// <summary>
            /// Closing field at 58–71. Its end, 58 + 14 = 72, equals the structure Length declared
            /// on BAPIADTTX.
            /// </summary>
            [RfcField(AbapName = "VALID_TO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 14, Length2 = 28, Offset = 58, Offset2 = 116)]
            [System.Xml.Serialization.XmlElement("VALID_TO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public string Valid_To {
                get {
                    return _Valid_To;
                }
                // Accepts any string, including null, with no validation against Valid_From or the
                // 14-character length.
                set {
                    _Valid_To = value;
                }
            }
        }
    }
