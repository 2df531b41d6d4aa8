/*
 * Mirrors the SAP structure BAPIUCLASS as eight properties whose RfcField attributes give each
 * field's type, width and position. From these the connector lays the fields into a 45-byte
 * record, or an 88-byte one in the Length2 layout, where each character takes two bytes. Character
 * and date fields are held as strings and the packed field as a decimal. XmlSerializer writes each
 * property as an unqualified element named after its ABAP field, and the Serializable attribute
 * lets the object go through .NET serialization as well.
 */
using System.Xml.Serialization;
using SAP.Connector;

namespace UserGetDetails
{
    [System.SerializableAttribute()]
    [RfcStructureAttribute(AbapName="BAPIUCLASS", Length=45, Length2=88)]
    public class BAPIUCLASS : SAPStructure
    {
		
		private string _Lic_Type;
		
		private string _Spec_Vers;
		
		private decimal _Country_Surcharge;
		
		private string _Substitute_From;
		
		private string _Substitute_Until;
		
		private string _Sysid;
		
		private string _Client;
		
		private string _Bname_Chargeable;

        [XmlElementAttribute("LIC_TYPE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName="LIC_TYPE", RfcType= RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=0, Offset2=0)]
        public string Lic_Type
        {
            get
            {
                return this._Lic_Type;
            }
            set
            {
                this._Lic_Type = value;
            }
        }

        [XmlElementAttribute("SPEC_VERS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SPEC_VERS", RfcType= RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=2, Offset2=4)]
        public string Spec_Vers
        {
            get
            {
                return this._Spec_Vers;
            }
            set
            {
                this._Spec_Vers = value;
            }
        }

        /// <summary>
        /// COUNTRY_SURCHARGE is packed BCD, so it stays 2 bytes in both layouts. That is why
        /// Offset2 grows from 8 to only 10 for the next field, while the character fields before it
        /// took double width.
        /// </summary>
        [XmlElementAttribute("COUNTRY_SURCHARGE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="COUNTRY_SURCHARGE", RfcType= RFCTYPE.RFCTYPE_BCD, Length=2, Length2=2, Offset=4, Offset2=8)]
        public decimal Country_Surcharge
        {
            get
            {
                return this._Country_Surcharge;
            }
            set
            {
                this._Country_Surcharge = value;
            }
        }

        /// <summary>
        /// Date fields are eight characters wide and kept as plain strings. This class stores the
        /// text as given, without parsing it.
        /// </summary>
        [XmlElementAttribute("SUBSTITUTE_FROM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SUBSTITUTE_FROM", RfcType= RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=6, Offset2=10)]
        public string Substitute_From
        {
            get
            {
                return this._Substitute_From;
            }
            set
            {
                this._Substitute_From = value;
            }
        }

        [XmlElementAttribute("SUBSTITUTE_UNTIL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SUBSTITUTE_UNTIL", RfcType= RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=14, Offset2=26)]
        public string Substitute_Until
        {
            get
            {
                return this._Substitute_Until;
            }
            set
            {
                this._Substitute_Until = value;
            }
        }

        /// <summary>
        /// SYSID follows the second date: 14 + 8 = 22, and in the Length2 layout 26 + 16 = 42.
        /// </summary>
        [XmlElementAttribute("SYSID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SYSID", RfcType= RFCTYPE.RFCTYPE_CHAR, Length=8, Length2=16, Offset=22, Offset2=42)]
        public string Sysid
        {
            get
            {
                return this._Sysid;
            }
            set
            {
                this._Sysid = value;
            }
        }

        /// <summary>
        /// CLIENT follows SYSID: 22 + 8 = 30, and 42 + 16 = 58.
        /// </summary>
        [XmlElementAttribute("CLIENT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="CLIENT", RfcType= RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=30, Offset2=58)]
        public string Client
        {
            get
            {
                return this._Client;
            }
            set
            {
                this._Client = value;
            }
        }

        /// <summary>
        /// BNAME_CHARGEABLE starts at 33 (64) and takes 12 (24), ending at 45 (88). That equals the
        /// structure Length and Length2, so the fields leave no padding, and a new field would need
        /// both lengths raised.
        /// </summary>
        [XmlElementAttribute("BNAME_CHARGEABLE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="BNAME_CHARGEABLE", RfcType= RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=33, Offset2=64)]
        public string Bname_Chargeable
        {
            get
            {
                return this._Bname_Chargeable;
            }
            set
            {
                this._Bname_Chargeable = value;
            }
        }
    }
}
