/*
 * Describes the ABAP structure BAPIEKES to the SAP .NET Connector and to XML serialization, with
 * one instance per row. It follows the pattern of the other structure class: private fields behind
 * plain properties, each tagged with its ABAP name, RFC type, and byte length and offset in two
 * layouts. Character, numeric-text, date and time fields take twice their bytes in the second
 * layout, while the single packed field keeps its size. As a result, the two sets of offsets drift
 * apart field by field. Date and time values are carried as plain strings.
 */
using System;
using SAP.Connector;
using System.Xml.Serialization;

namespace GetPODetails {
    
    /// <summary>
    /// Both totals are the end of EXT_DOC_LONG: 93 + 35 = 128 and 180 + 70 = 250. Any change to a
    /// field's size or order must be carried through every later offset and these two lengths.
    /// </summary>
    [System.Serializable()]
    [RfcStructureAttribute(AbapName="BAPIEKES", Length=128, Length2=250)]
    public class BAPIEKES : SAPStructure {
        
        private string _Po_Item;
        
        private string _Conf_Ser;
        
        private string _Conf_Type;
        
        private string _Conf_Name;
        
        private string _Del_Datcat;
        
        private string _Del_Datcat_Ext;
        
        private string _Deliv_Date;
        
        private string _Deliv_Time;
        
        private decimal _Quantity;
        
        private string _Delete_Ind;
        
        private string _Dispo_Rel;
        
        private string _Receipt_Rel;
        
        private string _Ext_Doc;
        
        private string _Deliv_Numb;
        
        private string _Deliv_Item;
        
        private string _Ext_Doc_Long;

