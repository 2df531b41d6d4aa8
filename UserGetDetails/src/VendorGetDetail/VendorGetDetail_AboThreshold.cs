/*
 * Defines three record types that mirror fixed-width SAP structures field by field. The first is a
 * message record with a type, id, number, text, log references and four variables; the second
 * holds a vendor's names, address, language and phones; the third holds per-company-code vendor
 * data. Each class derives from the connector's SAPStructure and exposes string properties over
 * private backing fields, with no logic beyond get and set. The RfcField attribute gives each
 * field's ABAP name, RFC type, width and offset for mapping to the flat record, and XmlElement
 * names it for XML. Offsets run contiguously, the last field ending at the class Length, and every
 * Offset2 and Length2 is exactly twice its single value.
 */
namespace VendorGetDetail
{
    using SAP.Connector;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Length=470 is the sum of the ten field widths, 1+20+3+220+20+6+4×50 = 470, and Length2=940
    /// doubles it.
    /// </summary>
    [System.SerializableAttribute()]
    [RfcStructureAttribute(AbapName="BAPIRET1", Length=470, Length2=940)]
    public class BAPIRET1 : SAPStructure
    {
        
        /// <summary>
        /// Backing fields start as null and stay null until set; nothing here pads or trims them to
        /// the declared widths.
        /// </summary>
        private string _Type;
        
        private string _Id;
        
        private string _Number;
        
        private string _Message;
        
        private string _Log_No;
        
        private string _Log_Msg_No;
        
        private string _Message_V1;
        
        private string _Message_V2;
        
        private string _Message_V3;
        
        private string _Message_V4;
        
        /// <summary>
        /// TYPE sits at offset 0 with width 1, so ID begins at offset 1; throughout the class, each
        /// offset is the previous offset plus the previous length.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("TYPE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="TYPE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=0, Offset2=0)]
        public string Type {
            get {
                return _Type;
            }
            // The setter stores the value as given; a string longer than the declared Length of 1
            // is not rejected here.
            set {
                _Type = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="ID", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=1, Offset2=2)]
        public string Id {
            get {
                return _Id;
            }
            set {
                _Id = value;
            }
        }
        
        /// <summary>
        /// NUMBER is declared with RfcType NUM yet held as a string, so its digits travel as text.
        /// Its offset 21 is 1 + 20, the end of ID.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("NUMBER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="NUMBER", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=3, Length2=6, Offset=21, Offset2=42)]
        public string Number {
            get {
                return _Number;
            }
            set {
                _Number = value;
            }
        }
        
