/*
 * Maps the SAP structure UWLITEM for SAP .NET Connector calls and XML serialization. It holds
 * character fields, two packed-decimal fields, two integer counts and a nested table. The
 * connector marshals each property through its RfcFieldAttribute offset and length, in a
 * one-byte-per-character layout (Length, Offset) and a two-byte one (Length2, Offset2). Fields lie
 * in declaration order, and some offsets skip bytes so that later fields start on even, 4- or
 * 8-byte boundaries. Editing any length means recomputing every later offset in both layouts, plus
 * the totals 4472 and 8896.
 */
using System;
using System.Xml.Serialization;

namespace SAPConnectionCommon
{
    [Serializable]
    [SAP.Connector.RfcStructureAttribute(AbapName = "UWLITEM", Length = 4472, Length2 = 8896)]
    public class UWLITEM : SAP.Connector.SAPStructure
    {
        /// <summary>
        /// Strings and the table start as null, and XmlSerializer leaves null elements out.
        /// Decimals and ints start at zero and are always written.
        /// </summary>
        private string _User_Id;
        private string _External_Id;
        private string _External_Type;
        private string _Subject;
        private decimal _Created_Time;
        private string _Creator_Id;
        private string _Completed_Flag;
        private decimal _Due_Time;
        private string _Description;
        private string _Execution_Url;
        private string _External_Object_Id;
        private string _Escalated_By;
        private string _Item_Type;
        private int _Attachment_Count;
        private int _Memo_Count;
        private string _Priority;
        private string _Status;
        private string _Substituted_For;
        private string _Forwarded_By;
        private UWLDYNATTRLIST _Addtl_Attributes;
        
        [XmlElement("USER_ID", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName = "USER_ID", RfcType = SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 12, Length2 = 24, Offset = 0, Offset2 = 0)]
        public string User_Id
        {
            get
            {
                return _User_Id;
            }
            set
            {
                _User_Id = value;
            }
        }
        
