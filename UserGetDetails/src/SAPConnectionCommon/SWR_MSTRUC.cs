/*
 * Maps the SAP structure SWR_MSTRUC for SAP .NET Connector calls and XML serialization; it holds
 * seven fixed-width character fields laid end to end. The connector reads each RfcFieldAttribute
 * to copy a property to or from its byte range. Length and Offset describe a layout with one byte
 * per position, and Length2 and Offset2 describe one where every CHAR or NUM position takes two
 * bytes. There are no gaps between fields, so changing one length shifts every later offset in
 * both layouts.
 */
using System;
using System.Xml.Serialization;

namespace SAPConnectionCommon
{
    [Serializable]
    [SAP.Connector.RfcStructureAttribute(AbapName = "SWR_MSTRUC", Length = 224, Length2 = 448)]
    public class SWR_MSTRUC : SAP.Connector.SAPStructure
    {
        /// <summary>
        /// The backing fields start as null and stay null until set. Nothing here trims or pads
        /// them to the declared widths.
        /// </summary>
        private string _Msgid;
        private string _Msgty;
        private string _Msgno;
        private string _Msgv1;
        private string _Msgv2;
        private string _Msgv3;
        private string _Msgv4;
        
        [XmlElement("MSGID", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName = "MSGID", RfcType = SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 20, Length2 = 40, Offset = 0, Offset2 = 0)]
        public string Msgid
        {
            get
            {
                return _Msgid;
            }
            set
            {
                _Msgid = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName = "MSGTY", RfcType = SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 20, Offset2 = 40)]
        [XmlElement("MSGTY", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Msgty
        {
            get
            {
                return _Msgty;
            }
            set
            {
                _Msgty = value;
            }
        }
        
        /// <summary>
        /// NUM is a character field of digits, so it maps to string rather than to a number. MSGNO
        /// covers bytes 21 to 23, between MSGTY at 20 and MSGV1 at 24.
        /// </summary>
        [XmlElement("MSGNO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName = "MSGNO", RfcType = SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length = 3, Length2 = 6, Offset = 21, Offset2 = 42)]
        public string Msgno
        {
            get
            {
                return _Msgno;
            }
            set
            {
                _Msgno = value;
            }
        }
        
        /// <summary>
        /// The four 50-character variables sit at offsets 24, 74, 124 and 174, or 48, 148, 248 and
        /// 348 in the two-byte layout. MSGV4 therefore ends at 224 (448), the structure length.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName = "MSGV1", RfcType = SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 50, Length2 = 100, Offset = 24, Offset2 = 48)]
        [XmlElement("MSGV1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Msgv1
        {
            get
            {
                return _Msgv1;
            }
            set
            {
                _Msgv1 = value;
            }
        }
        
        [XmlElement("MSGV2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName = "MSGV2", RfcType = SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 50, Length2 = 100, Offset = 74, Offset2 = 148)]
        public string Msgv2
        {
            get
            {
                return _Msgv2;
            }
            set
            {
                _Msgv2 = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName = "MSGV3", RfcType = SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 50, Length2 = 100, Offset = 124, Offset2 = 248)]
        [XmlElement("MSGV3", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Msgv3
        {
            get
            {
                return _Msgv3;
            }
            set
            {
                _Msgv3 = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName = "MSGV4", RfcType = SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 50, Length2 = 100, Offset = 174, Offset2 = 348)]
        [XmlElement("MSGV4", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Msgv4
        {
            get
            {
                return _Msgv4;
            }
            set
            {
                _Msgv4 = value;
            }
        }
    }
}
