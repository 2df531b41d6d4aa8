/*
 * Maps one row of the ABAP structure BAPIESLLC onto a .NET object, so that the SAP .NET Connector
 * can carry it through an RFC call and XmlSerializer can write it as XML. Each private field backs
 * one public property. Each property carries two attributes: an RfcField attribute giving its ABAP
 * name, wire type, byte length and byte offset in two layouts, and an XmlElement attribute naming
 * its XML element. The accessors store and return values unchanged, so this class does no padding,
 * trimming or range checking. The offsets are contiguous, so changing one field's length means
 * shifting every later offset and both structure lengths.
 */
using System;
using SAP.Connector;
using System.Xml.Serialization;

namespace Create
{
	/// <summary>
	/// Length=574 is the byte size of the first layout and Length2=1074 the size of the second.
	/// Both equal the last field's offset plus its length: PER_EDATE gives 566+8=574 and
	/// 1058+16=1074. If either total disagrees with the field offsets, the declared size no longer
	/// matches the data it describes.
	/// </summary>
	[Serializable]
	[RfcStructure(AbapName="BAPIESLLC", Length=574, Length2=1074)]
	public class BAPIESLLC : SAPStructure
	{
		/// <summary>
		/// The backing fields have no initializers. Every string starts as null, and the decimals
		/// and the byte start at zero, until a setter or the connector assigns them.
		/// </summary>
		private string _Pckg_No;
		private string _Line_No;
		private string _Ext_Line;
		/// <summary>
		/// This is a byte because the matching RFC type is INT1, one byte wide in both layouts, so
		/// it can only hold 0 to 255.
		/// </summary>
		private byte _Outl_Level;
		private string _Outl_No;
		private string _Outl_Ind;
		private string _Subpckg_No;
		private string _Service;
		private string _Serv_Type;
		private string _Edition;
		private string _Ssc_Item;
		private string _Ext_Serv;
		/// <summary>
		/// The BCD fields are held as decimal rather than double, so values with three or four
		/// fraction digits keep their exact base-ten digits in .NET.
		/// </summary>
		private decimal _Quantity;
		private string _Base_Uom;
		private string _Uom_Iso;
		private decimal _Ovf_Tol;
		private string _Ovf_Unlim;
		private decimal _Price_Unit;
		private decimal _Gr_Price;
		private string _From_Line;
		private string _To_Line;
		private string _Short_Text;
		private string _Distrib;
		private string _Pers_No;
		private string _Wagetype;
		private string _Pln_Pckg;
		private string _Pln_Line;
		private string _Con_Pckg;
		private string _Con_Line;
		private string _Tmp_Pckg;
		private string _Tmp_Line;
		private string _Ssc_Lim;
		private string _Limit_Line;
		private decimal _Target_Val;
		private string _Basline_No;
		private string _Basic_Line;
		private string _Alternat;
		private string _Bidder;
		private string _Supp_Line;
		private string _Open_Qty;
		private string _Inform;
		private string _Blanket;
		private string _Eventual;
		private string _Tax_Code;
		private string _Taxjurcode;
		private string _Price_Chg;
		private string _Matl_Group;
		private string _Date;
		private string _Begintime;
		private string _Endtime;
		private string _Extpers_No;
		private string _Formula;
		private decimal _Form_Val1;
		private decimal _Form_Val2;
		private decimal _Form_Val3;
		private decimal _Form_Val4;
		private decimal _Form_Val5;
		private string _Userf1_Num;
		private decimal _Userf2_Num;
		private string _Userf1_Txt;
		private string _Userf2_Txt;
		private string _Hi_Line_No;
		private string _Extrefkey;
		private string _Delete_Ind;
		private string _Per_Sdate;
		private string _Per_Edate;
	
	
		#region ABAP MetaData
		/// <summary>
		/// In the first layout one character takes one byte, so this ten-digit NUM field spans
		/// bytes 0 to 9. The second layout doubles every CHAR, NUM, DATE and TIME length (here 10
		/// becomes 20), while BCD and INT1 lengths stay the same in both layouts.
		/// </summary>
		[RfcField(AbapName="PCKG_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=0, Offset2=0)]
		[XmlElement("PCKG_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Pckg_No
		{
			get { return _Pckg_No; }
			set { _Pckg_No = value; }
		}
		/// <summary>
		/// Each offset is the previous offset plus the previous length: 0+10=10 in the first layout
		/// and 0+20=20 in the second. Form=Unqualified makes XmlSerializer write an element named
		/// LINE_NO with no namespace prefix, rather than using the property name.
		/// </summary>
		[RfcField(AbapName="LINE_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=10, Offset2=20)]
		[XmlElement("LINE_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Line_No
		{
			get { return _Line_No; }
			set { _Line_No = value; }
		}
		[RfcField(AbapName="EXT_LINE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=20, Offset2=40)]
		[XmlElement("EXT_LINE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Ext_Line
		{
			get { return _Ext_Line; }
			set { _Ext_Line = value; }
		}
		/// <summary>
		/// OUTL_LEVEL sits at 30 and 60, right after EXT_LINE (20+10 and 40+20). It is the only
		/// one-byte integer in the structure.
		/// </summary>
		[RfcField(AbapName="OUTL_LEVEL", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_INT1, Length=1, Length2=1, Offset=30, Offset2=60)]
		[XmlElement("OUTL_LEVEL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public byte Outl_Level
		{
			get { return _Outl_Level;}
			set { _Outl_Level = value;}
		}
		/// <summary>
		/// Offset2 is 62, not 61. OUTL_LEVEL ends at 60+1=61, and one padding byte puts this
		/// character field on an even offset. The first layout has no gap (30+1=31).
		/// </summary>
		[RfcField(AbapName="OUTL_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=8, Length2=16, Offset=31, Offset2=62)]
		[XmlElement("OUTL_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Outl_No
		{
			get { return _Outl_No; }
			set { _Outl_No = value; }
		}
		[RfcField(AbapName="OUTL_IND", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=39, Offset2=78)]
		[XmlElement("OUTL_IND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Outl_Ind
		{
			get { return _Outl_Ind; }
			set { _Outl_Ind = value; }
		}
		[RfcField(AbapName="SUBPCKG_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=40, Offset2=80)]
		[XmlElement("SUBPCKG_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Subpckg_No
		{
			get { return _Subpckg_No; }
			set { _Subpckg_No = value; }
		}
		[RfcField(AbapName="SERVICE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=18, Length2=36, Offset=50, Offset2=100)]
		[XmlElement("SERVICE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Service
		{
			get { return _Service; }
			set { _Service = value; }
		}
		[RfcField(AbapName="SERV_TYPE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=68, Offset2=136)]
		[XmlElement("SERV_TYPE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Serv_Type
		{
			get { return _Serv_Type; }
			set { _Serv_Type = value; }
		}
		/// <summary>
		/// NUM fields are plain strings here, so whatever digits the caller supplies, including
		/// leading zeros or none, are passed on as given. Nothing in this class pads them to four
		/// digits or rejects letters.
		/// </summary>
		[RfcField(AbapName="EDITION", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=4, Length2=8, Offset=71, Offset2=142)]
		[XmlElement("EDITION", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Edition
		{
			get { return _Edition; }
			set { _Edition = value; }
		}
		[RfcField(AbapName="SSC_ITEM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=18, Length2=36, Offset=75, Offset2=150)]
		[XmlElement("SSC_ITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Ssc_Item
		{
			get { return _Ssc_Item; }
			set { _Ssc_Item = value; }
		}
		[RfcField(AbapName="EXT_SERV", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=18, Length2=36, Offset=93, Offset2=186)]
		[XmlElement("EXT_SERV", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Ext_Serv
		{
			get { return _Ext_Serv; }
			set { _Ext_Serv = value; }
		}
		/// <summary>
		/// In packed BCD each byte holds two digits, except the last, which holds one digit and the
		/// sign. Seven bytes therefore give 13 digits, and with Decimals=3 three of them follow the
		/// point, so the largest value is 9999999999.999.
		/// </summary>
		[RfcField(AbapName="QUANTITY", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=111, Offset2=222)]
		[XmlElement("QUANTITY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Quantity
		{
			get { return _Quantity;}
			set { _Quantity = value;}
		}
		/// <summary>
		/// Offset2 is 230 because QUANTITY ends at 222+7=229 and one padding byte realigns the
		/// character data. In the first layout the fields stay contiguous (111+7=118).
		/// </summary>
		[RfcField(AbapName="BASE_UOM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=118, Offset2=230)]
		[XmlElement("BASE_UOM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Base_Uom
		{
			get { return _Base_Uom; }
			set { _Base_Uom = value; }
		}
		[RfcField(AbapName="UOM_ISO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=121, Offset2=236)]
		[XmlElement("UOM_ISO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Uom_Iso
		{
			get { return _Uom_Iso; }
			set { _Uom_Iso = value; }
		}
		/// <summary>
		/// Two BCD bytes give 3 digits, one of them after the point, so this field can carry at
		/// most 99.9.
		/// </summary>
		[RfcField(AbapName="OVF_TOL", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=2, Length2=2, Decimals=1, Offset=124, Offset2=242)]
		[XmlElement("OVF_TOL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Ovf_Tol
		{
			get { return _Ovf_Tol;}
			set { _Ovf_Tol = value;}
		}
		[RfcField(AbapName="OVF_UNLIM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=126, Offset2=244)]
		[XmlElement("OVF_UNLIM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Ovf_Unlim
		{
			get { return _Ovf_Unlim; }
			set { _Ovf_Unlim = value; }
		}
		/// <summary>
		/// PRICE_UNIT has no Decimals entry, so its 3 bytes give a five-digit whole number.
		/// GR_PRICE then starts at 246+3=249 in the second layout, with no padding, because BCD
		/// fields are not realigned to even offsets here.
		/// </summary>
		[RfcField(AbapName="PRICE_UNIT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=3, Length2=3, Offset=127, Offset2=246)]
		[XmlElement("PRICE_UNIT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Price_Unit
		{
			get { return _Price_Unit;}
			set { _Price_Unit = value;}
		}
		/// <summary>
		/// Twelve BCD bytes give 23 digits, four of them after the point. This fits within the
		/// roughly 28 significant digits a .NET decimal holds.
		/// </summary>
		[RfcField(AbapName="GR_PRICE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=130, Offset2=249)]
		[XmlElement("GR_PRICE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Gr_Price
		{
			get { return _Gr_Price;}
			set { _Gr_Price = value;}
		}
		/// <summary>
		/// Offset2 is 262 because GR_PRICE ends at 249+12=261 and a padding byte follows. The first
		/// layout runs straight on (130+12=142).
		/// </summary>
		[RfcField(AbapName="FROM_LINE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=6, Length2=12, Offset=142, Offset2=262)]
		[XmlElement("FROM_LINE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string From_Line
		{
			get { return _From_Line; }
			set { _From_Line = value; }
		}
		[RfcField(AbapName="TO_LINE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=6, Length2=12, Offset=148, Offset2=274)]
		[XmlElement("TO_LINE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string To_Line
		{
			get { return _To_Line; }
			set { _To_Line = value; }
		}
		/// <summary>
		/// This is the first of the 40-character fields, which take 80 bytes in the second layout.
		/// The next field starts at 154+40=194 and 286+80=366.
		/// </summary>
		[RfcField(AbapName="SHORT_TEXT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=40, Length2=80, Offset=154, Offset2=286)]
		[XmlElement("SHORT_TEXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Short_Text
		{
			get { return _Short_Text; }
			set { _Short_Text = value; }
		}
		/// <summary>
		/// Every one-character flag like DISTRIB takes one byte in the first layout and two in the
		/// second, so a run of such flags advances the offsets by 1 and 2 each.
		/// </summary>
		[RfcField(AbapName="DISTRIB", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=194, Offset2=366)]
		[XmlElement("DISTRIB", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Distrib
		{
			get { return _Distrib; }
			set { _Distrib = value; }
		}
		[RfcField(AbapName="PERS_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=8, Length2=16, Offset=195, Offset2=368)]
		[XmlElement("PERS_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Pers_No
		{
			get { return _Pers_No; }
			set { _Pers_No = value; }
		}
		[RfcField(AbapName="WAGETYPE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=203, Offset2=384)]
		[XmlElement("WAGETYPE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Wagetype
		{
			get { return _Wagetype; }
			set { _Wagetype = value; }
		}
		[RfcField(AbapName="PLN_PCKG", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=207, Offset2=392)]
		[XmlElement("PLN_PCKG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Pln_Pckg
		{
			get { return _Pln_Pckg; }
			set { _Pln_Pckg = value; }
		}
		[RfcField(AbapName="PLN_LINE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=217, Offset2=412)]
		[XmlElement("PLN_LINE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Pln_Line
		{
			get { return _Pln_Line; }
			set { _Pln_Line = value; }
		}
		[RfcField(AbapName="CON_PCKG", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=227, Offset2=432)]
		[XmlElement("CON_PCKG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Con_Pckg
		{
			get { return _Con_Pckg; }
			set { _Con_Pckg = value; }
		}
		[RfcField(AbapName="CON_LINE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=237, Offset2=452)]
		[XmlElement("CON_LINE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Con_Line
		{
			get { return _Con_Line; }
			set { _Con_Line = value; }
		}
		[RfcField(AbapName="TMP_PCKG", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=247, Offset2=472)]
		[XmlElement("TMP_PCKG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Tmp_Pckg
		{
			get { return _Tmp_Pckg; }
			set { _Tmp_Pckg = value; }
		}
		[RfcField(AbapName="TMP_LINE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=257, Offset2=492)]
		[XmlElement("TMP_LINE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Tmp_Line
		{
			get { return _Tmp_Line; }
			set { _Tmp_Line = value; }
		}
		/// <summary>
		/// SSC_LIM ends at 267+1=268 and 512+2=514, which is where LIMIT_LINE begins in each
		/// layout.
		/// </summary>
		[RfcField(AbapName="SSC_LIM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=267, Offset2=512)]
		[XmlElement("SSC_LIM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Ssc_Lim
		{
			get { return _Ssc_Lim; }
			set { _Ssc_Lim = value; }
		}
		[RfcField(AbapName="LIMIT_LINE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=268, Offset2=514)]
		[XmlElement("LIMIT_LINE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Limit_Line
		{
			get { return _Limit_Line; }
			set { _Limit_Line = value; }
		}
		/// <summary>
		/// TARGET_VAL ends at 534+12=546, already even, so BASLINE_NO follows with no padding in
		/// the second layout.
		/// </summary>
		[RfcField(AbapName="TARGET_VAL", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=278, Offset2=534)]
		[XmlElement("TARGET_VAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Target_Val
		{
			get { return _Target_Val;}
			set { _Target_Val = value;}
		}
		[RfcField(AbapName="BASLINE_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=290, Offset2=546)]
		[XmlElement("BASLINE_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Basline_No
		{
			get { return _Basline_No; }
			set { _Basline_No = value; }
		}
		[RfcField(AbapName="BASIC_LINE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=300, Offset2=566)]
		[XmlElement("BASIC_LINE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Basic_Line
		{
			get { return _Basic_Line; }
			set { _Basic_Line = value; }
		}
		[RfcField(AbapName="ALTERNAT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=301, Offset2=568)]
		[XmlElement("ALTERNAT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Alternat
		{
			get { return _Alternat; }
			set { _Alternat = value; }
		}
		/// <summary>
		/// BIDDER is part of the flag run from BASIC_LINE to EVENTUAL, which occupies offsets 300
		/// to 307 in the first layout and 566 to 580 in the second, two bytes apart.
		/// </summary>
		[RfcField(AbapName="BIDDER", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=302, Offset2=570)]
		[XmlElement("BIDDER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Bidder
		{
			get { return _Bidder; }
			set { _Bidder = value; }
		}
		[RfcField(AbapName="SUPP_LINE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=303, Offset2=572)]
		[XmlElement("SUPP_LINE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Supp_Line
		{
			get { return _Supp_Line; }
			set { _Supp_Line = value; }
		}
		[RfcField(AbapName="OPEN_QTY", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=304, Offset2=574)]
		[XmlElement("OPEN_QTY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Open_Qty
		{
			get { return _Open_Qty; }
			set { _Open_Qty = value; }
		}
		[RfcField(AbapName="INFORM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=305, Offset2=576)]
		[XmlElement("INFORM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Inform
		{
			get { return _Inform; }
			set { _Inform = value; }
		}
		[RfcField(AbapName="BLANKET", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=306, Offset2=578)]
		[XmlElement("BLANKET", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Blanket
		{
			get { return _Blanket; }
			set { _Blanket = value; }
		}
		[RfcField(AbapName="EVENTUAL", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=307, Offset2=580)]
		[XmlElement("EVENTUAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Eventual
		{
			get { return _Eventual; }
			set { _Eventual = value; }
		}
		[RfcField(AbapName="TAX_CODE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=308, Offset2=582)]
		[XmlElement("TAX_CODE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Tax_Code
		{
			get { return _Tax_Code; }
			set { _Tax_Code = value; }
		}
		/// <summary>
		/// A 15-character field doubles to 30 bytes, so PRICE_CHG starts at 586+30=616 and
		/// 310+15=325.
		/// </summary>
		[RfcField(AbapName="TAXJURCODE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=15, Length2=30, Offset=310, Offset2=586)]
		[XmlElement("TAXJURCODE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Taxjurcode
		{
			get { return _Taxjurcode; }
			set { _Taxjurcode = value; }
		}
		[RfcField(AbapName="PRICE_CHG", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=325, Offset2=616)]
		[XmlElement("PRICE_CHG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Price_Chg
		{
			get { return _Price_Chg; }
			set { _Price_Chg = value; }
		}
		[RfcField(AbapName="MATL_GROUP", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=9, Length2=18, Offset=326, Offset2=618)]
		[XmlElement("MATL_GROUP", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Matl_Group
		{
			get { return _Matl_Group; }
			set { _Matl_Group = value; }
		}
		/// <summary>
		/// The date is kept as eight-character text, not DateTime, so this class performs no date
		/// parsing or validation. The caller supplies the text in the form the RFC side expects.
		/// </summary>
		[RfcField(AbapName="DATE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=335, Offset2=636)]
		[XmlElement("DATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Date
		{
			get { return _Date; }
			set { _Date = value; }
		}
		/// <summary>
		/// TIME fields are six characters wide, doubled to 12 bytes in the second layout. They are
		/// strings for the same reason as DATE.
		/// </summary>
		[RfcField(AbapName="BEGINTIME", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_TIME, Length=6, Length2=12, Offset=343, Offset2=652)]
		[XmlElement("BEGINTIME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Begintime
		{
			get { return _Begintime; }
			set { _Begintime = value; }
		}
		[RfcField(AbapName="ENDTIME", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_TIME, Length=6, Length2=12, Offset=349, Offset2=664)]
		[XmlElement("ENDTIME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Endtime
		{
			get { return _Endtime; }
			set { _Endtime = value; }
		}
		[RfcField(AbapName="EXTPERS_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=40, Length2=80, Offset=355, Offset2=676)]
		[XmlElement("EXTPERS_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Extpers_No
		{
			get { return _Extpers_No; }
			set { _Extpers_No = value; }
		}
		[RfcField(AbapName="FORMULA", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=395, Offset2=756)]
		[XmlElement("FORMULA", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Formula
		{
			get { return _Formula; }
			set { _Formula = value; }
		}
		/// <summary>
		/// FORM_VAL1 to FORM_VAL5 are adjacent seven-byte BCD fields. They sit at Offset2 776, 783,
		/// 790, 797 and 804, with no padding between them, because none of them is character data.
		/// </summary>
		[RfcField(AbapName="FORM_VAL1", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=405, Offset2=776)]
		[XmlElement("FORM_VAL1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Form_Val1
		{
			get { return _Form_Val1;}
			set { _Form_Val1 = value;}
		}
		[RfcField(AbapName="FORM_VAL2", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=412, Offset2=783)]
		[XmlElement("FORM_VAL2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Form_Val2
		{
			get { return _Form_Val2;}
			set { _Form_Val2 = value;}
		}
		[RfcField(AbapName="FORM_VAL3", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=419, Offset2=790)]
		[XmlElement("FORM_VAL3", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Form_Val3
		{
			get { return _Form_Val3;}
			set { _Form_Val3 = value;}
		}
		[RfcField(AbapName="FORM_VAL4", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=426, Offset2=797)]
		[XmlElement("FORM_VAL4", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Form_Val4
		{
			get { return _Form_Val4;}
			set { _Form_Val4 = value;}
		}
		[RfcField(AbapName="FORM_VAL5", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=433, Offset2=804)]
		[XmlElement("FORM_VAL5", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Form_Val5
		{
			get { return _Form_Val5;}
			set { _Form_Val5 = value;}
		}
		/// <summary>
		/// Offset2 is 812 because FORM_VAL5 ends at 804+7=811 and this NUM field is realigned by
		/// one padding byte.
		/// </summary>
		[RfcField(AbapName="USERF1_NUM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=440, Offset2=812)]
		[XmlElement("USERF1_NUM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Userf1_Num
		{
			get { return _Userf1_Num; }
			set { _Userf1_Num = value; }
		}
		/// <summary>
		/// USERF2_NUM is BCD and typed decimal, while USERF1_NUM above is NUM and typed string. The
		/// names match but the types do not, so the RfcType should be checked before a value is
		/// assigned.
		/// </summary>
		[RfcField(AbapName="USERF2_NUM", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=450, Offset2=832)]
		[XmlElement("USERF2_NUM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Userf2_Num
		{
			get { return _Userf2_Num;}
			set { _Userf2_Num = value;}
		}
		/// <summary>
		/// Offset2 is 840 because USERF2_NUM ends at 832+7=839 and one padding byte follows before
		/// the text.
		/// </summary>
		[RfcField(AbapName="USERF1_TXT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=40, Length2=80, Offset=457, Offset2=840)]
		[XmlElement("USERF1_TXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Userf1_Txt
		{
			get { return _Userf1_Txt; }
			set { _Userf1_Txt = value; }
		}
		[RfcField(AbapName="USERF2_TXT", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=497, Offset2=920)]
		[XmlElement("USERF2_TXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Userf2_Txt
		{
			get { return _Userf2_Txt; }
			set { _Userf2_Txt = value; }
		}
		[RfcField(AbapName="HI_LINE_NO", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_NUM, Length=10, Length2=20, Offset=507, Offset2=940)]
		[XmlElement("HI_LINE_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Hi_Line_No
		{
			get { return _Hi_Line_No; }
			set { _Hi_Line_No = value; }
		}
		/// <summary>
		/// EXTREFKEY ends at 517+40=557 and 960+80=1040, which gives DELETE_IND its offsets.
		/// </summary>
		[RfcField(AbapName="EXTREFKEY", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=40, Length2=80, Offset=517, Offset2=960)]
		[XmlElement("EXTREFKEY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Extrefkey
		{
			get { return _Extrefkey; }
			set { _Extrefkey = value; }
		}
		/// <summary>
		/// DELETE_IND is a single character held as a string. The setter accepts any length, so
		/// keeping it to one character is up to the caller.
		/// </summary>
		[RfcField(AbapName="DELETE_IND", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=557, Offset2=1040)]
		[XmlElement("DELETE_IND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Delete_Ind
		{
			get { return _Delete_Ind; }
			set { _Delete_Ind = value; }
		}
		/// <summary>
		/// PER_SDATE follows DELETE_IND at 557+1=558 and 1040+2=1042, with no padding needed
		/// because the offset is already even.
		/// </summary>
		[RfcField(AbapName="PER_SDATE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=558, Offset2=1042)]
		[XmlElement("PER_SDATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Per_Sdate
		{
			get { return _Per_Sdate; }
			set { _Per_Sdate = value; }
		}
		/// <summary>
		/// PER_EDATE is the last field, ending exactly at Length and Length2 (566+8=574,
		/// 1058+16=1074). Any field added after it must raise both structure lengths accordingly.
		/// </summary>
		[RfcField(AbapName="PER_EDATE", RfcType=SAP.Connector.RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=566, Offset2=1058)]
		[XmlElement("PER_EDATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Per_Edate
		{
			get { return _Per_Edate; }
			set { _Per_Edate = value; }
		}
		#endregion
	}
}