        /// <summary>
        /// MESSAGE is the widest field: it starts at 24 = 21 + 3, is 220 characters wide and ends
        /// at 244, where LOG_NO begins.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MESSAGE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="MESSAGE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=220, Length2=440, Offset=24, Offset2=48)]
        public string Message {
            get {
                return _Message;
            }
            set {
                _Message = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LOG_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="LOG_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=244, Offset2=488)]
        public string Log_No {
            get {
                return _Log_No;
            }
            set {
                _Log_No = value;
            }
        }
        
        /// <summary>
        /// LOG_MSG_NO is a second NUM field kept as a string; it starts at 264 = 244 + 20, and its
        /// six characters end at 270, where MESSAGE_V1 starts.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("LOG_MSG_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="LOG_MSG_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=6, Length2=12, Offset=264, Offset2=528)]
        public string Log_Msg_No {
            get {
                return _Log_Msg_No;
            }
            set {
                _Log_Msg_No = value;
            }
        }
        
        /// <summary>
        /// The four MESSAGE_V fields are equal 50-character slots at 270, 320, 370 and 420, so
        /// changing one width moves every later offset.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MESSAGE_V1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="MESSAGE_V1", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=270, Offset2=540)]
        public string Message_V1 {
            get {
                return _Message_V1;
            }
            set {
                _Message_V1 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MESSAGE_V2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="MESSAGE_V2", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=320, Offset2=640)]
        public string Message_V2 {
            get {
                return _Message_V2;
            }
            set {
                _Message_V2 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MESSAGE_V3", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="MESSAGE_V3", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=370, Offset2=740)]
        public string Message_V3 {
            get {
                return _Message_V3;
            }
            set {
                _Message_V3 = value;
            }
        }
        
        /// <summary>
        /// MESSAGE_V4 closes the record: 420 + 50 = 470 in single widths and 840 + 100 = 940 in
        /// doubled widths, matching both class lengths.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MESSAGE_V4", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="MESSAGE_V4", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=420, Offset2=840)]
        public string Message_V4 {
            get {
                return _Message_V4;
            }
            set {
                _Message_V4 = value;
            }
        }
    }
    
    /// <summary>
    /// Length=378 is where TELEPHONE2 ends, its offset 362 plus width 16. Length2=756 is 724 + 32.
    /// </summary>
    [System.SerializableAttribute()]
    [RfcStructureAttribute(AbapName="BAPIVENDOR_04", Length=378, Length2=756)]
    public class BAPIVENDOR_04 : SAPStructure
    {
        
        /// <summary>
        /// Twenty backing fields, one for each RFC field below and in the same order as their
        /// offsets, all null until assigned.
        /// </summary>
        private string _Vendor;
        
        private string _Name;
        
        private string _Name_2;
        
        private string _Name_3;
        
        private string _Name_4;
        
        private string _City;
        
        private string _District;
        
        private string _Po_Box;
        
        private string _Pobx_Pcd;
        
        private string _Postl_Code;
        
        private string _Region;
        
        private string _Street;
        
        private string _Country;
        
        private string _Countryiso;
        
        private string _Pobx_Cty;
        
        private string _Langu;
        
        private string _Langu_Iso;
        
        private string _Telephone;
        
        private string _Formofaddr;
        
        private string _Telephone2;
        
        /// <summary>
        /// VENDOR leads at offset 0 with width 10, so NAME begins at 10.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("VENDOR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="VENDOR", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=0, Offset2=0)]
        public string Vendor {
            get {
                return _Vendor;
            }
            set {
                _Vendor = value;
            }
        }
        
        /// <summary>
        /// NAME through DISTRICT are six 35-character slots at 10, 45, 80, 115, 150 and 185, so
        /// DISTRICT ends at 220, where PO_BOX begins.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("NAME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="NAME", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=35, Length2=70, Offset=10, Offset2=20)]
        public string Name {
            get {
                return _Name;
            }
            set {
                _Name = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NAME_2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="NAME_2", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=35, Length2=70, Offset=45, Offset2=90)]
        public string Name_2 {
            get {
                return _Name_2;
            }
            set {
                _Name_2 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NAME_3", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="NAME_3", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=35, Length2=70, Offset=80, Offset2=160)]
        public string Name_3 {
            get {
                return _Name_3;
            }
            set {
                _Name_3 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NAME_4", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="NAME_4", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=35, Length2=70, Offset=115, Offset2=230)]
        public string Name_4 {
            get {
                return _Name_4;
            }
            set {
                _Name_4 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CITY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="CITY", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=35, Length2=70, Offset=150, Offset2=300)]
        public string City {
            get {
                return _City;
            }
            set {
                _City = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DISTRICT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="DISTRICT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=35, Length2=70, Offset=185, Offset2=370)]
        public string District {
            get {
                return _District;
            }
            set {
                _District = value;
            }
        }
        
        /// <summary>
        /// PO_BOX, POBX_PCD and POSTL_CODE are three 10-character slots at 220, 230 and 240; REGION
        /// follows at 250.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PO_BOX", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="PO_BOX", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=220, Offset2=440)]
        public string Po_Box {
            get {
                return _Po_Box;
            }
            set {
                _Po_Box = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("POBX_PCD", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="POBX_PCD", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=230, Offset2=460)]
        public string Pobx_Pcd {
            get {
                return _Pobx_Pcd;
            }
            set {
                _Pobx_Pcd = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("POSTL_CODE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="POSTL_CODE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=240, Offset2=480)]
        public string Postl_Code {
            get {
                return _Postl_Code;
            }
            set {
                _Postl_Code = value;
            }
        }
        
        /// <summary>
        /// REGION is only 3 wide, so STREET starts at 253 and its 35 characters end at 288.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("REGION", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="REGION", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=250, Offset2=500)]
        public string Region {
            get {
                return _Region;
            }
            set {
                _Region = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("STREET", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="STREET", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=35, Length2=70, Offset=253, Offset2=506)]
        public string Street {
            get {
                return _Street;
            }
            set {
                _Street = value;
            }
        }
        
        /// <summary>
        /// COUNTRY (width 3 at 288) and COUNTRYISO (width 2 at 291) are separate fields, so setting
        /// one leaves the other unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("COUNTRY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="COUNTRY", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=288, Offset2=576)]
        public string Country {
            get {
                return _Country;
            }
            set {
                _Country = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("COUNTRYISO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="COUNTRYISO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=291, Offset2=582)]
        public string Countryiso {
            get {
                return _Countryiso;
            }
            set {
                _Countryiso = value;
            }
        }
        
        /// <summary>
        /// POBX_CTY starts at 293 = 291 + 2 and runs 35 characters to 328.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("POBX_CTY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="POBX_CTY", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=35, Length2=70, Offset=293, Offset2=586)]
        public string Pobx_Cty {
            get {
                return _Pobx_Cty;
            }
            set {
                _Pobx_Cty = value;
            }
        }
        
        /// <summary>
        /// LANGU and LANGU_ISO are independent fields of widths 1 and 2 at 328 and 329, so
        /// TELEPHONE starts at 331.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("LANGU", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="LANGU", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=328, Offset2=656)]
        public string Langu {
            get {
                return _Langu;
            }
            set {
                _Langu = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LANGU_ISO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="LANGU_ISO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=329, Offset2=658)]
        public string Langu_Iso {
            get {
                return _Langu_Iso;
            }
            set {
                _Langu_Iso = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TELEPHONE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="TELEPHONE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=16, Length2=32, Offset=331, Offset2=662)]
        public string Telephone {
            get {
                return _Telephone;
            }
            set {
                _Telephone = value;
            }
        }
        
        /// <summary>
        /// FORMOFADDR starts at 347 = 331 + 16, the end of TELEPHONE, and its 15 characters end at
        /// 362, where TELEPHONE2 begins.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("FORMOFADDR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="FORMOFADDR", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=15, Length2=30, Offset=347, Offset2=694)]
        public string Formofaddr {
            get {
                return _Formofaddr;
            }
            set {
                _Formofaddr = value;
            }
        }
        
        /// <summary>
        /// TELEPHONE2 is the last field: 362 + 16 = 378 and 724 + 32 = 756, the two class lengths.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("TELEPHONE2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="TELEPHONE2", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=16, Length2=32, Offset=362, Offset2=724)]
        public string Telephone2 {
            get {
                return _Telephone2;
            }
            set {
                _Telephone2 = value;
            }
        }
    }
    
    /// <summary>
    /// Length=269 is TEL's offset 239 plus its width 30. Length2=538 is 478 + 60.
    /// </summary>
    [System.SerializableAttribute()]
    [RfcStructureAttribute(AbapName="BAPIVENDOR_05", Length=269, Length2=538)]
    public class BAPIVENDOR_05 : SAPStructure
    {
        
        /// <summary>
        /// Thirteen backing fields, null until set, one for each RFC field below and in offset
        /// order.
        /// </summary>
        private string _Vendor;
        
        private string _Comp_Code;
        
        private string _Clerk;
        
        private string _Hd_Office;
        
        private string _Alt_Payee;
        
        private string _Cuvd_Clear;
        
        private string _Pmnttrms;
        
        private string _Act_At_Ven;
        
        private string _Vend_User;
        
        private string _Internet;
        
        private string _Fax;
        
        private string _Payment_Methods;
        
        private string _Tel;
        
        /// <summary>
        /// VENDOR again leads at offset 0 with width 10, as in BAPIVENDOR_04, but the two classes
        /// share no fields, so the value must be set in each.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("VENDOR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="VENDOR", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=0, Offset2=0)]
        public string Vendor {
            get {
                return _Vendor;
            }
            set {
                _Vendor = value;
            }
        }
        
        /// <summary>
        /// COMP_CODE at 10 is 4 wide and CLERK at 14 is 2 wide, so HD_OFFICE starts at 16.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("COMP_CODE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="COMP_CODE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=10, Offset2=20)]
        public string Comp_Code {
            get {
                return _Comp_Code;
            }
            set {
                _Comp_Code = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CLERK", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="CLERK", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=14, Offset2=28)]
        public string Clerk {
            get {
                return _Clerk;
            }
            set {
                _Clerk = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("HD_OFFICE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="HD_OFFICE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=16, Offset2=32)]
        public string Hd_Office {
            get {
                return _Hd_Office;
            }
            set {
                _Hd_Office = value;
            }
        }
        
        /// <summary>
        /// ALT_PAYEE starts at 26 = 16 + 10. CUVD_CLEAR after it is a single character at 36, so
        /// PMNTTRMS starts at 37 and its four characters end at 41.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ALT_PAYEE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="ALT_PAYEE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=26, Offset2=52)]
        public string Alt_Payee {
            get {
                return _Alt_Payee;
            }
            set {
                _Alt_Payee = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CUVD_CLEAR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="CUVD_CLEAR", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=36, Offset2=72)]
        public string Cuvd_Clear {
            get {
                return _Cuvd_Clear;
            }
            set {
                _Cuvd_Clear = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PMNTTRMS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="PMNTTRMS", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=37, Offset2=74)]
        public string Pmnttrms {
            get {
                return _Pmnttrms;
            }
            set {
                _Pmnttrms = value;
            }
        }
        
        /// <summary>
        /// ACT_AT_VEN (width 12 at 41) and VEND_USER (width 15 at 53) end at 68, where the
        /// 130-character INTERNET field begins.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ACT_AT_VEN", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="ACT_AT_VEN", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=41, Offset2=82)]
        public string Act_At_Ven {
            get {
                return _Act_At_Ven;
            }
            set {
                _Act_At_Ven = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("VEND_USER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="VEND_USER", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=15, Length2=30, Offset=53, Offset2=106)]
        public string Vend_User {
            get {
                return _Vend_User;
            }
            set {
                _Vend_User = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("INTERNET", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="INTERNET", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=130, Length2=260, Offset=68, Offset2=136)]
        public string Internet {
            get {
                return _Internet;
            }
            set {
                _Internet = value;
            }
        }
        
        /// <summary>
        /// FAX starts at 198 = 68 + 130 and runs 31 characters to 229.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("FAX", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="FAX", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=31, Length2=62, Offset=198, Offset2=396)]
        public string Fax {
            get {
                return _Fax;
            }
            set {
                _Fax = value;
            }
        }
        
        /// <summary>
        /// PAYMENT_METHODS is held as one 10-character string at 229, ending at 239.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PAYMENT_METHODS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="PAYMENT_METHODS", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=229, Offset2=458)]
        public string Payment_Methods {
            get {
                return _Payment_Methods;
            }
            set {
                _Payment_Methods = value;
            }
        }
        
        /// <summary>
        /// TEL is the last field: 239 + 30 = 269 and 478 + 60 = 538, the two class lengths.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("TEL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="TEL", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=30, Length2=60, Offset=239, Offset2=478)]
        public string Tel {
            get {
                return _Tel;
            }
            set {
                _Tel = value;
            }
        }
    }
}
