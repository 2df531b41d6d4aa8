/*
 * Maps the 93-byte ABAP structure BAPIF4B onto a .NET class. Each of its five string properties
 * carries an RFC field mapping and an XML element name, so one row of selection criteria (field,
 * sign, option, and low and high bounds) can be passed through the SAP connector or serialized as
 * XML.
 */
namespace HelpValueGet
{
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using SAP.Connector;
    /// <summary>
    /// Offsets run without gaps: SELECT_FLD 0–30, SIGN 30–31, OPTION 31–33, LOW 33–63 and HIGH
    /// 63–93, which gives Length 93. The two-byte-per-character layout doubles each field, which
    /// gives 186.
    /// </summary>
    [RfcStructureAttribute(AbapName="BAPIF4B", Length = 93, Length2 = 186)]
    [Serializable()]
    public class BAPIF4B : SAPStructure {
        
        private string _Select_Fld;
        
        private string _Sign;
        
        private string _Option;
        
        private string _Low;
        
        private string _High;
        
        [RfcField(AbapName="SELECT_FLD", RfcType=RFCTYPE.RFCTYPE_CHAR, Length = 30, Length2 = 60, Offset = 0, Offset2 = 0)]
        [XmlElementAttribute("SELECT_FLD", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Select_Fld {
            get {
                return this._Select_Fld;
            }
            set {
                this._Select_Fld = value;
            }
        }
        
        [XmlElementAttribute("SIGN", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcField(AbapName="SIGN", RfcType=RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 30, Offset2 = 60)]
        public string Sign {
            get {
                return this._Sign;
            }
            set {
                this._Sign = value;
            }
        }
        
        /// <summary>
        /// The order of the RfcField and XmlElementAttribute attributes differs between properties,
        /// but this has no effect, since the order of attributes on a member carries no meaning.
        /// </summary>
        [RfcField(AbapName="OPTION", RfcType=RFCTYPE.RFCTYPE_CHAR, Length = 2, Length2 = 4, Offset = 31, Offset2 = 62)]
        [XmlElementAttribute("OPTION", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Option {
            get {
                return this._Option;
            }
            set {
                this._Option = value;
            }
        }
        
        [RfcField(AbapName="LOW", RfcType=RFCTYPE.RFCTYPE_CHAR, Length = 30, Length2 = 60, Offset = 33, Offset2 = 66)]
        [XmlElementAttribute("LOW", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Low {
            get {
                return this._Low;
            }
            set {
                this._Low = value;
            }
        }
        
        [RfcField(AbapName="HIGH", RfcType=RFCTYPE.RFCTYPE_CHAR, Length = 30, Length2 = 60, Offset = 63, Offset2 = 126)]
        [XmlElementAttribute("HIGH", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string High {
            get {
                return this._High;
            }
            set {
                this._High = value;
            }
        }
    }
}
