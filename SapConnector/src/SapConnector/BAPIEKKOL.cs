/*
 * Describes one fixed-size SAP RFC record as a .NET class in which each public property wraps a
 * private field. The attributes on each property give its ABAP field name, RFC type, byte length
 * and byte offset in two layouts, plus the XML element name used when the object is serialized
 * with XmlSerializer. The class has no logic beyond plain get and set, so the record's shape lives
 * entirely in the attribute values. The last field, HOLD, ends exactly at both totals declared on
 * the class: 471 + 1 = 472 and 910 + 2 = 912.
 */
namespace SapConnector

{

using System;



/// <summary>
/// Serializable lets the runtime serialize the private fields, and the two lengths are the whole
/// record size in each layout. In the second layout every CHAR, DATE and NUM field takes twice its
/// first-layout bytes, while BCD fields keep the same size. Changing any field's length therefore
/// shifts every later offset in both layouts and both totals. For example, a CHAR field of 10 adds
/// 10 bytes to Length and 20 to Length2.
/// </summary>
[System.Serializable]

[SAP.Connector.RfcStructureAttribute(AbapName="BAPIEKKOL", Length=472, Length2=912)]

public class BAPIEKKOL : SAP.Connector.SAPStructure

{

    

    /// <summary>
    /// Backing fields, one per property, declared in the same order as the record offsets. String
    /// fields start as null and decimal fields as 0 until they are set. Nothing in this class fills
    /// them with blanks or defaults.
    /// </summary>
    private string _Po_Number;

    

    private string _Co_Code;

    

    private string _Doc_Cat;

    

    private string _Doc_Type;

    

    private string _Cntrl_Ind;

    

    private string _Delete_Ind;

    

    private string _Status;

    

    /// <summary>
    /// Date fields are plain strings sized for eight characters, so this class does no DateTime
    /// parsing or validation. A caller gets back exactly the text it stored.
    /// </summary>
    private string _Created_On;

    

    private string _Created_By;

    

    /// <summary>
    /// NUM fields, here and in Last_Item and Subitemint, are held as strings rather than integers.
    /// Their digit text passes through unchanged, so any arithmetic on them needs an explicit
    /// conversion by the caller.
    /// </summary>
    private string _Item_Intvl;

    

    private string _Last_Item;

    

    private string _Vendor;

    

    private string _Language;

    

    private string _Pmnttrms;

    

    /// <summary>
    /// The decimal fields map to packed BCD fields whose byte sizes are set in the attributes
    /// below. System.Decimal can hold every value those sizes allow, but nothing here rounds or
    /// range-checks a value before storing it.
    /// </summary>
    private decimal _Dscnt1_To;

    

    private decimal _Dscnt2_To;

    

    private decimal _Dscnt3_To;

    

    private decimal _Cash_Disc1;

    

    private decimal _Cash_Disc2;

    

    private string _Purch_Org;

    

    private string _Pur_Group;

    

    private string _Currency;

    

    private decimal _Exch_Rate;

    

    private string _Ex_Rate_Fx;

    

    private string _Doc_Date;

    

    private string _Vper_Start;

    

    private string _Vper_End;

    

    private string _Applic_By;

    

    private string _Quot_Dead;

    

    private string _Bindg_Per;

    

    private string _Warranty;

    

    private string _Bidinv_No;

    

    private string _Quotation;

    

    private string _Quot_Date;

    

    private string _Ref_1;

    

    private string _Sales_Pers;

    

    private string _Telephone;

    

    private string _Suppl_Vend;

    

    private string _Customer;

    

    private string _Agreement;

    

    private string _Rej_Reason;

    

    private string _Compl_Dlv;

    

    private string _Gr_Message;

    

    private string _Suppl_Plnt;

    

    private string _Rcvg_Vend;

    

    private string _Incoterms1;

    

    private string _Incoterms2;

    

    private decimal _Target_Val;

    

    private string _Coll_No;

    

    private string _Doc_Cond;

    

    private string _Procedure;

    

    private string _Update_Grp;

    

    private string _Diff_Inv;

    

    private string _Export_No;

    

    private string _Our_Ref;

    

    private string _Logsystem;

    

    private string _Subitemint;

    

