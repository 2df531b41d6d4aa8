/*
 * Holds one invoice header record as string and decimal values that the SAP .NET connector maps to
 * and from the ABAP structure BAPI_INCINV_DETAIL_HEADER. Each public property wraps one private
 * field with no checks. Its RfcField attribute gives the ABAP type plus a byte length and byte
 * offset in two layouts. Length/Offset is the first layout; in Length2/Offset2 every
 * character-like field takes twice as many bytes, while packed decimal fields keep their size. The
 * offsets are cumulative, so the last component ends exactly at the sizes 554 and 990 declared on
 * the class. The XmlElement attributes make XmlSerializer write each property as an unqualified
 * element named after its ABAP component.
 */
namespace EvdaTor.SAPConnector
{
	using System;
	using System.Xml;
	using System.Xml.Serialization;
	using SAP.Connector;
	
	/// <summary>Generated RFC structure class.</summary>
	[Serializable()]
	[RfcStructure(AbapName="BAPI_INCINV_DETAIL_HEADER", Length=554, Length2=990)]
	public class BAPI_INCINV_DETAIL_HEADER : SAPStructure
	{
		#region Serialized Attributes
		/// <summary>
		/// The backing fields keep whatever the setters store. Until assigned, string fields
		/// default to null and decimal fields default to zero. Their declaration order follows the
		/// ascending offsets in the property attributes, which keeps the two easy to compare when a
		/// component is added or moved.
		/// </summary>
		private System.String _Inv_Doc_No;
		private System.String _Fisc_Year;
		private System.String _Invoice_Ind;
		private System.String _Doc_Type;
		/// <summary>
		/// Date, time and numeric-text components are held as plain strings, not DateTime or
		/// integers. The caller must therefore supply text in the form the ABAP side expects: eight
		/// characters for a DATE component, six for TIME, and the stated width for NUM.
		/// </summary>
		private System.String _Doc_Date;
		private System.String _Pstng_Date;
		private System.String _Username;
		private System.String _Ref_Doc_No;
		private System.String _Comp_Code;
		private System.String _Diff_Inv;
		private System.String _Currency;
		private System.String _Currency_Iso;
		/// <summary>
		/// Decimal fields back packed BCD components. In packed form each byte holds two digits
		/// except the last, which gives up a nibble to the sign, so a component of Length n bytes
		/// carries 2n-1 digits. Decimals of those digits fall after the point. For example,
		/// EXCH_RATE has 5 bytes, so 9 digits: 4 before the point and 5 after.
		/// </summary>
		private System.Decimal _Exch_Rate;
		private System.Decimal _Exch_Rate_V;
		private System.Decimal _Gross_Amnt;
		private System.String _Calc_Tax_Ind;
		private System.String _Pmnttrms;
		private System.String _Bline_Date;
		private System.Decimal _Dsct_Days1;
		private System.Decimal _Dsct_Days2;
		private System.Decimal _Netterms;
		private System.Decimal _Dsct_Pct1;
		private System.Decimal _Dsct_Pct2;
		private System.String _Iv_Category;
		private System.String _Header_Txt;
		private System.String _Pmnt_Block;
		private System.Decimal _Del_Costs;
		private System.String _Del_Costs_Taxc;
		private System.String _Del_Costs_Taxj;
		private System.String _Person_Ext;
		private System.String _Entry_Date;
		private System.String _Entry_Time;
		private System.Decimal _Discnt;
		private System.String _Saprelease;
		private System.String _Log_System;
		private System.String _Reversal_Doc;
		private System.String _Reversal_Doc_Year;
		private System.Decimal _Autinvred;
		private System.Decimal _Taxinvred;
		private System.Decimal _Vend_Error;
		private System.Decimal _Tax_Error;
		private System.String _Pymt_Meth;
		private System.String _Pmtmthsupl;
		private System.String _Invoice_Status;
		private System.String _Scbank_Ind;
		private System.String _Supcountry;
		private System.String _Bllsrv_Ind;
		private System.String _Ref_Doc_No_Long;
		private System.Decimal _Dsct_Amount;
		private System.String _Po_Sub_No;
		private System.String _Po_Checkdg;
		private System.String _Po_Ref_No;
		private System.String _Payee_Payer;
		private System.String _Partner_Bk;
		private System.String _Housebankid;
		private System.String _Alloc_Nmbr;
		private System.String _Paymt_Ref;
		private System.String _Inv_Ref_No;
		private System.String _Inv_Year;
		private System.String _Inv_Rec_Date;
		private System.String _Planning_Level;
		private System.String _Planning_Date;
		private System.String _Fixedterms;
		private System.String _Bus_Area;
		private System.String _Item_Text;
		private System.String _J_1bnftype;
		#endregion
		#region Public Properties
		/// <summary>Serialized property of ABAP Structure component INV_DOC_NO</summary>
		[System.Xml.Serialization.XmlElement("INV_DOC_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="INV_DOC_NO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=0, Offset2=0)]
		public System.String Inv_Doc_No
		{
			// INV_DOC_NO starts the record at offset 0 in both layouts. Its ten characters fill
			// bytes 0 to 9 in the first layout and 0 to 19 in the second, where Length2 is 20.
			// That is why FISC_YEAR begins at 10 and at 20.
			get {return _Inv_Doc_No;}
			set {_Inv_Doc_No = value;}
		}
		/// <summary>Serialized property of ABAP Structure component FISC_YEAR</summary>
		[System.Xml.Serialization.XmlElement("FISC_YEAR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="FISC_YEAR", RfcType=RFCTYPE.RFCTYPE_NUM, Length=4, Length2=8, Offset=10, Offset2=20)]
		public System.String Fisc_Year
		{
			// FISC_YEAR is a NUM component, so it carries digits as text in a string. At 4
			// characters it occupies bytes 10 to 13, or 20 to 27 in the doubled layout.
			// INVOICE_IND therefore starts at 14 and 28.
			get {return _Fisc_Year;}
			set {_Fisc_Year = value;}
		}
		/// <summary>Serialized property of ABAP Structure component INVOICE_IND</summary>
		[System.Xml.Serialization.XmlElement("INVOICE_IND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="INVOICE_IND", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=14, Offset2=28)]
		public System.String Invoice_Ind
		{
			get {return _Invoice_Ind;}
			set {_Invoice_Ind = value;}
		}
		/// <summary>Serialized property of ABAP Structure component DOC_TYPE</summary>
		[System.Xml.Serialization.XmlElement("DOC_TYPE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="DOC_TYPE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=15, Offset2=30)]
		public System.String Doc_Type
		{
			get {return _Doc_Type;}
			set {_Doc_Type = value;}
		}
		/// <summary>Serialized property of ABAP Structure component DOC_DATE</summary>
		[System.Xml.Serialization.XmlElement("DOC_DATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="DOC_DATE", RfcType=RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=17, Offset2=34)]
		public System.String Doc_Date
		{
			// DOC_DATE takes 8 characters at offset 17, so PSTNG_DATE starts at 25. In the second
			// layout it takes 16 bytes from 34, so PSTNG_DATE starts at 50. Up to this point every
			// component is character-like, so each Offset2 is exactly twice its Offset.
			get {return _Doc_Date;}
			set {_Doc_Date = value;}
		}
		/// <summary>Serialized property of ABAP Structure component PSTNG_DATE</summary>
		[System.Xml.Serialization.XmlElement("PSTNG_DATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="PSTNG_DATE", RfcType=RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=25, Offset2=50)]
		public System.String Pstng_Date
		{
			get {return _Pstng_Date;}
			set {_Pstng_Date = value;}
		}
		/// <summary>Serialized property of ABAP Structure component USERNAME</summary>
		[System.Xml.Serialization.XmlElement("USERNAME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="USERNAME", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=33, Offset2=66)]
		public System.String Username
		{
			get {return _Username;}
			set {_Username = value;}
		}
		/// <summary>Serialized property of ABAP Structure component REF_DOC_NO</summary>
		[System.Xml.Serialization.XmlElement("REF_DOC_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="REF_DOC_NO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=16, Length2=32, Offset=45, Offset2=90)]
		public System.String Ref_Doc_No
		{
			get {return _Ref_Doc_No;}
			set {_Ref_Doc_No = value;}
		}
		/// <summary>Serialized property of ABAP Structure component COMP_CODE</summary>
		[System.Xml.Serialization.XmlElement("COMP_CODE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="COMP_CODE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=61, Offset2=122)]
		public System.String Comp_Code
		{
			// The getter and setter do no trimming, padding or length checking. A string longer
			// than the attribute Length is stored unchanged here. What happens to it on the wire
			// is decided outside this class.
			get {return _Comp_Code;}
			set {_Comp_Code = value;}
		}
		/// <summary>Serialized property of ABAP Structure component DIFF_INV</summary>
		[System.Xml.Serialization.XmlElement("DIFF_INV", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="DIFF_INV", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=65, Offset2=130)]
		public System.String Diff_Inv
		{
			get {return _Diff_Inv;}
			set {_Diff_Inv = value;}
		}
		/// <summary>Serialized property of ABAP Structure component CURRENCY</summary>
		[System.Xml.Serialization.XmlElement("CURRENCY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="CURRENCY", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=5, Length2=10, Offset=75, Offset2=150)]
		public System.String Currency
		{
			get {return _Currency;}
			set {_Currency = value;}
		}
		/// <summary>Serialized property of ABAP Structure component CURRENCY_ISO</summary>
		[System.Xml.Serialization.XmlElement("CURRENCY_ISO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="CURRENCY_ISO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=80, Offset2=160)]
		public System.String Currency_Iso
		{
			get {return _Currency_Iso;}
			set {_Currency_Iso = value;}
		}
		/// <summary>Serialized property of ABAP Structure component EXCH_RATE</summary>
		[System.Xml.Serialization.XmlElement("EXCH_RATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="EXCH_RATE", RfcType=RFCTYPE.RFCTYPE_BCD, Length=5, Length2=5, Decimals=5, Offset=83, Offset2=166)]
		public System.Decimal Exch_Rate
		{
			// EXCH_RATE is the first packed component. Its Offset2 of 166 is still exactly twice
			// 83, because everything before it is character data. From here on the two layouts
			// drift apart, since BCD keeps Length2 equal to Length. EXCH_RATE_V therefore starts
			// at 88 in the first layout but at 166+5=171 in the second, not at 176.
			get {return _Exch_Rate;}
			set {_Exch_Rate = value;}
		}
		/// <summary>Serialized property of ABAP Structure component EXCH_RATE_V</summary>
		[System.Xml.Serialization.XmlElement("EXCH_RATE_V", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="EXCH_RATE_V", RfcType=RFCTYPE.RFCTYPE_BCD, Length=5, Length2=5, Decimals=5, Offset=88, Offset2=171)]
		public System.Decimal Exch_Rate_V
		{
			// EXCH_RATE_V has the same 5-byte, 5-decimal shape as EXCH_RATE, so it allows at most
			// 4 integer digits. It ends at 93 and 176, which is where GROSS_AMNT begins.
			get {return _Exch_Rate_V;}
			set {_Exch_Rate_V = value;}
		}
		/// <summary>Serialized property of ABAP Structure component GROSS_AMNT</summary>
		[System.Xml.Serialization.XmlElement("GROSS_AMNT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="GROSS_AMNT", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=93, Offset2=176)]
		public System.Decimal Gross_Amnt
		{
			// GROSS_AMNT is 12 bytes with 4 decimals, which gives 23 digits: 19 before the point
			// and 4 after. That stays within the precision of System.Decimal. The component spans
			// 93 to 104, or 176 to 187, so CALC_TAX_IND starts at 105 and 188.
			get {return _Gross_Amnt;}
			set {_Gross_Amnt = value;}
		}
		/// <summary>Serialized property of ABAP Structure component CALC_TAX_IND</summary>
		[System.Xml.Serialization.XmlElement("CALC_TAX_IND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="CALC_TAX_IND", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=105, Offset2=188)]
		public System.String Calc_Tax_Ind
		{
			get {return _Calc_Tax_Ind;}
			set {_Calc_Tax_Ind = value;}
		}
		/// <summary>Serialized property of ABAP Structure component PMNTTRMS</summary>
		[System.Xml.Serialization.XmlElement("PMNTTRMS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="PMNTTRMS", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=106, Offset2=190)]
		public System.String Pmnttrms
		{
			get {return _Pmnttrms;}
			set {_Pmnttrms = value;}
		}
		/// <summary>Serialized property of ABAP Structure component BLINE_DATE</summary>
		[System.Xml.Serialization.XmlElement("BLINE_DATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="BLINE_DATE", RfcType=RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=110, Offset2=198)]
		public System.String Bline_Date
		{
			// BLINE_DATE occupies 110 to 117, or 198 to 213. The packed day counts that follow
			// start at 118 and 214. From there both offsets advance by the same 2 bytes per field,
			// because BCD sizes do not double.
			get {return _Bline_Date;}
			set {_Bline_Date = value;}
		}
		/// <summary>Serialized property of ABAP Structure component DSCT_DAYS1</summary>
		[System.Xml.Serialization.XmlElement("DSCT_DAYS1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="DSCT_DAYS1", RfcType=RFCTYPE.RFCTYPE_BCD, Length=2, Length2=2, Offset=118, Offset2=214)]
		public System.Decimal Dsct_Days1
		{
			// DSCT_DAYS1 has 2 bytes and no Decimals, so it holds whole numbers of up to 3 digits.
			// The .NET decimal type allows fractions, but the ABAP component has no place to keep
			// them. DSCT_DAYS2 and NETTERMS share this shape and follow at 120/216 and 122/218.
			get {return _Dsct_Days1;}
			set {_Dsct_Days1 = value;}
		}
		/// <summary>Serialized property of ABAP Structure component DSCT_DAYS2</summary>
		[System.Xml.Serialization.XmlElement("DSCT_DAYS2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="DSCT_DAYS2", RfcType=RFCTYPE.RFCTYPE_BCD, Length=2, Length2=2, Offset=120, Offset2=216)]
		public System.Decimal Dsct_Days2
		{
			get {return _Dsct_Days2;}
			set {_Dsct_Days2 = value;}
		}
		/// <summary>Serialized property of ABAP Structure component NETTERMS</summary>
		[System.Xml.Serialization.XmlElement("NETTERMS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="NETTERMS", RfcType=RFCTYPE.RFCTYPE_BCD, Length=2, Length2=2, Offset=122, Offset2=218)]
		public System.Decimal Netterms
		{
			get {return _Netterms;}
			set {_Netterms = value;}
		}
		/// <summary>Serialized property of ABAP Structure component DSCT_PCT1</summary>
		[System.Xml.Serialization.XmlElement("DSCT_PCT1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="DSCT_PCT1", RfcType=RFCTYPE.RFCTYPE_BCD, Length=3, Length2=3, Decimals=3, Offset=124, Offset2=220)]
		public System.Decimal Dsct_Pct1
		{
			// DSCT_PCT1 has 3 bytes with 3 decimals, which gives 5 digits: 2 before the point and
			// 3 after. A percentage up to 99.999 fits, while 100 does not. DSCT_PCT2 follows at
			// 127/223, and IV_CATEGORY at 130/226.
			get {return _Dsct_Pct1;}
			set {_Dsct_Pct1 = value;}
		}
		/// <summary>Serialized property of ABAP Structure component DSCT_PCT2</summary>
		[System.Xml.Serialization.XmlElement("DSCT_PCT2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="DSCT_PCT2", RfcType=RFCTYPE.RFCTYPE_BCD, Length=3, Length2=3, Decimals=3, Offset=127, Offset2=223)]
		public System.Decimal Dsct_Pct2
		{
			get {return _Dsct_Pct2;}
			set {_Dsct_Pct2 = value;}
		}
		/// <summary>Serialized property of ABAP Structure component IV_CATEGORY</summary>
		[System.Xml.Serialization.XmlElement("IV_CATEGORY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="IV_CATEGORY", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=130, Offset2=226)]
		public System.String Iv_Category
		{
			get {return _Iv_Category;}
			set {_Iv_Category = value;}
		}
		/// <summary>Serialized property of ABAP Structure component HEADER_TXT</summary>
		[System.Xml.Serialization.XmlElement("HEADER_TXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="HEADER_TXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=25, Length2=50, Offset=131, Offset2=228)]
		public System.String Header_Txt
		{
			// HEADER_TXT holds 25 characters from offset 131, ending at 155, or 50 bytes from 228,
			// ending at 277. PMNT_BLOCK therefore sits at 156 and 278. The gap between the two
			// layouts has now grown to 122 bytes, because each character field adds its own length
			// to the difference.
			get {return _Header_Txt;}
			set {_Header_Txt = value;}
		}
		/// <summary>Serialized property of ABAP Structure component PMNT_BLOCK</summary>
		[System.Xml.Serialization.XmlElement("PMNT_BLOCK", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="PMNT_BLOCK", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=156, Offset2=278)]
		public System.String Pmnt_Block
		{
			get {return _Pmnt_Block;}
			set {_Pmnt_Block = value;}
		}
		/// <summary>Serialized property of ABAP Structure component DEL_COSTS</summary>
		[System.Xml.Serialization.XmlElement("DEL_COSTS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="DEL_COSTS", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=157, Offset2=280)]
		public System.Decimal Del_Costs
		{
			// DEL_COSTS is another 12-byte, 4-decimal amount at 157/280. The tax code and
			// jurisdiction strings that follow start at 169/292 and 171/296. The 2-character code
			// takes 4 bytes in the second layout.
			get {return _Del_Costs;}
			set {_Del_Costs = value;}
		}
		/// <summary>Serialized property of ABAP Structure component DEL_COSTS_TAXC</summary>
		[System.Xml.Serialization.XmlElement("DEL_COSTS_TAXC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="DEL_COSTS_TAXC", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=169, Offset2=292)]
		public System.String Del_Costs_Taxc
		{
			get {return _Del_Costs_Taxc;}
			set {_Del_Costs_Taxc = value;}
		}
		/// <summary>Serialized property of ABAP Structure component DEL_COSTS_TAXJ</summary>
		[System.Xml.Serialization.XmlElement("DEL_COSTS_TAXJ", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="DEL_COSTS_TAXJ", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=15, Length2=30, Offset=171, Offset2=296)]
		public System.String Del_Costs_Taxj
		{
			// DEL_COSTS_TAXJ is 15 characters, so it ends at 185 or 325. PERSON_EXT then begins at
			// 186 and 326.
			get {return _Del_Costs_Taxj;}
			set {_Del_Costs_Taxj = value;}
		}
		/// <summary>Serialized property of ABAP Structure component PERSON_EXT</summary>
		[System.Xml.Serialization.XmlElement("PERSON_EXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="PERSON_EXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=186, Offset2=326)]
		public System.String Person_Ext
		{
			get {return _Person_Ext;}
			set {_Person_Ext = value;}
		}
		/// <summary>Serialized property of ABAP Structure component ENTRY_DATE</summary>
		[System.Xml.Serialization.XmlElement("ENTRY_DATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="ENTRY_DATE", RfcType=RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=198, Offset2=350)]
		public System.String Entry_Date
		{
			get {return _Entry_Date;}
			set {_Entry_Date = value;}
		}
		/// <summary>Serialized property of ABAP Structure component ENTRY_TIME</summary>
		[System.Xml.Serialization.XmlElement("ENTRY_TIME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="ENTRY_TIME", RfcType=RFCTYPE.RFCTYPE_TIME, Length=6, Length2=12, Offset=206, Offset2=366)]
		public System.String Entry_Time
		{
			// ENTRY_TIME is a TIME component of 6 characters, 12 bytes in the second layout. It
			// runs from 206 to 211, or 366 to 377, so DISCNT starts at 212 and 378.
			get {return _Entry_Time;}
			set {_Entry_Time = value;}
		}
		/// <summary>Serialized property of ABAP Structure component DISCNT</summary>
		[System.Xml.Serialization.XmlElement("DISCNT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="DISCNT", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=212, Offset2=378)]
		public System.Decimal Discnt
		{
			// DISCNT is a 12-byte, 4-decimal amount. It ends at 223 or 389, which places
			// SAPRELEASE at 224 and 390.
			get {return _Discnt;}
			set {_Discnt = value;}
		}
		/// <summary>Serialized property of ABAP Structure component SAPRELEASE</summary>
		[System.Xml.Serialization.XmlElement("SAPRELEASE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="SAPRELEASE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=224, Offset2=390)]
		public System.String Saprelease
		{
			get {return _Saprelease;}
			set {_Saprelease = value;}
		}
		/// <summary>Serialized property of ABAP Structure component LOG_SYSTEM</summary>
		[System.Xml.Serialization.XmlElement("LOG_SYSTEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="LOG_SYSTEM", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=228, Offset2=398)]
		public System.String Log_System
		{
			get {return _Log_System;}
			set {_Log_System = value;}
		}
		/// <summary>Serialized property of ABAP Structure component REVERSAL_DOC</summary>
		[System.Xml.Serialization.XmlElement("REVERSAL_DOC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="REVERSAL_DOC", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=238, Offset2=418)]
		public System.String Reversal_Doc
		{
			get {return _Reversal_Doc;}
			set {_Reversal_Doc = value;}
		}
		/// <summary>Serialized property of ABAP Structure component REVERSAL_DOC_YEAR</summary>
		[System.Xml.Serialization.XmlElement("REVERSAL_DOC_YEAR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="REVERSAL_DOC_YEAR", RfcType=RFCTYPE.RFCTYPE_NUM, Length=4, Length2=8, Offset=248, Offset2=438)]
		public System.String Reversal_Doc_Year
		{
			// REVERSAL_DOC_YEAR is a 4-character NUM field at 248/438. Like FISC_YEAR, it is
			// digits in a string, and the value is passed through here without any check.
			get {return _Reversal_Doc_Year;}
			set {_Reversal_Doc_Year = value;}
		}
		/// <summary>Serialized property of ABAP Structure component AUTINVRED</summary>
		[System.Xml.Serialization.XmlElement("AUTINVRED", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="AUTINVRED", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=252, Offset2=446)]
		public System.Decimal Autinvred
		{
			// AUTINVRED, TAXINVRED, VEND_ERROR and TAX_ERROR are four back-to-back 12-byte amounts
			// with 4 decimals. Their offsets step by 12 in both layouts: 252, 264, 276, 288 and
			// 446, 458, 470, 482. The last one ends at 299 and 493, just before PYMT_METH.
			get {return _Autinvred;}
			set {_Autinvred = value;}
		}
		/// <summary>Serialized property of ABAP Structure component TAXINVRED</summary>
		[System.Xml.Serialization.XmlElement("TAXINVRED", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="TAXINVRED", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=264, Offset2=458)]
		public System.Decimal Taxinvred
		{
			get {return _Taxinvred;}
			set {_Taxinvred = value;}
		}
		/// <summary>Serialized property of ABAP Structure component VEND_ERROR</summary>
		[System.Xml.Serialization.XmlElement("VEND_ERROR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="VEND_ERROR", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=276, Offset2=470)]
		public System.Decimal Vend_Error
		{
			get {return _Vend_Error;}
			set {_Vend_Error = value;}
		}
		/// <summary>Serialized property of ABAP Structure component TAX_ERROR</summary>
		[System.Xml.Serialization.XmlElement("TAX_ERROR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="TAX_ERROR", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=288, Offset2=482)]
		public System.Decimal Tax_Error
		{
			get {return _Tax_Error;}
			set {_Tax_Error = value;}
		}
		/// <summary>Serialized property of ABAP Structure component PYMT_METH</summary>
		[System.Xml.Serialization.XmlElement("PYMT_METH", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="PYMT_METH", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=300, Offset2=494)]
		public System.String Pymt_Meth
		{
			// PYMT_METH is a single character at 300, or 2 bytes at 494. A longer string assigned
			// here is stored as given, because the property sets no bound.
			get {return _Pymt_Meth;}
			set {_Pymt_Meth = value;}
		}
		/// <summary>Serialized property of ABAP Structure component PMTMTHSUPL</summary>
		[System.Xml.Serialization.XmlElement("PMTMTHSUPL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="PMTMTHSUPL", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=301, Offset2=496)]
		public System.String Pmtmthsupl
		{
			get {return _Pmtmthsupl;}
			set {_Pmtmthsupl = value;}
		}
		/// <summary>Serialized property of ABAP Structure component INVOICE_STATUS</summary>
		[System.Xml.Serialization.XmlElement("INVOICE_STATUS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="INVOICE_STATUS", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=303, Offset2=500)]
		public System.String Invoice_Status
		{
			get {return _Invoice_Status;}
			set {_Invoice_Status = value;}
		}
		/// <summary>Serialized property of ABAP Structure component SCBANK_IND</summary>
		[System.Xml.Serialization.XmlElement("SCBANK_IND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="SCBANK_IND", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=304, Offset2=502)]
		public System.String Scbank_Ind
		{
			get {return _Scbank_Ind;}
			set {_Scbank_Ind = value;}
		}
		/// <summary>Serialized property of ABAP Structure component SUPCOUNTRY</summary>
		[System.Xml.Serialization.XmlElement("SUPCOUNTRY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="SUPCOUNTRY", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=307, Offset2=508)]
		public System.String Supcountry
		{
			// SUPCOUNTRY takes 3 characters at 307/508. BLLSRV_IND follows at 310/514.
			get {return _Supcountry;}
			set {_Supcountry = value;}
		}
		/// <summary>Serialized property of ABAP Structure component BLLSRV_IND</summary>
		[System.Xml.Serialization.XmlElement("BLLSRV_IND", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="BLLSRV_IND", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=310, Offset2=514)]
		public System.String Bllsrv_Ind
		{
			get {return _Bllsrv_Ind;}
			set {_Bllsrv_Ind = value;}
		}
		/// <summary>Serialized property of ABAP Structure component REF_DOC_NO_LONG</summary>
		[System.Xml.Serialization.XmlElement("REF_DOC_NO_LONG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="REF_DOC_NO_LONG", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=35, Length2=70, Offset=311, Offset2=516)]
		public System.String Ref_Doc_No_Long
		{
			// REF_DOC_NO_LONG is a separate 35-character component, distinct from the 16-character
			// REF_DOC_NO. Setting one property does not touch the other, so a caller filling both
			// must set each. It runs from 311 to 345, or 516 to 585.
			get {return _Ref_Doc_No_Long;}
			set {_Ref_Doc_No_Long = value;}
		}
		/// <summary>Serialized property of ABAP Structure component DSCT_AMOUNT</summary>
		[System.Xml.Serialization.XmlElement("DSCT_AMOUNT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="DSCT_AMOUNT", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=346, Offset2=586)]
		public System.Decimal Dsct_Amount
		{
			// DSCT_AMOUNT is a 12-byte, 4-decimal amount at 346/586. PO_SUB_NO follows at 358 and
			// 598.
			get {return _Dsct_Amount;}
			set {_Dsct_Amount = value;}
		}
		/// <summary>Serialized property of ABAP Structure component PO_SUB_NO</summary>
		[System.Xml.Serialization.XmlElement("PO_SUB_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="PO_SUB_NO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=11, Length2=22, Offset=358, Offset2=598)]
		public System.String Po_Sub_No
		{
			get {return _Po_Sub_No;}
			set {_Po_Sub_No = value;}
		}
		/// <summary>Serialized property of ABAP Structure component PO_CHECKDG</summary>
		[System.Xml.Serialization.XmlElement("PO_CHECKDG", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="PO_CHECKDG", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=369, Offset2=620)]
		public System.String Po_Checkdg
		{
			get {return _Po_Checkdg;}
			set {_Po_Checkdg = value;}
		}
		/// <summary>Serialized property of ABAP Structure component PO_REF_NO</summary>
		[System.Xml.Serialization.XmlElement("PO_REF_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="PO_REF_NO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=27, Length2=54, Offset=371, Offset2=624)]
		public System.String Po_Ref_No
		{
			// PO_REF_NO holds 27 characters from 371, or 54 bytes from 624. PAYEE_PAYER therefore
			// starts at 398 and 678.
			get {return _Po_Ref_No;}
			set {_Po_Ref_No = value;}
		}
		/// <summary>Serialized property of ABAP Structure component PAYEE_PAYER</summary>
		[System.Xml.Serialization.XmlElement("PAYEE_PAYER", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="PAYEE_PAYER", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=398, Offset2=678)]
		public System.String Payee_Payer
		{
			get {return _Payee_Payer;}
			set {_Payee_Payer = value;}
		}
		/// <summary>Serialized property of ABAP Structure component PARTNER_BK</summary>
		[System.Xml.Serialization.XmlElement("PARTNER_BK", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="PARTNER_BK", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=408, Offset2=698)]
		public System.String Partner_Bk
		{
			get {return _Partner_Bk;}
			set {_Partner_Bk = value;}
		}
		/// <summary>Serialized property of ABAP Structure component HOUSEBANKID</summary>
		[System.Xml.Serialization.XmlElement("HOUSEBANKID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="HOUSEBANKID", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=5, Length2=10, Offset=412, Offset2=706)]
		public System.String Housebankid
		{
			get {return _Housebankid;}
			set {_Housebankid = value;}
		}
		/// <summary>Serialized property of ABAP Structure component ALLOC_NMBR</summary>
		[System.Xml.Serialization.XmlElement("ALLOC_NMBR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="ALLOC_NMBR", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=18, Length2=36, Offset=417, Offset2=716)]
		public System.String Alloc_Nmbr
		{
			// ALLOC_NMBR takes 18 characters at 417, or 36 bytes at 716. PAYMT_REF then starts at
			// 435 and 752.
			get {return _Alloc_Nmbr;}
			set {_Alloc_Nmbr = value;}
		}
		/// <summary>Serialized property of ABAP Structure component PAYMT_REF</summary>
		[System.Xml.Serialization.XmlElement("PAYMT_REF", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="PAYMT_REF", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=30, Length2=60, Offset=435, Offset2=752)]
		public System.String Paymt_Ref
		{
			// PAYMT_REF is 30 characters, 60 bytes in the second layout, so INV_REF_NO follows at
			// 465 and 812.
			get {return _Paymt_Ref;}
			set {_Paymt_Ref = value;}
		}
		/// <summary>Serialized property of ABAP Structure component INV_REF_NO</summary>
		[System.Xml.Serialization.XmlElement("INV_REF_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="INV_REF_NO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=10, Length2=20, Offset=465, Offset2=812)]
		public System.String Inv_Ref_No
		{
			get {return _Inv_Ref_No;}
			set {_Inv_Ref_No = value;}
		}
		/// <summary>Serialized property of ABAP Structure component INV_YEAR</summary>
		[System.Xml.Serialization.XmlElement("INV_YEAR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="INV_YEAR", RfcType=RFCTYPE.RFCTYPE_NUM, Length=4, Length2=8, Offset=475, Offset2=832)]
		public System.String Inv_Year
		{
			// INV_YEAR is a 4-character NUM string at 475/832. The 8-character INV_REC_DATE
			// follows at 479/840.
			get {return _Inv_Year;}
			set {_Inv_Year = value;}
		}
		/// <summary>Serialized property of ABAP Structure component INV_REC_DATE</summary>
		[System.Xml.Serialization.XmlElement("INV_REC_DATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="INV_REC_DATE", RfcType=RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=479, Offset2=840)]
		public System.String Inv_Rec_Date
		{
			get {return _Inv_Rec_Date;}
			set {_Inv_Rec_Date = value;}
		}
		/// <summary>Serialized property of ABAP Structure component PLANNING_LEVEL</summary>
		[System.Xml.Serialization.XmlElement("PLANNING_LEVEL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="PLANNING_LEVEL", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=487, Offset2=856)]
		public System.String Planning_Level
		{
			get {return _Planning_Level;}
			set {_Planning_Level = value;}
		}
		/// <summary>Serialized property of ABAP Structure component PLANNING_DATE</summary>
		[System.Xml.Serialization.XmlElement("PLANNING_DATE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="PLANNING_DATE", RfcType=RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=489, Offset2=860)]
		public System.String Planning_Date
		{
			// PLANNING_DATE is an 8-character DATE string at 489, or 16 bytes at 860. FIXEDTERMS
			// follows at 497 and 876.
			get {return _Planning_Date;}
			set {_Planning_Date = value;}
		}
		/// <summary>Serialized property of ABAP Structure component FIXEDTERMS</summary>
		[System.Xml.Serialization.XmlElement("FIXEDTERMS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="FIXEDTERMS", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=497, Offset2=876)]
		public System.String Fixedterms
		{
			get {return _Fixedterms;}
			set {_Fixedterms = value;}
		}
		/// <summary>Serialized property of ABAP Structure component BUS_AREA</summary>
		[System.Xml.Serialization.XmlElement("BUS_AREA", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="BUS_AREA", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=4, Length2=8, Offset=498, Offset2=878)]
		public System.String Bus_Area
		{
			get {return _Bus_Area;}
			set {_Bus_Area = value;}
		}
		/// <summary>Serialized property of ABAP Structure component ITEM_TEXT</summary>
		[System.Xml.Serialization.XmlElement("ITEM_TEXT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="ITEM_TEXT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=50, Length2=100, Offset=502, Offset2=886)]
		public System.String Item_Text
		{
			// ITEM_TEXT is the widest character component: 50 characters from 502, or 100 bytes
			// from 886. It ends at 551 and 985, so the final component starts at 552 and 986.
			get {return _Item_Text;}
			set {_Item_Text = value;}
		}
		/// <summary>Serialized property of ABAP Structure component J_1BNFTYPE</summary>
		[System.Xml.Serialization.XmlElement("J_1BNFTYPE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[RfcField(AbapName="J_1BNFTYPE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=2, Length2=4, Offset=552, Offset2=986)]
		public System.String J_1bnftype
		{
			// J_1BNFTYPE closes the record. It has 2 characters at 552, so the record ends at 554,
			// and 4 bytes at 986, so it ends at 990. Both match the Length and Length2 on the
			// class attribute. Any component added, removed or resized must keep the later offsets
			// and both class sizes consistent with this running sum.
			get {return _J_1bnftype;}
			set {_J_1bnftype = value;}
		}
		#endregion
	}
}
