/*
 * Describes the SAP BAPI_DOC_DRAD_KEYS structure as a .NET class that the SAP .NET Connector maps
 * to and from an RFC buffer through the RfcFieldAttribute on each property. Every property has one
 * private backing field and only stores or returns it. Widths and offsets for both layouts live in
 * the attributes, and XML serialization uses the same upper-case names as unqualified elements.
 * The fields are packed with no gaps, so each Offset equals the previous Offset plus the previous
 * Length.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Xml.Schema;
using SAP.Connector;

namespace ReadText
{
	/// <summary>
	/// The totals follow from the last field: TAB_INDEX starts at 248 and is 4 bytes, giving 252,
	/// and in the second layout 496+4 = 500. Character widths and offsets double in that layout,
	/// while the INT stays at 4 bytes.
	/// </summary>
	[Serializable()]
    [RfcStructureAttribute(AbapName="BAPI_DOC_DRAD_KEYS", Length=252, Length2=500)]
	public class BAPI_DOC_DRAD_KEYS : global::SAP.Connector.SAPStructure
	{
        /// <summary>
        /// Backing fields keep whatever the setters get, null included, and no padding or width
        /// check is done here.
        /// </summary>
        private string _Deletevalue;

        private string _Objecttype;

        private string _Objectkey;

        private string _Documentdirection;

        private string _Objectdescription;

        private string _Objectlinkid;

        private string _Addobjecttype;

        private string _Addobjectkey;

        private string _Cad_Pos;

        private string _Documenttype;

        private string _Documentnumber;

        private string _Documentversion;

        private string _Documentpart;

        private int _Tab_Index;

        /// <summary>
        /// DELETEVALUE is one character at offset 0, so OBJECTTYPE starts at 1 and, being 10 wide,
        /// pushes OBJECTKEY to 11.
        /// </summary>
        [RfcFieldAttribute(AbapName="DELETEVALUE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=0, Offset2=0)]
        [XmlElement("DELETEVALUE", Form=XmlSchemaForm.Unqualified)]
        public string Deletevalue {
            get {
                return this._Deletevalue;
            }
            set {
                this._Deletevalue = value;
            }
        }

        [RfcFieldAttribute(AbapName="OBJECTTYPE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=1, Offset2=2)]
        [XmlElement("OBJECTTYPE", Form=XmlSchemaForm.Unqualified)]
        public string Objecttype {
            get {
                return this._Objecttype;
            }
            set {
                this._Objecttype = value;
            }
        }

        /// <summary>
        /// OBJECTKEY takes 50 characters from 11, so DOCUMENTDIRECTION lands at 61, and in the
        /// second layout at 22+100 = 122.
        /// </summary>
        [RfcFieldAttribute(AbapName="OBJECTKEY", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=11, Offset2=22)]
        [XmlElement("OBJECTKEY", Form=XmlSchemaForm.Unqualified)]
        public string Objectkey {
            get {
                return this._Objectkey;
            }
            set {
                this._Objectkey = value;
            }
        }

        [RfcFieldAttribute(AbapName="DOCUMENTDIRECTION", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=61, Offset2=122)]
        [XmlElement("DOCUMENTDIRECTION", Form=XmlSchemaForm.Unqualified)]
        public string Documentdirection {
            get {
                return this._Documentdirection;
            }
            set {
                this._Documentdirection = value;
            }
        }

        /// <summary>
        /// OBJECTDESCRIPTION runs from 62 for 40 characters, so OBJECTLINKID starts at 102 and,
        /// being 32 wide, hands off to ADDOBJECTTYPE at 134.
        /// </summary>
        [RfcFieldAttribute(AbapName="OBJECTDESCRIPTION", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=40, Length2=80, Offset=62, Offset2=124)]
        [XmlElement("OBJECTDESCRIPTION", Form=XmlSchemaForm.Unqualified)]
        public string Objectdescription {
            get {
                return this._Objectdescription;
            }
            set {
                this._Objectdescription = value;
            }
        }

        [RfcFieldAttribute(AbapName="OBJECTLINKID", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=32, Length2=64, Offset=102, Offset2=204)]
        [XmlElement("OBJECTLINKID", Form=XmlSchemaForm.Unqualified)]
        public string Objectlinkid {
            get {
                return this._Objectlinkid;
            }
            set {
                this._Objectlinkid = value;
            }
        }

        [RfcFieldAttribute(AbapName="ADDOBJECTTYPE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Length2=60, Offset=134, Offset2=268)]
        [XmlElement("ADDOBJECTTYPE", Form=XmlSchemaForm.Unqualified)]
        public string Addobjecttype {
            get {
                return this._Addobjecttype;
            }
            set {
                this._Addobjecttype = value;
            }
        }

        /// <summary>
        /// ADDOBJECTKEY starts at 134+30 = 164 and its 50 characters end at 214, where the
        /// single-character CAD_POS sits.
        /// </summary>
        [RfcFieldAttribute(AbapName="ADDOBJECTKEY", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=164, Offset2=328)]
        [XmlElement("ADDOBJECTKEY", Form=XmlSchemaForm.Unqualified)]
        public string Addobjectkey {
            get {
                return this._Addobjectkey;
            }
            set {
                this._Addobjectkey = value;
            }
        }

        [RfcFieldAttribute(AbapName="CAD_POS", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=214, Offset2=428)]
        [XmlElement("CAD_POS", Form=XmlSchemaForm.Unqualified)]
        public string Cad_Pos {
            get {
                return this._Cad_Pos;
            }
            set {
                this._Cad_Pos = value;
            }
        }

        /// <summary>
        /// The four document fields follow CAD_POS at 215, 218, 243 and 245, with widths 3, 25, 2
        /// and 3, and the second-layout offsets are each doubled: 430, 436, 486 and 490.
        /// </summary>
        [RfcFieldAttribute(AbapName="DOCUMENTTYPE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=215, Offset2=430)]
        [XmlElement("DOCUMENTTYPE", Form=XmlSchemaForm.Unqualified)]
        public string Documenttype {
            get {
                return this._Documenttype;
            }
            set {
                this._Documenttype = value;
            }
        }

        [RfcFieldAttribute(AbapName="DOCUMENTNUMBER", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=25, Length2=50, Offset=218, Offset2=436)]
        [XmlElement("DOCUMENTNUMBER", Form=XmlSchemaForm.Unqualified)]
        public string Documentnumber {
            get {
                return this._Documentnumber;
            }
            set {
                this._Documentnumber = value;
            }
        }

        [RfcFieldAttribute(AbapName="DOCUMENTVERSION", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=243, Offset2=486)]
        [XmlElement("DOCUMENTVERSION", Form=XmlSchemaForm.Unqualified)]
        public string Documentversion {
            get {
                return this._Documentversion;
            }
            set {
                this._Documentversion = value;
            }
        }

        [RfcFieldAttribute(AbapName="DOCUMENTPART", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=245, Offset2=490)]
        [XmlElement("DOCUMENTPART", Form=XmlSchemaForm.Unqualified)]
        public string Documentpart {
            get {
                return this._Documentpart;
            }
            set {
                this._Documentpart = value;
            }
        }

        /// <summary>
        /// TAB_INDEX is the only int property and maps to a four-byte INT. DOCUMENTPART ends at
        /// 245+3 = 248, which is already a multiple of four, and in the second layout it ends at
        /// 490+6 = 496, so the integer follows with no gap in either layout.
        /// </summary>
        [RfcFieldAttribute(AbapName="TAB_INDEX", RfcType=RFCTYPE.RFCTYPE_INT, Length=4, Length2=4, Offset=248, Offset2=496)]
        [XmlElement("TAB_INDEX", Form=XmlSchemaForm.Unqualified)]
        public int Tab_Index {
            get {
                return this._Tab_Index;
            }
            set {
                this._Tab_Index = value;
            }
        }
    }
}
