/*
 * Declares three serializable data classes, each mirroring one flat record structure returned by
 * the function module named in their summaries, with one property per record field. Each class
 * derives from SAPStructure and carries RfcStructureAttribute and RfcFieldAttribute metadata
 * giving every field's ABAP name, RFC type, byte length and offset in two layouts: a single-byte
 * one (Length, Offset) and a Unicode one (Length2, Offset2). In all three classes the fields
 * follow each other with no gaps, so each offset is the previous offset plus the previous length,
 * and the last field's end equals the class length. The properties are plain pass-throughs to
 * private fields, with no validation, trimming or conversion, so any length, digit or decimal rule
 * lives only in the attribute metadata. XmlElementAttribute gives each XML element the ABAP field
 * name, unqualified, so XML output uses the same names as the remote structure.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

using SAP.Connector;

namespace GetPODetails
{ 
  /// <summary>
  /// Function module: BAPI_ENTRYSHEET_GET_DETAIL
  /// Structure: BAPIESLLTX
  /// Description: 
  /// Long Text 
  /// </summary>    
  [SAP.Connector.RfcStructureAttribute(AbapName="BAPIESLLTX", Length=158, Length2=316)]
  [global::System.Serializable()]
  public class BAPIESLLTX : SAPStructure {

      /// <summary>
      /// The backing fields follow the record's offset order; all are strings, so each one stays
      /// null until it is set and a new instance holds no text in any field.
      /// </summary>
      private string _Pckg_No;
      private string _Line_No;
      private string _Text_Id;
      private string _Format_Col;
      /// <summary>
      /// Text_Line is the last and widest field: offset 26 plus length 132 gives 158, and Unicode
      /// offset 52 plus 264 gives 316, which match the class's Length and Length2.
      /// </summary>
      private string _Text_Line;
      
      /// <summary>
      /// Offset: 0.
      /// Length: 10 (as UNICODE 20).
      /// Package Number 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="PCKG_NO", RfcType=RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=0, Offset2=0)]
      [global::System.Xml.Serialization.XmlElementAttribute("PCKG_NO", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public string Pckg_No {
          // Returns the stored string exactly as it is; the getter does not trim, pad or reformat
          // the NUM value.
          get {
              return this._Pckg_No;
          }
          // Stores the value without checking it against the declared 10-position length or the
          // digit-only RFCTYPE_NUM type.
          set {
              this._Pckg_No = value;
          }
      }
      
      /// <summary>
      /// Offset: 10.
      /// Length: 10 (as UNICODE 20).
      /// Line Number 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="LINE_NO", RfcType=RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=10, Offset2=20)]
      [global::System.Xml.Serialization.XmlElementAttribute("LINE_NO", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public string Line_No {
          // Line_No starts where Pckg_No ends: offset 0 plus length 10 gives offset 10, and
          // Unicode 0 plus 20 gives 20.
          get {
              return this._Line_No;
          }
          // Nothing here checks that the value fits the 10 positions declared for LINE_NO.
          set {
              this._Line_No = value;
          }
      }
      
      /// <summary>
      /// Offset: 20.
      /// Length: 4 (as UNICODE 8).
      /// 	Text ID 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="TEXT_ID", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=20, Offset2=40)]
      [global::System.Xml.Serialization.XmlElementAttribute("TEXT_ID", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public string Text_Id {
          // A 4-character CHAR field takes 8 bytes in the Unicode layout because every character
          // doubles, which moves the next Unicode offset from 40 to 48.
          get {
              return this._Text_Id;
          }
          // Stores the value unchanged, including null, which is also what a new instance holds.
          set {
              this._Text_Id = value;
          }
      }
      
      /// <summary>
      /// Offset: 24.
      /// Length: 2 (as UNICODE 4).
      /// 	Format Column   (Always 00 for Text ID = K (external line) 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="FORMAT_COL", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=24, Offset2=48)]
      [global::System.Xml.Serialization.XmlElementAttribute("FORMAT_COL", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public string Format_Col {
          // Format_Col covers offsets 24 and 25 in the single-byte layout and bytes 48 to 51 in
          // the Unicode layout.
          get {
              return this._Format_Col;
          }
          // Accepts any string; the Text_Id rule quoted in the summary is not enforced by this
          // class.
          set {
              this._Format_Col = value;
          }
      }
      
      /// <summary>
      /// Offset: 26.
      /// Length: 132 (as UNICODE 264).
      /// 	Text line 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="TEXT_LINE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=132, Length2=264, Offset=26, Offset2=52)]
      [global::System.Xml.Serialization.XmlElementAttribute("TEXT_LINE", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public string Text_Line {
          // Returns the text line exactly as stored, including any trailing blanks that came with
          // it.
          get {
              return this._Text_Line;
          }
          // The 132-character limit exists only in the attribute; the setter accepts a longer
          // string without complaint.
          set {
              this._Text_Line = value;
          }
      }

    }

  /// <summary>
  /// Function module: BAPI_ENTRYSHEET_GET_DETAIL
  /// Structure: BAPIESUC
  /// Description: 
  /// SES Line: Account Assignment 
  /// </summary>    
  [SAP.Connector.RfcStructureAttribute(AbapName="BAPIESUC", Length=152, Length2=280)]
  [global::System.Serializable()]
  public class BAPIESUC : SAPStructure {

      /// <summary>
      /// These backing fields follow offset order; the strings start as null and the two decimals
      /// as 0, so an unset Limit reads the same as a limit of zero.
      /// </summary>
      private string _Pckg_No;
      private string _Line_No;
      private string _Delete_Ind;
      private string _Con_Number;
      private string _Con_Item;
      /// <summary>
      /// Limit and Act_Value are decimals because their record fields are RFCTYPE_BCD with four
      /// decimal places.
      /// </summary>
      private decimal _Limit;
      private string _No_Limit;
      private decimal _Act_Value;
      private string _Price_Chg;
      private string _Short_Text;
      private string _Ktext1;
      /// <summary>
      /// Sub_Packno closes the record: offset 142 plus 10 gives the class Length of 152, and
      /// Unicode offset 260 plus 20 gives Length2 of 280.
      /// </summary>
      private string _Sub_Packno;
      
      /// <summary>
      /// Offset: 0.
      /// Length: 10 (as UNICODE 20).
      /// Package Number 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="PCKG_NO", RfcType=RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=0, Offset2=0)]
      [global::System.Xml.Serialization.XmlElementAttribute("PCKG_NO", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public string Pckg_No {
          // Pckg_No and Line_No have the same offsets, lengths and types here as in BAPIESLLTX, so
          // both records begin with the same 20-position prefix.
          get {
              return this._Pckg_No;
          }
          // The number is kept as text and not parsed, so a value with non-digit characters is not
          // rejected here.
          set {
              this._Pckg_No = value;
          }
      }
      
      /// <summary>
      /// Offset: 10.
      /// Length: 10 (as UNICODE 20).
      /// Line Number 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="LINE_NO", RfcType=RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=10, Offset2=20)]
      [global::System.Xml.Serialization.XmlElementAttribute("LINE_NO", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public string Line_No {
          get {
              return this._Line_No;
          }
          set {
              this._Line_No = value;
          }
      }
      
      /// <summary>
      /// Offset: 20.
      /// Length: 1 (as UNICODE 2).
      /// Used for Delta 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="DELETE_IND", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=20, Offset2=40)]
      [global::System.Xml.Serialization.XmlElementAttribute("DELETE_IND", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public string Delete_Ind {
          // Returns a one-character field as a string rather than a char, so it can be null when
          // nothing was set.
          get {
              return this._Delete_Ind;
          }
          set {
              this._Delete_Ind = value;
          }
      }
      
      /// <summary>
      /// Offset: 21.
      /// Length: 10 (as UNICODE 20).
      /// Contract Number 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="CON_NUMBER", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=21, Offset2=42)]
      [global::System.Xml.Serialization.XmlElementAttribute("CON_NUMBER", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public string Con_Number {
          // Con_Number starts at 21 because the 1-position Delete_Ind follows Line_No, which ends
          // at 20; in Unicode the start is 40 plus 2, which is 42.
          get {
              return this._Con_Number;
          }
          set {
              this._Con_Number = value;
          }
      }
      
      /// <summary>
      /// Offset: 31.
      /// Length: 5 (as UNICODE 10).
      /// Item from the contract 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="CON_ITEM", RfcType=RFCTYPE.RFCTYPE_NUM, Length=5, Length2=10, Offset=31, Offset2=62)]
      [global::System.Xml.Serialization.XmlElementAttribute("CON_ITEM", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public string Con_Item {
          // Con_Item is a string although its RFC type is NUM, so comparing or sorting on it
          // compares text, not numbers.
          get {
              return this._Con_Item;
          }
          set {
              this._Con_Item = value;
          }
      }
      
      /// <summary>
      /// Offset: 36.
      /// Length: 12 (as UNICODE 12).
      /// Limit Value 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="LIMIT", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=36, Offset2=72)]
      [global::System.Xml.Serialization.XmlElementAttribute("LIMIT", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public decimal Limit {
          // Limit is the first BCD field. Its Length and Length2 are both 12 because packed
          // decimal bytes do not double in the Unicode layout, so the Unicode offsets grow by 12
          // here, from 72 to 84, not by 24.
          get {
              return this._Limit;
          }
          set {
              // Stores any decimal; a value with more than four fractional digits, or more digits
              // than the 12 packed bytes hold, is not rejected here.
              this._Limit = value;
          }
      }
      
      /// <summary>
      /// Offset: 48.
      /// Length: 1 (as UNICODE 2).
      /// "No Limit" Indicator 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="NO_LIMIT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=48, Offset2=84)]
      [global::System.Xml.Serialization.XmlElementAttribute("NO_LIMIT", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public string No_Limit {
          // No_Limit sits between two BCD fields, at offset 48 (36 plus 12) and Unicode offset 84
          // (72 plus 12).
          get {
              return this._No_Limit;
          }
          set {
              this._No_Limit = value;
          }
      }
      
      /// <summary>
      /// Offset: 49.
      /// Length: 12 (as UNICODE 12).
      /// Actual Value 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="ACT_VALUE", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=49, Offset2=86)]
      [global::System.Xml.Serialization.XmlElementAttribute("ACT_VALUE", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public decimal Act_Value {
          // Act_Value uses the same 12-byte, four-decimal layout as Limit, at offset 49 and
          // Unicode offset 86 (84 plus No_Limit's 2 bytes).
          get {
              return this._Act_Value;
          }
          set {
              this._Act_Value = value;
          }
      }
      
      /// <summary>
      /// Offset: 61.
      /// Length: 1 (as UNICODE 2).
      /// Price changed automatically 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="PRICE_CHG", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=61, Offset2=98)]
      [global::System.Xml.Serialization.XmlElementAttribute("PRICE_CHG", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public string Price_Chg {
          // Price_Chg takes one position at offset 61 and two bytes at Unicode offset 98, right
          // after Act_Value's 12 bytes.
          get {
              return this._Price_Chg;
          }
          set {
              this._Price_Chg = value;
          }
      }
      
      /// <summary>
      /// Offset: 62.
      /// Length: 40 (as UNICODE 80).
      /// Short Text 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="SHORT_TEXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=40, Length2=80, Offset=62, Offset2=100)]
      [global::System.Xml.Serialization.XmlElementAttribute("SHORT_TEXT", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public string Short_Text {
          // Short_Text runs from offset 62 to 101, so Ktext1, with the same 40-character layout,
          // starts at 102.
          get {
              return this._Short_Text;
          }
          set {
              this._Short_Text = value;
          }
      }
      
      /// <summary>
      /// Offset: 102.
      /// Length: 40 (as UNICODE 80).
      /// Short Text 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="KTEXT1", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=40, Length2=80, Offset=102, Offset2=180)]
      [global::System.Xml.Serialization.XmlElementAttribute("KTEXT1", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public string Ktext1 {
          // Ktext1 is stored in its own field, separate from Short_Text even though both summaries
          // read the same, so setting one never changes the other.
          get {
              return this._Ktext1;
          }
          set {
              this._Ktext1 = value;
          }
      }
      
      /// <summary>
      /// Offset: 142.
      /// Length: 10 (as UNICODE 20).
      /// Subordinate Package 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="SUB_PACKNO", RfcType=RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=142, Offset2=260)]
      [global::System.Xml.Serialization.XmlElementAttribute("SUB_PACKNO", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public string Sub_Packno {
          // Returns the subordinate package number as text, in the same NUM form and length as
          // Pckg_No.
          get {
              return this._Sub_Packno;
          }
          set {
              this._Sub_Packno = value;
          }
      }

    }

  /// <summary>
  /// Function module: BAPI_ENTRYSHEET_GET_DETAIL
  /// Structure: BAPIESUH
  /// Description: 
  /// SES Header information 
  /// </summary>    
  [SAP.Connector.RfcStructureAttribute(AbapName="BAPIESUH", Length=159, Length2=204)]
  [global::System.Serializable()]
  public class BAPIESUH : SAPStructure {

      /// <summary>
      /// The backing fields follow offset order. Twelve are decimals for BCD fields and start at 0,
      /// and the other sixteen are strings that start as null.
      /// </summary>
      private string _Pckg_No;
      private decimal _Limit;
      private string _No_Limit;
      private decimal _Exp_Value;
      private decimal _Act_Value;
      private string _Ssc_Exist;
      private string _Con_Exist;
      private string _Tmp_Exist;
      private string _Price_Chg;
      private decimal _Free_Limit;
      private string _No_Frlimit;
      private decimal _Freact_Val;
      private string _Currency;
      private string _Curr_Isocd;
      private string _Serv_Type;
      private string _Edition;
      private decimal _Ssc_Limit;
      private string _Ssc_Nolim;
      private decimal _Ssc_Actval;
      private string _Ssc_Prschg;
      /// <summary>
      /// _Ssc_Perc, _Tmp_Perc and _Cont_Perc map to 2-byte packed fields with one decimal place.
      /// Such a field holds three digits, at most 99.9, unlike the 12-byte amounts with four
      /// decimals.
      /// </summary>
      private decimal _Ssc_Perc;
      private string _Tmp_Number;
      private decimal _Tmp_Limit;
      private string _Tmp_Nolim;
      private decimal _Tmp_Actval;
      private string _Tmp_Prschg;
      private decimal _Tmp_Perc;
      /// <summary>
      /// _Cont_Perc is the last field: offset 157 plus 2 gives the class Length of 159, and Unicode
      /// offset 202 plus 2 gives Length2 of 204.
      /// </summary>
      private decimal _Cont_Perc;
      
      /// <summary>
      /// Offset: 0.
      /// Length: 10 (as UNICODE 20).
      /// Package Number 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="PCKG_NO", RfcType=RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=0, Offset2=0)]
      [global::System.Xml.Serialization.XmlElementAttribute("PCKG_NO", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public string Pckg_No {
          // Pckg_No is at offset 0 here as in the other two classes, but in this record it is
          // followed by the BCD Limit rather than by Line_No.
          get {
              return this._Pckg_No;
          }
          set {
              this._Pckg_No = value;
          }
      }
      
      /// <summary>
      /// Offset: 10.
      /// Length: 12 (as UNICODE 12).
      /// Limit Value 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="LIMIT", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=10, Offset2=20)]
      [global::System.Xml.Serialization.XmlElementAttribute("LIMIT", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public decimal Limit {
          // Limit starts at offset 10 in the single-byte layout and at 20 in the Unicode layout,
          // right after the 10-position package number.
          get {
              return this._Limit;
          }
          set {
              // Stores the amount as given; the four-decimal scale in the attribute is not applied
              // by the setter.
              this._Limit = value;
          }
      }
      
      /// <summary>
      /// Offset: 22.
      /// Length: 1 (as UNICODE 2).
      /// "No Limit" Indicator 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="NO_LIMIT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=22, Offset2=32)]
      [global::System.Xml.Serialization.XmlElementAttribute("NO_LIMIT", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public string No_Limit {
          // No_Limit is a separate one-character string; the class keeps no link between it and
          // Limit, so both can be set freely.
          get {
              return this._No_Limit;
          }
          set {
              this._No_Limit = value;
          }
      }
      
      /// <summary>
      /// Offset: 23.
      /// Length: 12 (as UNICODE 12).
      /// Expected Value 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="EXP_VALUE", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=23, Offset2=34)]
      [global::System.Xml.Serialization.XmlElementAttribute("EXP_VALUE", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public decimal Exp_Value {
          // Exp_Value follows No_Limit at offset 23 (22 plus 1) and at Unicode offset 34 (32 plus
          // 2).
          get {
              return this._Exp_Value;
          }
          set {
              this._Exp_Value = value;
          }
      }
      
      /// <summary>
      /// Offset: 35.
      /// Length: 12 (as UNICODE 12).
      /// Actual Value 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="ACT_VALUE", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=35, Offset2=46)]
      [global::System.Xml.Serialization.XmlElementAttribute("ACT_VALUE", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public decimal Act_Value {
          // Act_Value is the third amount in a row, at offset 35, which is 12 bytes after
          // Exp_Value's 23.
          get {
              return this._Act_Value;
          }
          set {
              this._Act_Value = value;
          }
      }
      
      /// <summary>
      /// Offset: 47.
      /// Length: 1 (as UNICODE 2).
      /// Service Specification exists 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="SSC_EXIST", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=47, Offset2=58)]
      [global::System.Xml.Serialization.XmlElementAttribute("SSC_EXIST", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public string Ssc_Exist {
          // Ssc_Exist, Con_Exist, Tmp_Exist and Price_Chg are four adjacent one-character fields,
          // at offsets 47 to 50 and at Unicode offsets 58, 60, 62 and 64.
          get {
              return this._Ssc_Exist;
          }
          set {
              this._Ssc_Exist = value;
          }
      }
      
      /// <summary>
      /// Offset: 48.
      /// Length: 1 (as UNICODE 2).
      /// Other RefDocs of P.O. exist 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="CON_EXIST", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=48, Offset2=60)]
      [global::System.Xml.Serialization.XmlElementAttribute("CON_EXIST", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public string Con_Exist {
          get {
              return this._Con_Exist;
          }
          set {
              this._Con_Exist = value;
          }
      }
      
      /// <summary>
      /// Offset: 49.
      /// Length: 1 (as UNICODE 2).
      /// 'Blanket' PO line Activated 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="TMP_EXIST", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=49, Offset2=62)]
      [global::System.Xml.Serialization.XmlElementAttribute("TMP_EXIST", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public string Tmp_Exist {
          get {
              return this._Tmp_Exist;
          }
          set {
              this._Tmp_Exist = value;
          }
      }
      
      /// <summary>
      /// Offset: 50.
      /// Length: 1 (as UNICODE 2).
      /// Price changed automatically 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="PRICE_CHG", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=50, Offset2=64)]
      [global::System.Xml.Serialization.XmlElementAttribute("PRICE_CHG", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public string Price_Chg {
          get {
              return this._Price_Chg;
          }
          set {
              this._Price_Chg = value;
          }
      }
      
      /// <summary>
      /// Offset: 51.
      /// Length: 12 (as UNICODE 12).
      /// Free limit 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="FREE_LIMIT", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=51, Offset2=66)]
      [global::System.Xml.Serialization.XmlElementAttribute("FREE_LIMIT", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public decimal Free_Limit {
          // Free_Limit is at offset 51 (Unicode 66). Like every BCD property here, it reads 0 when
          // it was never set.
          get {
              return this._Free_Limit;
          }
          set {
              this._Free_Limit = value;
          }
      }
      
      /// <summary>
      /// Offset: 63.
      /// Length: 1 (as UNICODE 2).
      /// Free limit not determined 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="NO_FRLIMIT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=63, Offset2=78)]
      [global::System.Xml.Serialization.XmlElementAttribute("NO_FRLIMIT", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public string No_Frlimit {
          // No_Frlimit is kept as its own flag string next to Free_Limit; the getter does not
          // derive it from the amount.
          get {
              return this._No_Frlimit;
          }
          set {
              this._No_Frlimit = value;
          }
      }
      
      /// <summary>
      /// Offset: 64.
      /// Length: 12 (as UNICODE 12).
      /// Actual value for the free limit 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="FREACT_VAL", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=64, Offset2=80)]
      [global::System.Xml.Serialization.XmlElementAttribute("FREACT_VAL", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public decimal Freact_Val {
          // Freact_Val's offset of 64 comes from Free_Limit's 51 plus its 12 bytes plus
          // No_Frlimit's 1 byte. In Unicode it is 66 plus 12 plus 2, which is 80.
          get {
              return this._Freact_Val;
          }
          set {
              this._Freact_Val = value;
          }
      }
      
      /// <summary>
      /// Offset: 76.
      /// Length: 5 (as UNICODE 10).
      /// Currency 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="CURRENCY", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=5, Length2=10, Offset=76, Offset2=92)]
      [global::System.Xml.Serialization.XmlElementAttribute("CURRENCY", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public string Currency {
          // Currency, a 5-character code at offset 76, and Curr_Isocd, a 3-character code at 81,
          // are both carried; this class derives neither one from the other.
          get {
              return this._Currency;
          }
          set {
              this._Currency = value;
          }
      }
      
      /// <summary>
      /// Offset: 81.
      /// Length: 3 (as UNICODE 6).
      /// Three character ISO code for currency 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="CURR_ISOCD", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=81, Offset2=102)]
      [global::System.Xml.Serialization.XmlElementAttribute("CURR_ISOCD", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public string Curr_Isocd {
          // Returns the ISO code string as stored, without checking that it has three characters.
          get {
              return this._Curr_Isocd;
          }
          set {
              this._Curr_Isocd = value;
          }
      }
      
      /// <summary>
      /// Offset: 84.
      /// Length: 3 (as UNICODE 6).
      /// Document Structure Type 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="SERV_TYPE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=84, Offset2=108)]
      [global::System.Xml.Serialization.XmlElementAttribute("SERV_TYPE", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public string Serv_Type {
          // Serv_Type starts at 84 because Curr_Isocd covers offsets 81 to 83; in Unicode, 102
          // plus 6 gives 108.
          get {
              return this._Serv_Type;
          }
          set {
              this._Serv_Type = value;
          }
      }
      
      /// <summary>
      /// Offset: 87.
      /// Length: 4 (as UNICODE 8).
      /// 	Edition Number 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="EDITION", RfcType=RFCTYPE.RFCTYPE_NUM, Length=4, Length2=8, Offset=87, Offset2=114)]
      [global::System.Xml.Serialization.XmlElementAttribute("EDITION", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public string Edition {
          // Edition is 4-position NUM text kept as a string, so any arithmetic on it needs an
          // explicit parse by the caller.
          get {
              return this._Edition;
          }
          set {
              this._Edition = value;
          }
      }
      
      /// <summary>
      /// Offset: 91.
      /// Length: 12 (as UNICODE 12).
      /// Service Specification Limit 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="SSC_LIMIT", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=91, Offset2=122)]
      [global::System.Xml.Serialization.XmlElementAttribute("SSC_LIMIT", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public decimal Ssc_Limit {
          // Ssc_Limit is at offset 91 (87 plus Edition's 4) and at Unicode offset 122 (114 plus
          // 8).
          get {
              return this._Ssc_Limit;
          }
          set {
              this._Ssc_Limit = value;
          }
      }
      
      /// <summary>
      /// Offset: 103.
      /// Length: 1 (as UNICODE 2).
      /// Service Specification: No Limit 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="SSC_NOLIM", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=103, Offset2=134)]
      [global::System.Xml.Serialization.XmlElementAttribute("SSC_NOLIM", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public string Ssc_Nolim {
          // Ssc_Nolim is the flag that goes with Ssc_Limit, stored separately, at offset 103 and
          // Unicode offset 134.
          get {
              return this._Ssc_Nolim;
          }
          set {
              this._Ssc_Nolim = value;
          }
      }
      
      /// <summary>
      /// Offset: 104.
      /// Length: 12 (as UNICODE 12).
      /// Service Specification Actual Value 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="SSC_ACTVAL", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=104, Offset2=136)]
      [global::System.Xml.Serialization.XmlElementAttribute("SSC_ACTVAL", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public decimal Ssc_Actval {
          // Ssc_Actval follows Ssc_Nolim's single position at offset 104, and Unicode 136 (134
          // plus 2).
          get {
              return this._Ssc_Actval;
          }
          set {
              this._Ssc_Actval = value;
          }
      }
      
      /// <summary>
      /// Offset: 116.
      /// Length: 1 (as UNICODE 2).
      /// Price changed automatically 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="SSC_PRSCHG", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=116, Offset2=148)]
      [global::System.Xml.Serialization.XmlElementAttribute("SSC_PRSCHG", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public string Ssc_Prschg {
          // Ssc_Prschg is at offset 116, which is 104 plus Ssc_Actval's 12 bytes.
          get {
              return this._Ssc_Prschg;
          }
          set {
              this._Ssc_Prschg = value;
          }
      }
      
      /// <summary>
      /// Offset: 117.
      /// Length: 2 (as UNICODE 2).
      /// Denominator for % limits 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="SSC_PERC", RfcType=RFCTYPE.RFCTYPE_BCD, Length=2, Length2=2, Decimals=1, Offset=117, Offset2=150)]
      [global::System.Xml.Serialization.XmlElementAttribute("SSC_PERC", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public decimal Ssc_Perc {
          // Ssc_Perc moves the Unicode offsets on by only 2, from 150 to 152, since its packed
          // bytes have the same length in both layouts.
          get {
              return this._Ssc_Perc;
          }
          set {
              this._Ssc_Perc = value;
          }
      }
      
      /// <summary>
      /// Offset: 119.
      /// Length: 10 (as UNICODE 20).
      /// 'Blank Order' PNumber 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="TMP_NUMBER", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=119, Offset2=152)]
      [global::System.Xml.Serialization.XmlElementAttribute("TMP_NUMBER", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public string Tmp_Number {
          // Tmp_Number is CHAR rather than NUM, so its 10 positions (20 bytes from Unicode offset
          // 152) can hold any text, not only digits.
          get {
              return this._Tmp_Number;
          }
          set {
              this._Tmp_Number = value;
          }
      }
      
      /// <summary>
      /// Offset: 129.
      /// Length: 12 (as UNICODE 12).
      /// 'Blanket' PO limit value 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="TMP_LIMIT", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=129, Offset2=172)]
      [global::System.Xml.Serialization.XmlElementAttribute("TMP_LIMIT", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public decimal Tmp_Limit {
          // Tmp_Limit is at offset 129, which is Tmp_Number's 119 plus its 10 positions.
          get {
              return this._Tmp_Limit;
          }
          set {
              this._Tmp_Limit = value;
          }
      }
      
      /// <summary>
      /// Offset: 141.
      /// Length: 1 (as UNICODE 2).
      /// 'Blanket' Purchase Order with no limit 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="TMP_NOLIM", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=141, Offset2=184)]
      [global::System.Xml.Serialization.XmlElementAttribute("TMP_NOLIM", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public string Tmp_Nolim {
          // Tmp_Nolim is the one-character flag next to Tmp_Limit, at offset 141 and Unicode
          // offset 184.
          get {
              return this._Tmp_Nolim;
          }
          set {
              this._Tmp_Nolim = value;
          }
      }
      
      /// <summary>
      /// Offset: 142.
      /// Length: 12 (as UNICODE 12).
      /// 'Blanket' Purchase Order Actual Value 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="TMP_ACTVAL", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=142, Offset2=186)]
      [global::System.Xml.Serialization.XmlElementAttribute("TMP_ACTVAL", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public decimal Tmp_Actval {
          // Tmp_Actval is at offset 142 and Unicode offset 186, right after the one-position
          // Tmp_Nolim.
          get {
              return this._Tmp_Actval;
          }
          set {
              this._Tmp_Actval = value;
          }
      }
      
      /// <summary>
      /// Offset: 154.
      /// Length: 1 (as UNICODE 2).
      /// 'Blanket' Price changed automatically 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="TMP_PRSCHG", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=154, Offset2=198)]
      [global::System.Xml.Serialization.XmlElementAttribute("TMP_PRSCHG", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public string Tmp_Prschg {
          // Tmp_Prschg is at offset 154, which is 142 plus Tmp_Actval's 12 bytes.
          get {
              return this._Tmp_Prschg;
          }
          set {
              this._Tmp_Prschg = value;
          }
      }
      
      /// <summary>
      /// Offset: 155.
      /// Length: 2 (as UNICODE 2).
      /// 'Blanket' Purchase Order Percentage 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="TMP_PERC", RfcType=RFCTYPE.RFCTYPE_BCD, Length=2, Length2=2, Decimals=1, Offset=155, Offset2=200)]
      [global::System.Xml.Serialization.XmlElementAttribute("TMP_PERC", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public decimal Tmp_Perc {
          // Tmp_Perc is a one-decimal packed value at offset 155, and the setter accepts values
          // beyond what its 2 bytes can hold.
          get {
              return this._Tmp_Perc;
          }
          set {
              this._Tmp_Perc = value;
          }
      }
      
      /// <summary>
      /// Offset: 157.
      /// Length: 2 (as UNICODE 2).
      /// 'Blanket' Contract Percentage 
      /// </summary>
      [SAP.Connector.RfcFieldAttribute(AbapName="CONT_PERC", RfcType=RFCTYPE.RFCTYPE_BCD, Length=2, Length2=2, Decimals=1, Offset=157, Offset2=202)]
      [global::System.Xml.Serialization.XmlElementAttribute("CONT_PERC", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public decimal Cont_Perc {
          // Cont_Perc reads 0 when it was never set, the same as an explicit zero percentage.
          get {
              return this._Cont_Perc;
          }
          set {
              this._Cont_Perc = value;
          }
      }

    }
}
