/*
 * Mirrors the SAP structure BAPISNCU: a one-character GUIFLAG followed by the 255-character PNAME,
 * filling 256 positions, or 512 bytes when each character takes two.
 */
using System.Xml.Serialization;
using SAP.Connector;

namespace UserGetDetails
{
    [System.SerializableAttribute()]
    [RfcStructureAttribute(AbapName="BAPISNCU", Length=256, Length2=512)]
    public class BAPISNCU : SAPStructure
    {
		
		private string _Guiflag;
		
		private string _Pname;

        [XmlElementAttribute("GUIFLAG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName="GUIFLAG", RfcType= RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=0, Offset2=0)]
        public string Guiflag
        {
            get
            {
                return this._Guiflag;
            }
            set
            {
                this._Guiflag = value;
            }
        }

        /// <summary>
        /// PNAME starts right after GUIFLAG, at byte 1, or byte 2 in the Length2 layout, and runs
        /// to the end of the record: 1 + 255 = 256 and 2 + 510 = 512.
        /// </summary>
        [XmlElementAttribute("PNAME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="PNAME", RfcType= RFCTYPE.RFCTYPE_CHAR, Length=255, Length2=510, Offset=1, Offset2=2)]
        public string Pname
        {
            get
            {
                return this._Pname;
            }
            set
            {
                this._Pname = value;
            }
        }
    }
}
