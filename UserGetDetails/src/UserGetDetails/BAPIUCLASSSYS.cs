/*
 * Mirrors the SAP structure BAPIUCLASSSYS: the same eight fields as BAPIUCLASS, preceded by a
 * ten-character RCVSYSTEM field. The record is 55 bytes, or 108 bytes when each character takes
 * two. The connector places each property by the offsets in its RfcField attribute, and
 * XmlSerializer writes each property as an unqualified element named after its ABAP field. The two
 * classes are declared separately, so a change to the shared fields has to be made in both.
 */
using System.Xml.Serialization;
using SAP.Connector;

namespace UserGetDetails
{
    [System.SerializableAttribute()]
    [RfcStructureAttribute(AbapName="BAPIUCLASSSYS", Length=55, Length2=108)]
    public class BAPIUCLASSSYS : SAPStructure
    {
		
		private string _Rcvsystem;
		
		private string _Lic_Type;
		
		private string _Spec_Vers;
		
		private decimal _Country_Surcharge;
		
		private string _Substitute_From;
		
		private string _Substitute_Until;
		
		private string _Sysid;
		
		private string _Client;
		
		private string _Bname_Chargeable;

        /// <summary>
        /// RCVSYSTEM occupies positions 0 to 9, or 0 to 19 in the Length2 layout. So every later
        /// offset here is the matching BAPIUCLASS offset plus 10, or plus 20: LIC_TYPE moves from 0
        /// to 10 and from 0 to 20.
        /// </summary>
        [XmlElementAttribute("RCVSYSTEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName="RCVSYSTEM", RfcType= RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=0, Offset2=0)]
        public string Rcvsystem
        {
            get
            {
                return this._Rcvsystem;
            }
            set
            {
                this._Rcvsystem = value;
            }
        }

        [XmlElementAttribute("LIC_TYPE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="LIC_TYPE", RfcType= RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=10, Offset2=20)]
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
        [RfcFieldAttribute(AbapName="SPEC_VERS", RfcType= RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=12, Offset2=24)]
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
        /// The packed BCD field keeps 2 bytes in both layouts, so SUBSTITUTE_FROM follows at 14 + 2
        /// = 16 and 28 + 2 = 30.
        /// </summary>
        [XmlElementAttribute("COUNTRY_SURCHARGE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="COUNTRY_SURCHARGE", RfcType= RFCTYPE.RFCTYPE_BCD, Length=2, Length2=2, Offset=14, Offset2=28)]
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
        /// Dates are stored as the string given, with no parsing here.
        /// </summary>
        [XmlElementAttribute("SUBSTITUTE_FROM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SUBSTITUTE_FROM", RfcType= RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=16, Offset2=30)]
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

        /// <summary>
        /// Each date spans eight characters: 16 + 8 = 24, and in the Length2 layout 30 + 16 = 46.
        /// </summary>
        [XmlElementAttribute("SUBSTITUTE_UNTIL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SUBSTITUTE_UNTIL", RfcType= RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=24, Offset2=46)]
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

        [XmlElementAttribute("SYSID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="SYSID", RfcType= RFCTYPE.RFCTYPE_CHAR, Length=8, Length2=16, Offset=32, Offset2=62)]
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
        /// CLIENT is three characters and six bytes in the Length2 layout, so BNAME_CHARGEABLE
        /// follows at 43 and 84.
        /// </summary>
        [XmlElementAttribute("CLIENT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="CLIENT", RfcType= RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=40, Offset2=78)]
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
        /// BNAME_CHARGEABLE ends at 43 + 12 = 55 and 84 + 24 = 108, which are the structure
        /// lengths. A new field would need both structure lengths raised, as well as its own
        /// offsets.
        /// </summary>
        [XmlElementAttribute("BNAME_CHARGEABLE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="BNAME_CHARGEABLE", RfcType= RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=43, Offset2=84)]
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