        /// <summary>
        /// PO_ITEM is numeric text (NUM) held as a string of 5 characters, so it is not converted
        /// to a number. It takes 10 bytes in the second layout.
        /// </summary>
        [RfcFieldAttribute(AbapName="PO_ITEM", RfcType=RFCTYPE.RFCTYPE_NUM, Length=5, Length2=10, Offset=0, Offset2=0)]
        [XmlElement("PO_ITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Po_Item {
            get {
                return _Po_Item;
            }
            set {
                _Po_Item = value;
            }
        }

        [RfcFieldAttribute(AbapName="CONF_SER", RfcType=RFCTYPE.RFCTYPE_NUM, Length=4, Length2=8, Offset=5, Offset2=10)]
        [XmlElement("CONF_SER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Conf_Ser {
            get {
                return _Conf_Ser;
            }
            set {
                _Conf_Ser = value;
            }
        }

        [RfcFieldAttribute(AbapName="CONF_TYPE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=9, Offset2=18)]
        [XmlElement("CONF_TYPE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Conf_Type {
            get {
                return _Conf_Type;
            }
            set {
                _Conf_Type = value;
            }
        }

        /// <summary>
        /// Offsets grow twice as fast in the second layout. CONF_TYPE ends at 9 + 2 = 11 and at 18
        /// + 4 = 22, which are this field's two offsets.
        /// </summary>
        [RfcFieldAttribute(AbapName="CONF_NAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=11, Offset2=22)]
        [XmlElement("CONF_NAME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Conf_Name {
            get {
                return _Conf_Name;
            }
            set {
                _Conf_Name = value;
            }
        }

        [RfcFieldAttribute(AbapName="DEL_DATCAT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=31, Offset2=62)]
        [XmlElement("DEL_DATCAT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Del_Datcat {
            get {
                return _Del_Datcat;
            }
            set {
                _Del_Datcat = value;
            }
        }

        [RfcFieldAttribute(AbapName="DEL_DATCAT_EXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=32, Offset2=64)]
        [XmlElement("DEL_DATCAT_EXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Del_Datcat_Ext {
            get {
                return _Del_Datcat_Ext;
            }
            set {
                _Del_Datcat_Ext = value;
            }
        }

        /// <summary>
        /// DATE and TIME fields are mapped to strings of 8 and 6 characters (16 and 12 bytes in the
        /// second layout). No conversion to DateTime happens in this class, and an unset value
        /// stays null.
        /// </summary>
        [RfcFieldAttribute(AbapName="DELIV_DATE", RfcType=RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=33, Offset2=66)]
        [XmlElement("DELIV_DATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Deliv_Date {
            get {
                return _Deliv_Date;
            }
            set {
                _Deliv_Date = value;
            }
        }

        [RfcFieldAttribute(AbapName="DELIV_TIME", RfcType=RFCTYPE.RFCTYPE_TIME, Length=6, Length2=12, Offset=41, Offset2=82)]
        [XmlElement("DELIV_TIME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Deliv_Time {
            get {
                return _Deliv_Time;
            }
            set {
                _Deliv_Time = value;
            }
        }

        /// <summary>
        /// QUANTITY is the only packed field. Its 7 bytes hold 13 digits with 3 after the point,
        /// and the size is the same in both layouts, so it occupies 47–53 and 94–100.
        /// </summary>
        [RfcFieldAttribute(AbapName="QUANTITY", RfcType=RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=47, Offset2=94)]
        [XmlElement("QUANTITY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Quantity {
            get {
                return _Quantity;
            }
            set {
                _Quantity = value;
            }
        }

        /// <summary>
        /// The second layout cannot start a character field at the odd Offset2 101, so it pads one
        /// byte and DELETE_IND begins at 102. The first layout continues at 47 + 7 = 54 with no
        /// gap.
        /// </summary>
        [RfcFieldAttribute(AbapName="DELETE_IND", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=54, Offset2=102)]
        [XmlElement("DELETE_IND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Delete_Ind {
            get {
                return _Delete_Ind;
            }
            set {
                _Delete_Ind = value;
            }
        }

        [RfcFieldAttribute(AbapName="DISPO_REL", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=55, Offset2=104)]
        [XmlElement("DISPO_REL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Dispo_Rel {
            get {
                return _Dispo_Rel;
            }
            set {
                _Dispo_Rel = value;
            }
        }

        [RfcFieldAttribute(AbapName="RECEIPT_REL", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=56, Offset2=106)]
        [XmlElement("RECEIPT_REL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Receipt_Rel {
            get {
                return _Receipt_Rel;
            }
            set {
                _Receipt_Rel = value;
            }
        }

        /// <summary>
        /// EXT_DOC takes 20 characters (40 bytes in the second layout), so DELIV_NUMB follows at 57
        /// + 20 = 77 and 108 + 40 = 148.
        /// </summary>
        [RfcFieldAttribute(AbapName="EXT_DOC", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=20, Length2=40, Offset=57, Offset2=108)]
        [XmlElement("EXT_DOC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ext_Doc {
            get {
                return _Ext_Doc;
            }
            set {
                _Ext_Doc = value;
            }
        }

        [RfcFieldAttribute(AbapName="DELIV_NUMB", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=77, Offset2=148)]
        [XmlElement("DELIV_NUMB", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Deliv_Numb {
            get {
                return _Deliv_Numb;
            }
            set {
                _Deliv_Numb = value;
            }
        }

        /// <summary>
        /// DELIV_ITEM is numeric text like PO_ITEM and is kept as a 6-character string rather than
        /// a number.
        /// </summary>
        [RfcFieldAttribute(AbapName="DELIV_ITEM", RfcType=RFCTYPE.RFCTYPE_NUM, Length=6, Length2=12, Offset=87, Offset2=168)]
        [XmlElement("DELIV_ITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Deliv_Item {
            get {
                return _Deliv_Item;
            }
            set {
                _Deliv_Item = value;
            }
        }

        [RfcFieldAttribute(AbapName="EXT_DOC_LONG", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=35, Length2=70, Offset=93, Offset2=180)]
        [XmlElement("EXT_DOC_LONG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ext_Doc_Long {
            get {
                return _Ext_Doc_Long;
            }
            set {
                _Ext_Doc_Long = value;
            }
        }
    }
}