        /// <summary>
        /// EXTERNAL_ID follows the 12-character USER_ID, so it starts at 12 (24). Its 300
        /// characters end at 312 (624), where EXTERNAL_TYPE begins.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName = "EXTERNAL_ID", RfcType = SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 300, Length2 = 600, Offset = 12, Offset2 = 24)]
        [XmlElement("EXTERNAL_ID", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string External_Id
        {
            get
            {
                return _External_Id;
            }
            set
            {
                _External_Id = value;
            }
        }
        
        [XmlElement("EXTERNAL_TYPE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName = "EXTERNAL_TYPE", RfcType = SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 255, Length2 = 510, Offset = 312, Offset2 = 624)]
        public string External_Type
        {
            get
            {
                return _External_Type;
            }
            set
            {
                _External_Type = value;
            }
        }
        
        /// <summary>
        /// SUBJECT starts at 312 + 255 = 567, or 624 + 510 = 1134 in the two-byte layout.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName = "SUBJECT", RfcType = SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 255, Length2 = 510, Offset = 567, Offset2 = 1134)]
        [XmlElement("SUBJECT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Subject
        {
            get
            {
                return _Subject;
            }
            set
            {
                _Subject = value;
            }
        }
        
        /// <summary>
        /// BCD is packed decimal: 11 bytes hold 21 digits and a sign, 7 of them after the point,
        /// which leaves at most 14 integer digits for the C# decimal. Packed bytes are not per
        /// character, so Length2 stays 11.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName = "CREATED_TIME", RfcType = SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length = 11, Length2 = 11, Decimals = 7, Offset = 822, Offset2 = 1644)]
        [XmlElement("CREATED_TIME", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Created_Time
        {
            get
            {
                return _Created_Time;
            }
            set
            {
                _Created_Time = value;
            }
        }
        
        /// <summary>
        /// Offset2 moves from 1644 + 11 = 1655 up to 1656, leaving one byte so this two-byte field
        /// starts on an even offset. The one-byte layout needs no gap (822 + 11 = 833).
        /// </summary>
        [XmlElement("CREATOR_ID", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName = "CREATOR_ID", RfcType = SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 255, Length2 = 510, Offset = 833, Offset2 = 1656)]
        public string Creator_Id
        {
            get
            {
                return _Creator_Id;
            }
            set
            {
                _Creator_Id = value;
            }
        }
        
        /// <summary>
        /// A one-character flag at 833 + 255 = 1088 (1656 + 510 = 2166); any string is stored
        /// unchecked.
        /// </summary>
        [XmlElement("COMPLETED_FLAG", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName = "COMPLETED_FLAG", RfcType = SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 1088, Offset2 = 2166)]
        public string Completed_Flag
        {
            get
            {
                return _Completed_Flag;
            }
            set
            {
                _Completed_Flag = value;
            }
        }
        
        /// <summary>
        /// Same packed format as CREATED_TIME; it ends at 1089 + 11 = 1100 and at 2168 + 11 = 2179.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName = "DUE_TIME", RfcType = SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length = 11, Length2 = 11, Decimals = 7, Offset = 1089, Offset2 = 2168)]
        [XmlElement("DUE_TIME", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Due_Time
        {
            get
            {
                return _Due_Time;
            }
            set
            {
                _Due_Time = value;
            }
        }
        
        /// <summary>
        /// DESCRIPTION and EXECUTION_URL are 1024 characters each, giving 1100 + 1024 = 2124 and
        /// 2124 + 1024 = 3148. In the two-byte layout, Offset2 2180 again skips the odd byte 2179,
        /// and 2180 + 2048 = 4228.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName = "DESCRIPTION", RfcType = SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 1024, Length2 = 2048, Offset = 1100, Offset2 = 2180)]
        [XmlElement("DESCRIPTION", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName = "EXECUTION_URL", RfcType = SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 1024, Length2 = 2048, Offset = 2124, Offset2 = 4228)]
        [XmlElement("EXECUTION_URL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Execution_Url
        {
            get
            {
                return _Execution_Url;
            }
            set
            {
                _Execution_Url = value;
            }
        }
        
        /// <summary>
        /// Three 255-character fields follow back to back at 3148, 3403 and 3658 (6276, 6786 and
        /// 7296).
        /// </summary>
        [XmlElement("EXTERNAL_OBJECT_ID", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName = "EXTERNAL_OBJECT_ID", RfcType = SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 255, Length2 = 510, Offset = 3148, Offset2 = 6276)]
        public string External_Object_Id
        {
            get
            {
                return _External_Object_Id;
            }
            set
            {
                _External_Object_Id = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName = "ESCALATED_BY", RfcType = SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 255, Length2 = 510, Offset = 3403, Offset2 = 6786)]
        [XmlElement("ESCALATED_BY", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Escalated_By
        {
            get
            {
                return _Escalated_By;
            }
            set
            {
                _Escalated_By = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName = "ITEM_TYPE", RfcType = SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 255, Length2 = 510, Offset = 3658, Offset2 = 7296)]
        [XmlElement("ITEM_TYPE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Item_Type
        {
            get
            {
                return _Item_Type;
            }
            set
            {
                _Item_Type = value;
            }
        }
        
        /// <summary>
        /// ITEM_TYPE ends at 3913 (7806), and this four-byte integer starts at the next multiple of
        /// 4, 3916 (7808). RFCTYPE_INT is binary, so its length is 4 in both layouts.
        /// </summary>
        [XmlElement("ATTACHMENT_COUNT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName = "ATTACHMENT_COUNT", RfcType = SAP.Connector.RFCTYPE.RFCTYPE_INT, Length = 4, Length2 = 4, Offset = 3916, Offset2 = 7808)]
        public int Attachment_Count
        {
            get
            {
                return _Attachment_Count;
            }
            set
            {
                _Attachment_Count = value;
            }
        }
        
        /// <summary>
        /// MEMO_COUNT follows directly at 3920 (7812), which is already a multiple of 4.
        /// </summary>
        [SAP.Connector.RfcFieldAttribute(AbapName = "MEMO_COUNT", RfcType = SAP.Connector.RFCTYPE.RFCTYPE_INT, Length = 4, Length2 = 4, Offset = 3920, Offset2 = 7812)]
        [XmlElement("MEMO_COUNT", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Memo_Count
        {
            get
            {
                return _Memo_Count;
            }
            set
            {
                _Memo_Count = value;
            }
        }
        
        /// <summary>
        /// PRIORITY and STATUS are 12-character text fields at 3924 and 3936 (7816 and 7840).
        /// </summary>
        [XmlElement("PRIORITY", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName = "PRIORITY", RfcType = SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 12, Length2 = 24, Offset = 3924, Offset2 = 7816)]
        public string Priority
        {
            get
            {
                return _Priority;
            }
            set
            {
                _Priority = value;
            }
        }
        
        [SAP.Connector.RfcFieldAttribute(AbapName = "STATUS", RfcType = SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 12, Length2 = 24, Offset = 3936, Offset2 = 7840)]
        [XmlElement("STATUS", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Status
        {
            get
            {
                return _Status;
            }
            set
            {
                _Status = value;
            }
        }
        
        /// <summary>
        /// SUBSTITUTED_FOR and FORWARDED_BY run from 3948 through 4203 to 4458 (7864, 8374 and
        /// 8884).
        /// </summary>
        [XmlElement("SUBSTITUTED_FOR", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName = "SUBSTITUTED_FOR", RfcType = SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 255, Length2 = 510, Offset = 3948, Offset2 = 7864)]
        public string Substituted_For
        {
            get
            {
                return _Substituted_For;
            }
            set
            {
                _Substituted_For = value;
            }
        }
        
        [XmlElement("FORWARDED_BY", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName = "FORWARDED_BY", RfcType = SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length = 255, Length2 = 510, Offset = 4203, Offset2 = 8374)]
        public string Forwarded_By
        {
            get
            {
                return _Forwarded_By;
            }
            set
            {
                _Forwarded_By = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer writes the table as an ADDTL_ATTRIBUTES element with one item child per
        /// entry, and omits that element when the property is null. In the RFC layout the table
        /// takes the last 8 bytes: offset 4464 (8888) is the multiple of 8 after 4458 (8884), and
        /// adding 8 gives 4472 (8896).
        /// </summary>
        [XmlArray("ADDTL_ATTRIBUTES", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", IsNullable = false, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [SAP.Connector.RfcFieldAttribute(AbapName = "ADDTL_ATTRIBUTES", RfcType = SAP.Connector.RFCTYPE.RFCTYPE_ITAB, Offset = 4464, Offset2 = 8888)]
        public UWLDYNATTRLIST Addtl_Attributes
        {
            get
            {
                return _Addtl_Attributes;
            }
            set
            {
                _Addtl_Attributes = value;
            }
        }
    }
}