    private string _Mast_Cond;

    

    private string _Rel_Group;

    

    private string _Rel_Strat;

    

    private string _Rel_Ind;

    

    private string _Rel_Status;

    

    private string _Subj_To_R;

    

    private string _Taxr_Cntry;

    

    private string _Sched_Ind;

    

    private string _Vend_Name;

    

    private string _Currency_Iso;

    

    private decimal _Exch_Rate_Cm;

    

    private string _Hold;

    

    /// <summary>
    /// PO_NUMBER opens the record at offset 0 in both layouts. Its ten characters fill bytes 0 to 9
    /// in the first layout and 0 to 19 in the second, so CO_CODE starts at 10 and 20. The
    /// unqualified XmlElement form makes XmlSerializer write this property as a PO_NUMBER element
    /// with no namespace prefix, whatever the C# property is called.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="PO_NUMBER", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=0, Offset2=0)]

    [System.Xml.Serialization.XmlElement("PO_NUMBER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Po_Number

    {

        

        get

		{

			return this._Po_Number;

		}

        

        // The setter stores the value as given, with no trimming, padding or check against the ten
        // characters declared above. A null or overlong string is accepted here, and every setter
        // in the class behaves the same way.
        set

		{

			this._Po_Number = value;

		}

    }

    

    /// <summary>
    /// Four characters starting at 10 and 20, ending at 14 and 28, which are exactly DOC_CAT's
    /// offsets.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="CO_CODE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=10, Offset2=20)]

    [System.Xml.Serialization.XmlElement("CO_CODE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Co_Code

    {

        

        get

		{

			return this._Co_Code;

		}

        

        set

		{

			this._Co_Code = value;

		}

    }

    

    /// <summary>
    /// A one-character field takes 1 byte in the first layout and 2 in the second, so the next
    /// field starts at 15 and 30.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="DOC_CAT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=14, Offset2=28)]

    [System.Xml.Serialization.XmlElement("DOC_CAT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Doc_Cat

    {

        

        get

		{

			return this._Doc_Cat;

		}

        

        set

		{

			this._Doc_Cat = value;

		}

    }

    

    /// <summary>
    /// Ends at 15 + 4 = 19 and 30 + 8 = 38, where CNTRL_IND begins.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="DOC_TYPE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=15, Offset2=30)]

    [System.Xml.Serialization.XmlElement("DOC_TYPE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Doc_Type

    {

        

        get

		{

			return this._Doc_Type;

		}

        

        set

		{

			this._Doc_Type = value;

		}

    }

    

    /// <summary>
    /// CNTRL_IND, DELETE_IND and STATUS are one-character fields packed back to back. They sit at
    /// 19, 20 and 21 in the first layout and at 38, 40 and 42 in the second, each advancing by 1
    /// and 2 bytes respectively.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="CNTRL_IND", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=19, Offset2=38)]

    [System.Xml.Serialization.XmlElement("CNTRL_IND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Cntrl_Ind

    {

        

        get

		{

			return this._Cntrl_Ind;

		}

        

        set

		{

			this._Cntrl_Ind = value;

		}

    }

    

    [SAP.Connector.RfcFieldAttribute(AbapName="DELETE_IND", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=20, Offset2=40)]

    [System.Xml.Serialization.XmlElement("DELETE_IND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Delete_Ind

    {

        

        get

		{

			return this._Delete_Ind;

		}

        

        set

		{

			this._Delete_Ind = value;

		}

    }

    

    [SAP.Connector.RfcFieldAttribute(AbapName="STATUS", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=21, Offset2=42)]

    [System.Xml.Serialization.XmlElement("STATUS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Status

    {

        

        get

		{

			return this._Status;

		}

        

        set

		{

			this._Status = value;

		}

    }

    

    /// <summary>
    /// An RFCTYPE_DATE field of eight characters doubles like CHAR: 22 + 8 = 30 and 44 + 16 = 60.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="CREATED_ON", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=22, Offset2=44)]

    [System.Xml.Serialization.XmlElement("CREATED_ON", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Created_On

    {

        

        get

		{

			return this._Created_On;

		}

        

        set

		{

			this._Created_On = value;

		}

    }

    

    /// <summary>
    /// Twelve characters: 30 to 42 in the first layout and 60 to 84 in the second.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="CREATED_BY", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=30, Offset2=60)]

    [System.Xml.Serialization.XmlElement("CREATED_BY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Created_By

    {

        

        get

		{

			return this._Created_By;

		}

        

        set

		{

			this._Created_By = value;

		}

    }

    

    /// <summary>
    /// A NUM field of five digits also doubles in the second layout, running from 42 to 47 and from
    /// 84 to 94.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="ITEM_INTVL", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=5, Length2=10, Offset=42, Offset2=84)]

    [System.Xml.Serialization.XmlElement("ITEM_INTVL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Item_Intvl

    {

        

        get

		{

			return this._Item_Intvl;

		}

        

        set

		{

			this._Item_Intvl = value;

		}

    }

    

    /// <summary>
    /// Same five-digit NUM shape as Item_Intvl, ending at 52 and 104.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="LAST_ITEM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=5, Length2=10, Offset=47, Offset2=94)]

    [System.Xml.Serialization.XmlElement("LAST_ITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Last_Item

    {

        

        get

		{

			return this._Last_Item;

		}

        

        set

		{

			this._Last_Item = value;

		}

    }

    

    /// <summary>
    /// Offset2 is exactly twice Offset here (52 and 104) because every field before it is
    /// character-like. That ratio stops holding once the BCD fields begin at DSCNT1_TO.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="VENDOR", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=52, Offset2=104)]

    [System.Xml.Serialization.XmlElement("VENDOR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Vendor

    {

        

        get

		{

			return this._Vendor;

		}

        

        set

		{

			this._Vendor = value;

		}

    }

    

    /// <summary>
    /// A single character at 62 and 124, followed immediately by PMNTTRMS at 63 and 126.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="LANGUAGE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=62, Offset2=124)]

    [System.Xml.Serialization.XmlElement("LANGUAGE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Language

    {

        

        get

		{

			return this._Language;

		}

        

        set

		{

			this._Language = value;

		}

    }

    

    /// <summary>
    /// Ends at 63 + 4 = 67 and 126 + 8 = 134, where the first BCD field starts.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="PMNTTRMS", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=63, Offset2=126)]

    [System.Xml.Serialization.XmlElement("PMNTTRMS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Pmnttrms

    {

        

        get

		{

			return this._Pmnttrms;

		}

        

        set

		{

			this._Pmnttrms = value;

		}

    }

    

    /// <summary>
    /// This is the first BCD field, and Length and Length2 are both 2 because packed bytes are not
    /// doubled. Two packed bytes hold three digits and a sign, so with no Decimals the value ranges
    /// from -999 to 999.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="DSCNT1_TO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=2, Length2=2, Offset=67, Offset2=134)]

    [System.Xml.Serialization.XmlElement("DSCNT1_TO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public decimal Dscnt1_To

    {

        

        get

		{

			return this._Dscnt1_To;

		}

        

        set

		{

			this._Dscnt1_To = value;

		}

    }

    

    /// <summary>
    /// Same two-byte packed shape as DSCNT1_TO, at 69 and 136.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="DSCNT2_TO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=2, Length2=2, Offset=69, Offset2=136)]

    [System.Xml.Serialization.XmlElement("DSCNT2_TO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public decimal Dscnt2_To

    {

        

        get

		{

			return this._Dscnt2_To;

		}

        

        set

		{

			this._Dscnt2_To = value;

		}

    }

    

    /// <summary>
    /// Same shape again, at 71 and 138. It ends at 73 and 140, where CASH_DISC1 starts.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="DSCNT3_TO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=2, Length2=2, Offset=71, Offset2=138)]

    [System.Xml.Serialization.XmlElement("DSCNT3_TO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public decimal Dscnt3_To

    {

        

        get

		{

			return this._Dscnt3_To;

		}

        

        set

		{

			this._Dscnt3_To = value;

		}

    }

    

    /// <summary>
    /// Three packed bytes with Decimals=3 give five digits, three of them after the point, so the
    /// largest magnitude is 99.999. A value of 2.5 is carried with scale three as 2.500. The field
    /// spans 73 to 76 and 140 to 143.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="CASH_DISC1", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=3, Length2=3, Decimals=3, Offset=73, Offset2=140)]

    [System.Xml.Serialization.XmlElement("CASH_DISC1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public decimal Cash_Disc1

    {

        

        get

		{

			return this._Cash_Disc1;

		}

        

        set

		{

			this._Cash_Disc1 = value;

		}

    }

    

    /// <summary>
    /// Ends at 79 and 146. The second-layout offset 143 is odd, which shows that BCD fields are
    /// placed without any gap before them.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="CASH_DISC2", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=3, Length2=3, Decimals=3, Offset=76, Offset2=143)]

    [System.Xml.Serialization.XmlElement("CASH_DISC2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public decimal Cash_Disc2

    {

        

        get

		{

			return this._Cash_Disc2;

		}

        

        set

		{

			this._Cash_Disc2 = value;

		}

    }

    

    /// <summary>
    /// PURCH_ORG is at 146, not 2 × 79 = 158. The 12 BCD bytes from DSCNT1_TO through CASH_DISC2 (2
    /// + 2 + 2 + 3 + 3) count once in both layouts, so 158 − 12 = 146.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="PURCH_ORG", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=79, Offset2=146)]

    [System.Xml.Serialization.XmlElement("PURCH_ORG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Purch_Org

    {

        

        get

		{

			return this._Purch_Org;

		}

        

        set

		{

			this._Purch_Org = value;

		}

    }

    

    /// <summary>
    /// Three characters: 83 to 86 and 154 to 160.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="PUR_GROUP", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=83, Offset2=154)]

    [System.Xml.Serialization.XmlElement("PUR_GROUP", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Pur_Group

    {

        

        get

		{

			return this._Pur_Group;

		}

        

        set

		{

			this._Pur_Group = value;

		}

    }

    

    /// <summary>
    /// Five characters: 86 to 91 and 160 to 170.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="CURRENCY", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=5, Length2=10, Offset=86, Offset2=160)]

    [System.Xml.Serialization.XmlElement("CURRENCY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Currency

    {

        

        get

		{

			return this._Currency;

		}

        

        set

		{

			this._Currency = value;

		}

    }

    

    /// <summary>
    /// Five packed bytes hold nine digits, and Decimals=5 leaves four before the point, so values
    /// reach 9999.99999. The field ends at 96 in the first layout and at 175 in the second.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="EXCH_RATE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=5, Length2=5, Decimals=5, Offset=91, Offset2=170)]

    [System.Xml.Serialization.XmlElement("EXCH_RATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public decimal Exch_Rate

    {

        

        get

		{

			return this._Exch_Rate;

		}

        

        set

		{

			this._Exch_Rate = value;

		}

    }

    

    /// <summary>
    /// Offset2 is 176, one byte past where EXCH_RATE ends at 175. The second layout leaves a
    /// one-byte gap so this character field starts on an even offset, while the first layout places
    /// it at 96 with no gap. Trace: 2 × 96 − 17 BCD bytes so far = 175, plus the 1-byte gap = 176.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="EX_RATE_FX", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=96, Offset2=176)]

    [System.Xml.Serialization.XmlElement("EX_RATE_FX", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Ex_Rate_Fx

    {

        

        get

		{

			return this._Ex_Rate_Fx;

		}

        

        set

		{

			this._Ex_Rate_Fx = value;

		}

    }

    

    /// <summary>
    /// DOC_DATE begins a run of seven consecutive eight-character date fields through WARRANTY,
    /// each adding 8 and 16 bytes. Check: 2 × 97 − 17 + 1 = 178.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="DOC_DATE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=97, Offset2=178)]

    [System.Xml.Serialization.XmlElement("DOC_DATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Doc_Date

    {

        

        get

		{

			return this._Doc_Date;

		}

        

        set

		{

			this._Doc_Date = value;

		}

    }

    

    /// <summary>
    /// Starts at 105 and 194, directly after DOC_DATE.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="VPER_START", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=105, Offset2=194)]

    [System.Xml.Serialization.XmlElement("VPER_START", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Vper_Start

    {

        

        get

		{

			return this._Vper_Start;

		}

        

        set

		{

			this._Vper_Start = value;

		}

    }

    

    /// <summary>
    /// Starts at 113 and 210.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="VPER_END", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=113, Offset2=210)]

    [System.Xml.Serialization.XmlElement("VPER_END", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Vper_End

    {

        

        get

		{

			return this._Vper_End;

		}

        

        set

		{

			this._Vper_End = value;

		}

    }

    

    /// <summary>
    /// Starts at 121 and 226.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="APPLIC_BY", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=121, Offset2=226)]

    [System.Xml.Serialization.XmlElement("APPLIC_BY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Applic_By

    {

        

        get

		{

			return this._Applic_By;

		}

        

        set

		{

			this._Applic_By = value;

		}

    }

    

    /// <summary>
    /// Starts at 129 and 242.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="QUOT_DEAD", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=129, Offset2=242)]

    [System.Xml.Serialization.XmlElement("QUOT_DEAD", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Quot_Dead

    {

        

        get

		{

			return this._Quot_Dead;

		}

        

        set

		{

			this._Quot_Dead = value;

		}

    }

    

    /// <summary>
    /// Starts at 137 and 258.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="BINDG_PER", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=137, Offset2=258)]

    [System.Xml.Serialization.XmlElement("BINDG_PER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Bindg_Per

    {

        

        get

		{

			return this._Bindg_Per;

		}

        

        set

		{

			this._Bindg_Per = value;

		}

    }

    

    /// <summary>
    /// The last date of the run, ending at 153 and 290, where BIDINV_NO starts.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="WARRANTY", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=145, Offset2=274)]

    [System.Xml.Serialization.XmlElement("WARRANTY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Warranty

    {

        

        get

		{

			return this._Warranty;

		}

        

        set

		{

			this._Warranty = value;

		}

    }

    

    /// <summary>
    /// Ten characters: 153 to 163 and 290 to 310.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="BIDINV_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=153, Offset2=290)]

    [System.Xml.Serialization.XmlElement("BIDINV_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Bidinv_No

    {

        

        get

		{

			return this._Bidinv_No;

		}

        

        set

		{

			this._Bidinv_No = value;

		}

    }

    

    /// <summary>
    /// Ten characters: 163 to 173 and 310 to 330.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="QUOTATION", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=163, Offset2=310)]

    [System.Xml.Serialization.XmlElement("QUOTATION", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Quotation

    {

        

        get

		{

			return this._Quotation;

		}

        

        set

		{

			this._Quotation = value;

		}

    }

    

    /// <summary>
    /// A single date field among character fields, spanning 173 to 181 and 330 to 346.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="QUOT_DATE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=173, Offset2=330)]

    [System.Xml.Serialization.XmlElement("QUOT_DATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Quot_Date

    {

        

        get

		{

			return this._Quot_Date;

		}

        

        set

		{

			this._Quot_Date = value;

		}

    }

    

    /// <summary>
    /// Twelve characters: 181 to 193 and 346 to 370.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="REF_1", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=181, Offset2=346)]

    [System.Xml.Serialization.XmlElement("REF_1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Ref_1

    {

        

        get

		{

			return this._Ref_1;

		}

        

        set

		{

			this._Ref_1 = value;

		}

    }

    

    /// <summary>
    /// Thirty characters take 60 bytes in the second layout, running from 193 to 223 and from 370
    /// to 430.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="SALES_PERS", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=30, Length2=60, Offset=193, Offset2=370)]

    [System.Xml.Serialization.XmlElement("SALES_PERS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Sales_Pers

    {

        

        get

		{

			return this._Sales_Pers;

		}

        

        set

		{

			this._Sales_Pers = value;

		}

    }

    

    /// <summary>
    /// Sixteen characters: 223 to 239 and 430 to 462.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="TELEPHONE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=16, Length2=32, Offset=223, Offset2=430)]

    [System.Xml.Serialization.XmlElement("TELEPHONE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Telephone

    {

        

        get

		{

			return this._Telephone;

		}

        

        set

		{

			this._Telephone = value;

		}

    }

    

    /// <summary>
    /// SUPPL_VEND, CUSTOMER and AGREEMENT are three ten-character fields in a row. They sit at 239,
    /// 249 and 259 in the first layout and at 462, 482 and 502 in the second.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="SUPPL_VEND", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=239, Offset2=462)]

    [System.Xml.Serialization.XmlElement("SUPPL_VEND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Suppl_Vend

    {

        

        get

		{

			return this._Suppl_Vend;

		}

        

        set

		{

			this._Suppl_Vend = value;

		}

    }

    

    /// <summary>
    /// Second of the three ten-character fields, at 249 and 482.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="CUSTOMER", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=249, Offset2=482)]

    [System.Xml.Serialization.XmlElement("CUSTOMER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Customer

    {

        

        get

		{

			return this._Customer;

		}

        

        set

		{

			this._Customer = value;

		}

    }

    

    /// <summary>
    /// Third of the three, ending at 269 and 522.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="AGREEMENT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=259, Offset2=502)]

    [System.Xml.Serialization.XmlElement("AGREEMENT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Agreement

    {

        

        get

		{

			return this._Agreement;

		}

        

        set

		{

			this._Agreement = value;

		}

    }

    

    /// <summary>
    /// Two characters: 269 to 271 and 522 to 526.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="REJ_REASON", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=269, Offset2=522)]

    [System.Xml.Serialization.XmlElement("REJ_REASON", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Rej_Reason

    {

        

        get

		{

			return this._Rej_Reason;

		}

        

        set

		{

			this._Rej_Reason = value;

		}

    }

    

    /// <summary>
    /// A one-character field at 271 and 526.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="COMPL_DLV", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=271, Offset2=526)]

    [System.Xml.Serialization.XmlElement("COMPL_DLV", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Compl_Dlv

    {

        

        get

		{

			return this._Compl_Dlv;

		}

        

        set

		{

			this._Compl_Dlv = value;

		}

    }

    

    /// <summary>
    /// A one-character field at 272 and 528.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="GR_MESSAGE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=272, Offset2=528)]

    [System.Xml.Serialization.XmlElement("GR_MESSAGE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Gr_Message

    {

        

        get

		{

			return this._Gr_Message;

		}

        

        set

		{

			this._Gr_Message = value;

		}

    }

    

    /// <summary>
    /// Four characters: 273 to 277 and 530 to 538.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="SUPPL_PLNT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=273, Offset2=530)]

    [System.Xml.Serialization.XmlElement("SUPPL_PLNT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Suppl_Plnt

    {

        

        get

		{

			return this._Suppl_Plnt;

		}

        

        set

		{

			this._Suppl_Plnt = value;

		}

    }

    

    /// <summary>
    /// Ten characters: 277 to 287 and 538 to 558.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="RCVG_VEND", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=277, Offset2=538)]

    [System.Xml.Serialization.XmlElement("RCVG_VEND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Rcvg_Vend

    {

        

        get

		{

			return this._Rcvg_Vend;

		}

        

        set

		{

			this._Rcvg_Vend = value;

		}

    }

    

    /// <summary>
    /// Three characters: 287 to 290 and 558 to 564.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="INCOTERMS1", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=287, Offset2=558)]

    [System.Xml.Serialization.XmlElement("INCOTERMS1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Incoterms1

    {

        

        get

		{

			return this._Incoterms1;

		}

        

        set

		{

			this._Incoterms1 = value;

		}

    }

    

    /// <summary>
    /// Twenty-eight characters take 56 bytes in the second layout, running from 290 to 318 and from
    /// 564 to 620.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="INCOTERMS2", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=28, Length2=56, Offset=290, Offset2=564)]

    [System.Xml.Serialization.XmlElement("INCOTERMS2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Incoterms2

    {

        

        get

		{

			return this._Incoterms2;

		}

        

        set

		{

			this._Incoterms2 = value;

		}

    }

    

    /// <summary>
    /// Twelve packed bytes hold 23 digits, and Decimals=4 leaves 19 before the point.
    /// System.Decimal still covers that range. The field ends at 330 and 632.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="TARGET_VAL", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=318, Offset2=620)]

    [System.Xml.Serialization.XmlElement("TARGET_VAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public decimal Target_Val

    {

        

        get

		{

			return this._Target_Val;

		}

        

        set

		{

			this._Target_Val = value;

		}

    }

    

    /// <summary>
    /// No gap is needed after TARGET_VAL because 620 + 12 = 632 is already even. COLL_NO therefore
    /// sits at 330 and 632.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="COLL_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=330, Offset2=632)]

    [System.Xml.Serialization.XmlElement("COLL_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Coll_No

    {

        

        get

		{

			return this._Coll_No;

		}

        

        set

		{

			this._Coll_No = value;

		}

    }

    

    /// <summary>
    /// Ten characters: 340 to 350 and 652 to 672.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="DOC_COND", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=340, Offset2=652)]

    [System.Xml.Serialization.XmlElement("DOC_COND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Doc_Cond

    {

        

        get

		{

			return this._Doc_Cond;

		}

        

        set

		{

			this._Doc_Cond = value;

		}

    }

    

    /// <summary>
    /// Six characters: 350 to 356 and 672 to 684.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="PROCEDURE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=6, Length2=12, Offset=350, Offset2=672)]

    [System.Xml.Serialization.XmlElement("PROCEDURE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Procedure

    {

        

        get

		{

			return this._Procedure;

		}

        

        set

		{

			this._Procedure = value;

		}

    }

    

    /// <summary>
    /// Six characters: 356 to 362 and 684 to 696.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="UPDATE_GRP", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=6, Length2=12, Offset=356, Offset2=684)]

    [System.Xml.Serialization.XmlElement("UPDATE_GRP", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Update_Grp

    {

        

        get

		{

			return this._Update_Grp;

		}

        

        set

		{

			this._Update_Grp = value;

		}

    }

    

    /// <summary>
    /// Ten characters: 362 to 372 and 696 to 716.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="DIFF_INV", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=362, Offset2=696)]

    [System.Xml.Serialization.XmlElement("DIFF_INV", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Diff_Inv

    {

        

        get

		{

			return this._Diff_Inv;

		}

        

        set

		{

			this._Diff_Inv = value;

		}

    }

    

    /// <summary>
    /// Ten characters: 372 to 382 and 716 to 736.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="EXPORT_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=372, Offset2=716)]

    [System.Xml.Serialization.XmlElement("EXPORT_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Export_No

    {

        

        get

		{

			return this._Export_No;

		}

        

        set

		{

			this._Export_No = value;

		}

    }

    

    /// <summary>
    /// Twelve characters: 382 to 394 and 736 to 760.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="OUR_REF", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=382, Offset2=736)]

    [System.Xml.Serialization.XmlElement("OUR_REF", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Our_Ref

    {

        

        get

		{

			return this._Our_Ref;

		}

        

        set

		{

			this._Our_Ref = value;

		}

    }

    

    /// <summary>
    /// Ten characters: 394 to 404 and 760 to 780.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="LOGSYSTEM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=394, Offset2=760)]

    [System.Xml.Serialization.XmlElement("LOGSYSTEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Logsystem

    {

        

        get

		{

			return this._Logsystem;

		}

        

        set

		{

			this._Logsystem = value;

		}

    }

    

    /// <summary>
    /// A five-digit NUM kept as a string, like Item_Intvl. It spans 404 to 409 and 780 to 790.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="SUBITEMINT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=5, Length2=10, Offset=404, Offset2=780)]

    [System.Xml.Serialization.XmlElement("SUBITEMINT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Subitemint

    {

        

        get

		{

			return this._Subitemint;

		}

        

        set

		{

			this._Subitemint = value;

		}

    }

    

    /// <summary>
    /// A single character at 409 and 790.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="MAST_COND", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=409, Offset2=790)]

    [System.Xml.Serialization.XmlElement("MAST_COND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Mast_Cond

    {

        

        get

		{

			return this._Mast_Cond;

		}

        

        set

		{

			this._Mast_Cond = value;

		}

    }

    

    /// <summary>
    /// REL_GROUP and REL_STRAT are two characters each, at 410 and 412 in the first layout and at
    /// 792 and 796 in the second.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="REL_GROUP", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=410, Offset2=792)]

    [System.Xml.Serialization.XmlElement("REL_GROUP", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Rel_Group

    {

        

        get

		{

			return this._Rel_Group;

		}

        

        set

		{

			this._Rel_Group = value;

		}

    }

    

    /// <summary>
    /// Ends at 414 and 800, where REL_IND starts.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="REL_STRAT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=412, Offset2=796)]

    [System.Xml.Serialization.XmlElement("REL_STRAT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Rel_Strat

    {

        

        get

		{

			return this._Rel_Strat;

		}

        

        set

		{

			this._Rel_Strat = value;

		}

    }

    

    /// <summary>
    /// A single character at 414 and 800.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="REL_IND", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=414, Offset2=800)]

    [System.Xml.Serialization.XmlElement("REL_IND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Rel_Ind

    {

        

        get

		{

			return this._Rel_Ind;

		}

        

        set

		{

			this._Rel_Ind = value;

		}

    }

    

    /// <summary>
    /// Eight characters stored as CHAR, not DATE, spanning 415 to 423 and 802 to 818.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="REL_STATUS", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=8, Length2=16, Offset=415, Offset2=802)]

    [System.Xml.Serialization.XmlElement("REL_STATUS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Rel_Status

    {

        

        get

		{

			return this._Rel_Status;

		}

        

        set

		{

			this._Rel_Status = value;

		}

    }

    

    /// <summary>
    /// A single character at 423 and 818.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="SUBJ_TO_R", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=423, Offset2=818)]

    [System.Xml.Serialization.XmlElement("SUBJ_TO_R", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Subj_To_R

    {

        

        get

		{

			return this._Subj_To_R;

		}

        

        set

		{

			this._Subj_To_R = value;

		}

    }

    

    /// <summary>
    /// Three characters: 424 to 427 and 820 to 826.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="TAXR_CNTRY", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=424, Offset2=820)]

    [System.Xml.Serialization.XmlElement("TAXR_CNTRY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Taxr_Cntry

    {

        

        get

		{

			return this._Taxr_Cntry;

		}

        

        set

		{

			this._Taxr_Cntry = value;

		}

    }

    

    /// <summary>
    /// A single character at 427 and 826.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="SCHED_IND", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=427, Offset2=826)]

    [System.Xml.Serialization.XmlElement("SCHED_IND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Sched_Ind

    {

        

        get

		{

			return this._Sched_Ind;

		}

        

        set

		{

			this._Sched_Ind = value;

		}

    }

    

    /// <summary>
    /// At 35 characters this is the longest character field in the record, taking 70 bytes in the
    /// second layout. It spans 428 to 463 and 828 to 898.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="VEND_NAME", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=35, Length2=70, Offset=428, Offset2=828)]

    [System.Xml.Serialization.XmlElement("VEND_NAME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Vend_Name

    {

        

        get

		{

			return this._Vend_Name;

		}

        

        set

		{

			this._Vend_Name = value;

		}

    }

    

    /// <summary>
    /// Three characters: 463 to 466 and 898 to 904.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="CURRENCY_ISO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=463, Offset2=898)]

    [System.Xml.Serialization.XmlElement("CURRENCY_ISO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Currency_Iso

    {

        

        get

		{

			return this._Currency_Iso;

		}

        

        set

		{

			this._Currency_Iso = value;

		}

    }

    

    /// <summary>
    /// Same packed shape as EXCH_RATE, with nine digits and five decimals. It ends at 471 in the
    /// first layout and at 909 in the second.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="EXCH_RATE_CM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=5, Length2=5, Decimals=5, Offset=466, Offset2=904)]

    [System.Xml.Serialization.XmlElement("EXCH_RATE_CM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public decimal Exch_Rate_Cm

    {

        

        get

		{

			return this._Exch_Rate_Cm;

		}

        

        set

		{

			this._Exch_Rate_Cm = value;

		}

    }

    

    /// <summary>
    /// The second layout again skips one byte, from 909 to 910, so this character field starts on
    /// an even offset. The record then ends at 912, and the first layout ends at 471 + 1 = 472. A
    /// field added after HOLD must raise both totals in the class attribute.
    /// </summary>
    [SAP.Connector.RfcFieldAttribute(AbapName="HOLD", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=471, Offset2=910)]

    [System.Xml.Serialization.XmlElement("HOLD", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]

    public string Hold

    {

        

        get

		{

			return this._Hold;

		}

        

        set

		{

			this._Hold = value;

		}

    }

}

}
