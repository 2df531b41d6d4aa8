/*
 * Maps rows of the ABAP structure named BAPIET1 in its attribute to a .NET object for the SAP .NET
 * Connector and for XML output, with one private field behind each property. Every field is CHAR
 * or NUM and held as a string. In each field attribute Length2 and Offset2 are exactly twice
 * Length and Offset; for example, TEXT1 at 16 for 30 becomes 32 for 60. The properties are
 * virtual, so a subclass can replace how any value is stored or returned.
 */
namespace GetDetails
{
    #region Using Directives

    using SAP.Connector;
    using System;
    using System.Xml.Serialization;

    #endregion

    
    /// <summary>
    /// The class name BAPIET differs from the ABAP name BAPIET1 given in the attribute, and the
    /// attribute is where the mapping takes the ABAP name from.
    /// </summary>
    [Serializable()]
    [SAP.Connector.RfcStructureAttribute(AbapName="BAPIET1",Length=114,Length2=128)]
    public class BAPIET : SAP.Connector.SAPStructure
    {
        
        #region Class Attributes

        /// <summary>
        /// String fields start as null until set. Even the NUM fields LINE_NO and LINE_DEPTH are
        /// kept as digit strings, so no field here has a numeric .NET type.
        /// </summary>
        private string _Line_Id;
        
        private string _Line_No;
        
        private string _Line_Depth;
        
        private string _Spras;
        
        private string _Outline_Ind;
        
        private string _Info_Type;
        
        private string _Text1;
        
        private string _Text2;
        
        private string _Lang_Iso;

        #endregion

        #region Class Properties

        [RfcFieldAttribute(AbapName = "LINE_ID", RfcType = RFCTYPE.RFCTYPE_CHAR, ByteOrder = 1, Length = 4, Length2 = 8, Decimals = 0, Offset = 0, Offset2 = 0)]
        [System.Xml.Serialization.XmlElementAttribute("LINE_ID", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual string Line_Id
        {
            get
            {
                return this._Line_Id;
            }
            // Stores the value as given, with no check against the 4-character Length.
            set
            {
                 this._Line_Id = value;
            }
        }

        [RfcFieldAttribute(AbapName = "LINE_NO", RfcType = RFCTYPE.RFCTYPE_NUM, ByteOrder = 1, Length = 6, Length2 = 12, Decimals = 0, Offset = 4, Offset2 = 8)]
        [System.Xml.Serialization.XmlElementAttribute("LINE_NO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual string Line_No
        {
            get
            {
                return this._Line_No;
            }
            set
            {
                 this._Line_No = value;
            }
        }

        /// <summary>
        /// LINE_DEPTH is a 2-digit NUM, so as a string it runs from "00" to "99"; it follows the
        /// 6-digit LINE_NO at 4 + 6 = 10.
        /// </summary>
        [RfcFieldAttribute(AbapName = "LINE_DEPTH", RfcType = RFCTYPE.RFCTYPE_NUM, ByteOrder = 1, Length = 2, Length2 = 4, Decimals = 0, Offset = 10, Offset2 = 20)]
        [System.Xml.Serialization.XmlElementAttribute("LINE_DEPTH", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual string Line_Depth
        {
            get
            {
                return this._Line_Depth;
            }
            set
            {
                 this._Line_Depth = value;
            }
        }

        [RfcFieldAttribute(AbapName = "SPRAS", RfcType = RFCTYPE.RFCTYPE_CHAR, ByteOrder = 1, Length = 2, Length2 = 4, Decimals = 0, Offset = 12, Offset2 = 24)]
        [System.Xml.Serialization.XmlElementAttribute("SPRAS", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual string Spras
        {
            get
            {
                return this._Spras;
            }
            set
            {
                 this._Spras = value;
            }
        }

        [RfcFieldAttribute(AbapName = "OUTLINE_IND", RfcType = RFCTYPE.RFCTYPE_CHAR, ByteOrder = 1, Length = 1, Length2 = 2, Decimals = 0, Offset = 14, Offset2 = 28)]
        [System.Xml.Serialization.XmlElementAttribute("OUTLINE_IND", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual string Outline_Ind
        {
            get
            {
                return this._Outline_Ind;
            }
            set
            {
                 this._Outline_Ind = value;
            }
        }

        [RfcFieldAttribute(AbapName = "INFO_TYPE", RfcType = RFCTYPE.RFCTYPE_CHAR, ByteOrder = 1, Length = 1, Length2 = 2, Decimals = 0, Offset = 15, Offset2 = 30)]
        [System.Xml.Serialization.XmlElementAttribute("INFO_TYPE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual string Info_Type
        {
            get
            {
                return this._Info_Type;
            }
            set
            {
                 this._Info_Type = value;
            }
        }

        /// <summary>
        /// TEXT1 and TEXT2 are each 30 characters, back to back at 16 to 45 and 46 to 75; nothing
        /// here shortens a longer string.
        /// </summary>
        [RfcFieldAttribute(AbapName = "TEXT1", RfcType = RFCTYPE.RFCTYPE_CHAR, ByteOrder = 1, Length = 30, Length2 = 60, Decimals = 0, Offset = 16, Offset2 = 32)]
        [System.Xml.Serialization.XmlElementAttribute("TEXT1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual string Text1
        {
            get
            {
                return this._Text1;
            }
            set
            {
                 this._Text1 = value;
            }
        }

        [RfcFieldAttribute(AbapName = "TEXT2", RfcType = RFCTYPE.RFCTYPE_CHAR, ByteOrder = 1, Length = 30, Length2 = 60, Decimals = 0, Offset = 46, Offset2 = 92)]
        [System.Xml.Serialization.XmlElementAttribute("TEXT2", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual string Text2
        {
            get
            {
                return this._Text2;
            }
            set
            {
                 this._Text2 = value;
            }
        }

        /// <summary>
        /// LANG_ISO is the last mapped field, two characters at Offset 76 and Offset2 152.
        /// </summary>
        [RfcFieldAttribute(AbapName = "LANG_ISO", RfcType = RFCTYPE.RFCTYPE_CHAR, ByteOrder = 1, Length = 2, Length2 = 4, Decimals = 0, Offset = 76, Offset2 = 152)]
        [System.Xml.Serialization.XmlElementAttribute("LANG_ISO", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual string Lang_Iso
        {
            get
            {
                return this._Lang_Iso;
            }
            set
            {
                 this._Lang_Iso = value;
            }
        }

        #endregion

    }
}
