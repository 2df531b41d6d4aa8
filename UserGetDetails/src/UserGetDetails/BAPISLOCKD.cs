/*
 * Mirrors the four one-character flags of the SAP structure BAPISLOCKD so the connector can map
 * each one by its offset between the RFC buffer and a string property. The flags sit back to back
 * with no gaps, which gives a 4-byte record, or 8 bytes in the Length2 layout, where each
 * character takes two.
 */
using System.Xml.Serialization;
using SAP.Connector;

namespace UserGetDetails
{
    [System.SerializableAttribute()]
    [RfcStructureAttribute(AbapName="BAPISLOCKD", Length=4, Length2=8)]
    public class BAPISLOCKD : SAPStructure
    {
		
		private string _Wrng_Logon;
		
		private string _Local_Lock;
		
		private string _Glob_Lock;
		
		private string _No_User_Pw;

        /// <summary>
        /// The first flag is at offset 0, and each later flag moves one byte in the first layout
        /// and two in the second. So LOCAL_LOCK is at 1/2, GLOB_LOCK at 2/4 and NO_USER_PW at 3/6.
        /// </summary>
        [XmlElementAttribute("WRNG_LOGON", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcFieldAttribute(AbapName="WRNG_LOGON", RfcType= RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=0, Offset2=0)]
        public string Wrng_Logon
        {
            get
            {
                return this._Wrng_Logon;
            }
            set
            {
                this._Wrng_Logon = value;
            }
        }

        [XmlElementAttribute("LOCAL_LOCK", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="LOCAL_LOCK", RfcType= RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=1, Offset2=2)]
        public string Local_Lock
        {
            get
            {
                return this._Local_Lock;
            }
            set
            {
                this._Local_Lock = value;
            }
        }

        [XmlElementAttribute("GLOB_LOCK", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="GLOB_LOCK", RfcType= RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=2, Offset2=4)]
        public string Glob_Lock
        {
            get
            {
                return this._Glob_Lock;
            }
            set
            {
                this._Glob_Lock = value;
            }
        }

        /// <summary>
        /// The last flag ends at byte 4, or byte 8, which matches the structure Length and Length2.
        /// A further field would need both structure lengths raised.
        /// </summary>
        [XmlElementAttribute("NO_USER_PW", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [RfcFieldAttribute(AbapName="NO_USER_PW", RfcType= RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=3, Offset2=6)]
        public string No_User_Pw
        {
            get
            {
                return this._No_User_Pw;
            }
            set
            {
                this._No_User_Pw = value;
            }
        }
    }
}
