/*
 * Mirrors the ABAP structure BAPIADDRESS as a serializable class in which each string property
 * maps to one ABAP field through its RfcField attribute, and to one XML element of the same name.
 * The RfcStructure attribute gives the record size, and each field gives its offset and length in
 * two layouts; in the second layout every number is exactly doubled. The fields sit end to end
 * with no gaps, so each offset is the previous field's offset plus its length, and the last field
 * ends exactly at 1243 (2486 in the doubled layout). The properties only read and write private
 * backing fields, so values are kept as given and read back as null until set.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Diagnostics.CodeAnalysis;
using SAP.Connector;
using System.Drawing.Design;


namespace SapConnector
{
/// <summary>
	/// Структура BAPIADDRESS(Address)
	/// </summary>
	[Serializable]
	[RfcStructureAttribute(AbapName = "BAPIADDRESS", Length = 1243, Length2 = 2486)]
	public class BAPIADDRESS : SAPStructure
	{
		#region Fields

		/// <summary>
		/// One backing field per property, in the same order as the record offsets. All are
		/// strings, the three date fields included, and each starts as null.
		/// </summary>
		private string _Addrnumber;
		private string _Addrhandle;
		private string _Nation;
		private string _Date;
		private string _Date_From;
		private string _Date_To;
		private string _Title;
		private string _Name1;
		private string _Name2;
		private string _Name3;
		private string _Name4;
		private string _Name_Txt;
		private string _Name_Co;
		private string _City1;
		private string _City2;
		private string _City_Code;
		private string _Cityp_Code;
		private string _Chckstatus;
		private string _Post_Code1;
		private string _Post_Code2;
		private string _Post_Code3;
		private string _Po_Box;
		private string _Po_Box_Num;
		private string _Po_Box_Loc;
		private string _City_Code2;
		private string _Po_Box_Reg;
		private string _Po_Box_Cty;
		private string _Postalarea;
		private string _Transpzone;
		private string _Street;
		private string _Streetcode;
		private string _Streetabbr;
		private string _House_Num1;
		private string _House_Num2;
		private string _House_Num3;
		private string _Str_Suppl1;
		private string _Str_Suppl2;
		private string _Location;
		private string _Building;
		private string _Floor;
		private string _Roomnumber;
		private string _Country;
		private string _Langu;
		private string _Region;
		private string _Sort1;
		private string _Sort2;
		private string _Sort_Phn;
		private string _Addrorigin;
		private string _Extension1;
		private string _Extension2;
		private string _Time_Zone;
		private string _Taxjurcode;
		private string _Address_Id;
		private string _Remark;
		private string _Deflt_Comm;
		private string _Tel_Number;
		private string _Tel_Extens;
		private string _Fax_Number;
		private string _Fax_Extens;
		private string _Build_Long;
		#endregion
		/// <summary>
		/// Идентификатор адреса
		/// </summary>
		[RfcFieldAttribute(AbapName = "ADDRNUMBER", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 0, Offset2 = 0)]
		[XmlElement("ADDRNUMBER", Form = XmlSchemaForm.Unqualified)]
		public string Addrnumber
		{
			// ADDRNUMBER opens the record at offset 0 and spans 10 characters, so the next field
			// begins at 10 (20 in the doubled layout).
			get { return _Addrnumber; }
			// The setter stores the value as given: nothing here trims, pads, or compares it with
			// the 10-character Length, and the same holds for every setter below.
			set { _Addrnumber = value; }
		}
		/// <summary>
		/// Адрес для объекта Business Partner
		/// </summary>
		[RfcFieldAttribute(AbapName = "ADDRHANDLE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 140, Length2 = 280, Offset = 10, Offset2 = 20)]
		[XmlElement("ADDRHANDLE", Form = XmlSchemaForm.Unqualified)]
		public string Addrhandle
		{
			// ADDRHANDLE runs 140 characters from offset 10 and ends at 150, which is exactly
			// where NATION starts (300 in the doubled layout).
			get { return _Addrhandle; }
			set { _Addrhandle = value; }
		}
		/// <summary>
		/// NATION has no summary; it is a single character at 150, which fills the space up to DATE
		/// at 151.
		/// </summary>
		[RfcFieldAttribute(AbapName = "NATION", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 150, Offset2 = 300)]
		[XmlElement("NATION", Form = XmlSchemaForm.Unqualified)]
		public string Nation
		{
			get { return _Nation; }
			set { _Nation = value; }
		}
		/// <summary>
		/// Дата
		/// </summary>
		[RfcField(AbapName = "DATE", RfcType = RFCTYPE.RFCTYPE_DATE, Length = 8, Length2 = 16, Offset = 151, Offset2 = 302)]
		[XmlElement("DATE", Form = XmlSchemaForm.Unqualified)]
		public string Date
		{
			// DATE is marked RFCTYPE_DATE with 8 positions, but the property is a plain string and
			// this class does no DateTime conversion, so callers build and parse the text
			// themselves.
			get { return _Date; }
			set { _Date = value; }
		}
		/// <summary>
		/// с/по Date_From
		/// </summary>
		[RfcField(AbapName = "DATE_FROM", RfcType = RFCTYPE.RFCTYPE_DATE, Length = 8, Length2 = 16, Offset = 159, Offset2 = 318)]
		[XmlElement("DATE_FROM", Form = XmlSchemaForm.Unqualified)]
		public string Date_From
		{
			// DATE_FROM follows DATE directly: 151 + 8 = 159, and in the doubled layout 302 + 16 =
			// 318.
			get { return _Date_From; }
			set { _Date_From = value; }
		}
		/// <summary>
		/// с/по Date_To
		/// </summary>
		[RfcField(AbapName = "DATE_TO", RfcType = RFCTYPE.RFCTYPE_DATE, Length = 8, Length2 = 16, Offset = 167, Offset2 = 334)]
		[XmlElement("DATE_TO", Form = XmlSchemaForm.Unqualified)]
		public string Date_To
		{
			// DATE_TO ends at 167 + 8 = 175, where TITLE begins; the three date fields take 24
			// positions in all.
			get { return _Date_To; }
			set { _Date_To = value; }
		}
		/// <summary>
		/// обращение 
		/// </summary>
		[RfcFieldAttribute(AbapName = "TITLE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 4, Length2 = 8, Offset = 175, Offset2 = 350)]
		[XmlElement("TITLE", Form = XmlSchemaForm.Unqualified)]
		public string Title
		{
			// TITLE holds 4 characters, 175 to 178, so NAME1 starts at 179 (358 doubled).
			get { return _Title; }
			set { _Title = value; }
		}
		/// <summary>
		/// Имя 1
		/// </summary>
		[RfcField(AbapName = "NAME1", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Offset = 179, Offset2 = 358)]
		[XmlElement("NAME1", Form = XmlSchemaForm.Unqualified)]
		public string Name1
		{
			// NAME1 to NAME4 are four 40-character fields laid out back to back at 179, 219, 259
			// and 299, ending at 339.
			get { return _Name1; }
			set { _Name1 = value; }
		}
		/// <summary>
		/// Имя 2
		/// </summary>
		[RfcField(AbapName = "NAME2", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Offset = 219, Offset2 = 438)]
		[XmlElement("NAME2", Form = XmlSchemaForm.Unqualified)]
		public string Name2
		{
			// NAME2 starts at 179 + 40 = 219, or 358 + 80 = 438 in the doubled layout.
			get { return _Name2; }
			set { _Name2 = value; }
		}
		/// <summary>
		/// Имя 3
		/// </summary>
		[RfcField(AbapName = "NAME3", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Offset = 259, Offset2 = 518)]
		[XmlElement("NAME3", Form = XmlSchemaForm.Unqualified)]
		public string Name3
		{
			// NAME3 starts at 259; widening any of the name fields would move NAME_TXT and every
			// field after it.
			get { return _Name3; }
			set { _Name3 = value; }
		}
		/// <summary>
		/// Имя 4
		/// </summary>
		[RfcField(AbapName = "NAME4", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Offset = 299, Offset2 = 598)]
		[XmlElement("NAME4", Form = XmlSchemaForm.Unqualified)]
		public string Name4
		{
			// NAME4 is the last 40-character name field, and it ends at 299 + 40 = 339.
			get { return _Name4; }
			set { _Name4 = value; }
		}
		/// <summary>
		/// Строка форматирования для адреса
		/// </summary>
		[RfcFieldAttribute(AbapName = "NAME_TXT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 50, Length2 = 100, Offset = 339, Offset2 = 678)]
		[XmlElement("NAME_TXT", Form = XmlSchemaForm.Unqualified)]
		public string Name_Txt
		{
			// NAME_TXT is 50 characters wide, 10 more than the name fields, which puts NAME_CO at
			// 389 rather than 379.
			get { return _Name_Txt; }
			set { _Name_Txt = value; }
		}
		/// <summary>
		/// Наименование 2
		/// </summary>
		[RfcFieldAttribute(AbapName = "NAME_CO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Offset = 389, Offset2 = 778)]
		[XmlElement("NAME_CO", Form = XmlSchemaForm.Unqualified)]
		public string Name_Co
		{
			// NAME_CO takes 40 characters from 389, so CITY1 begins at 429 (858 doubled).
			get { return _Name_Co; }
			set { _Name_Co = value; }
		}
		/// <summary>
		/// Город
		/// </summary>
		[RfcFieldAttribute(AbapName = "CITY1", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Offset = 429, Offset2 = 858)]
		[XmlElement("CITY1", Form = XmlSchemaForm.Unqualified)]
		public string City1
		{
			// CITY1 at 429 and CITY2 at 469 take 40 characters each, so CITY_CODE starts at 509.
			get { return _City1; }
			set { _City1 = value; }
		}
		/// <summary>
		/// Часть города / Район
		/// </summary>
		[RfcFieldAttribute(AbapName = "CITY2", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Offset = 469, Offset2 = 938)]
		[XmlElement("CITY2", Form = XmlSchemaForm.Unqualified)]
		public string City2
		{
			get { return _City2; }
			set { _City2 = value; }
		}
		/// <summary>
		/// Код города
		/// </summary>
		[RfcFieldAttribute(AbapName = "CITY_CODE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 12, Length2 = 24, Offset = 509, Offset2 = 1018)]
		[XmlElement("CITY_CODE", Form = XmlSchemaForm.Unqualified)]
		public string City_Code
		{
			// CITY_CODE is 12 characters, 509 to 520; CITYP_CODE follows at 521 with 8, ending at
			// 529.
			get { return _City_Code; }
			set { _City_Code = value; }
		}
		/// <summary>
		/// Индекс для адреса до востребования 
		/// </summary>
		[RfcFieldAttribute(AbapName = "CITYP_CODE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 8, Length2 = 16, Offset = 521, Offset2 = 1042)]
		[XmlElement("CITYP_CODE", Form = XmlSchemaForm.Unqualified)]
		public string Cityp_Code
		{
			get { return _Cityp_Code; }
			set { _Cityp_Code = value; }
		}
		/// <summary>
		/// Контроллер действительности адреса 
		/// </summary>
		[RfcFieldAttribute(AbapName = "CHCKSTATUS", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 529, Offset2 = 1058)]
		[XmlElement("CHCKSTATUS", Form = XmlSchemaForm.Unqualified)]
		public string Chckstatus
		{
			// CHCKSTATUS is one character at 529, and POST_CODE1 starts right after it at 530
			// (1060 doubled).
			get { return _Chckstatus; }
			set { _Chckstatus = value; }
		}
		/// <summary>
		/// Почтовый индекс
		/// </summary>
		[RfcFieldAttribute(AbapName = "POST_CODE1", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 530, Offset2 = 1060)]
		[XmlElement("POST_CODE1", Form = XmlSchemaForm.Unqualified)]
		public string Post_Code1
		{
			// POST_CODE1, POST_CODE2, POST_CODE3 and PO_BOX are four 10-character fields at 530,
			// 540, 550 and 560.
			get { return _Post_Code1; }
			set { _Post_Code1 = value; }
		}
		/// <summary>
		/// Почтовый индекс: Почтовый ящик
		/// </summary>
		[RfcFieldAttribute(AbapName = "POST_CODE2", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 540, Offset2 = 1080)]
		[XmlElement("POST_CODE2", Form = XmlSchemaForm.Unqualified)]
		public string Post_Code2
		{
			get { return _Post_Code2; }
			set { _Post_Code2 = value; }
		}
		/// <summary>
		/// Почтовый индекс организации
		/// </summary>
		[RfcFieldAttribute(AbapName = "POST_CODE3", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 550, Offset2 = 1100)]
		[XmlElement("POST_CODE3", Form = XmlSchemaForm.Unqualified)]
		public string Post_Code3
		{
			get { return _Post_Code3; }
			set { _Post_Code3 = value; }
		}
		/// <summary>
		/// Почтовый ящик
		/// </summary>
		[RfcFieldAttribute(AbapName = "PO_BOX", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 560, Offset2 = 1120)]
		[XmlElement("PO_BOX", Form = XmlSchemaForm.Unqualified)]
		public string Po_Box
		{
			// PO_BOX ends at 570, where the one-character PO_BOX_NUM sits, so PO_BOX_LOC begins at
			// 571.
			get { return _Po_Box; }
			set { _Po_Box = value; }
		}
		/// <summary>
		/// Признак, связанный с номером почтового ящика (поле PO_BOX)
		/// </summary>
		[RfcFieldAttribute(AbapName = "PO_BOX_NUM", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 570, Offset2 = 1140)]
		[XmlElement("PO_BOX_NUM", Form = XmlSchemaForm.Unqualified)]
		public string Po_Box_Num
		{
			get { return _Po_Box_Num; }
			set { _Po_Box_Num = value; }
		}
		/// <summary>
		/// Местоположение почтового ящика 
		/// </summary>
		[RfcFieldAttribute(AbapName = "PO_BOX_LOC", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Offset = 571, Offset2 = 1142)]
		[XmlElement("PO_BOX_LOC", Form = XmlSchemaForm.Unqualified)]
		public string Po_Box_Loc
		{
			// PO_BOX_LOC takes 40 characters from 571; CITY_CODE2 follows at 611 with the same
			// 12-character width as CITY_CODE.
			get { return _Po_Box_Loc; }
			set { _Po_Box_Loc = value; }
		}
		/// <summary>
		/// Название/код города для почтового ящика 
		/// </summary>
		[RfcFieldAttribute(AbapName = "CITY_CODE2", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 12, Length2 = 24, Offset = 611, Offset2 = 1222)]
		[XmlElement("CITY_CODE2", Form = XmlSchemaForm.Unqualified)]
		public string City_Code2
		{
			get { return _City_Code2; }
			set { _City_Code2 = value; }
		}
		/// <summary>
		/// Код региона для почтового ящика
		/// </summary>
		[RfcFieldAttribute(AbapName = "PO_BOX_REG", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6, Offset = 623, Offset2 = 1246)]
		[XmlElement("PO_BOX_REG", Form = XmlSchemaForm.Unqualified)]
		public string Po_Box_Reg
		{
			// PO_BOX_REG and PO_BOX_CTY take 3 characters each, at 623 and 626, which leaves
			// POSTALAREA at 629.
			get { return _Po_Box_Reg; }
			set { _Po_Box_Reg = value; }
		}
		/// <summary>
		/// Код страны для почтового ящика
		/// </summary>
		[RfcFieldAttribute(AbapName = "PO_BOX_CTY", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6, Offset = 626, Offset2 = 1252)]
		[XmlElement("PO_BOX_CTY", Form = XmlSchemaForm.Unqualified)]
		public string Po_Box_Cty
		{
			get { return _Po_Box_Cty; }
			set { _Po_Box_Cty = value; }
		}
		/// <summary>
		/// Почтовый район
		/// </summary>
		[RfcFieldAttribute(AbapName = "POSTALAREA", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 15, Length2 = 30, Offset = 629, Offset2 = 1258)]
		[XmlElement("POSTALAREA", Form = XmlSchemaForm.Unqualified)]
		public string Postalarea
		{
			// POSTALAREA is 15 characters, 629 to 643, so TRANSPZONE starts at 644 and ends at
			// 653.
			get { return _Postalarea; }
			set { _Postalarea = value; }
		}
		/// <summary>
		/// Транспортная зона 
		/// </summary>
		[RfcFieldAttribute(AbapName = "TRANSPZONE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 644, Offset2 = 1288)]
		[XmlElement("TRANSPZONE", Form = XmlSchemaForm.Unqualified)]
		public string Transpzone
		{
			get { return _Transpzone; }
			set { _Transpzone = value; }
		}
		/// <summary>
		/// Улица
		/// </summary>
		[RfcFieldAttribute(AbapName = "STREET", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 60, Length2 = 120, Offset = 654, Offset2 = 1308)]
		[XmlElement("STREET", Form = XmlSchemaForm.Unqualified)]
		public string Street
		{
			// STREET takes 60 characters, 654 to 713, so STREETCODE starts at 714 (1428 doubled).
			get { return _Street; }
			set { _Street = value; }
		}
		/// <summary>
		/// Ключ улицы 
		/// </summary>
		[RfcFieldAttribute(AbapName = "STREETCODE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 12, Length2 = 24, Offset = 714, Offset2 = 1428)]
		[XmlElement("STREETCODE", Form = XmlSchemaForm.Unqualified)]
		public string Streetcode
		{
			// STREETCODE (12) and STREETABBR (2) bring the offset from 714 through 726 to 728.
			get { return _Streetcode; }
			set { _Streetcode = value; }
		}
		/// <summary>
		/// Сокращение вида улицы 
		/// </summary>
		[RfcFieldAttribute(AbapName = "STREETABBR", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 2, Length2 = 4, Offset = 726, Offset2 = 1452)]
		[XmlElement("STREETABBR", Form = XmlSchemaForm.Unqualified)]
		public string Streetabbr
		{
			get { return _Streetabbr; }
			set { _Streetabbr = value; }
		}
		/// <summary>
		/// Номер дома 
		/// </summary>
		[RfcFieldAttribute(AbapName = "HOUSE_NUM1", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 728, Offset2 = 1456)]
		[XmlElement("HOUSE_NUM1", Form = XmlSchemaForm.Unqualified)]
		public string House_Num1
		{
			// HOUSE_NUM1 to HOUSE_NUM3 take 10 characters each, at 728, 738 and 748, so the street
			// supplements start at 758.
			get { return _House_Num1; }
			set { _House_Num1 = value; }
		}
		/// <summary>
		/// Номер дома 
		/// </summary>
		[RfcFieldAttribute(AbapName = "HOUSE_NUM2", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 738, Offset2 = 1476)]
		[XmlElement("HOUSE_NUM2", Form = XmlSchemaForm.Unqualified)]
		public string House_Num2
		{
			get { return _House_Num2; }
			set { _House_Num2 = value; }
		}
		/// <summary>
		/// Номер дома 
		/// </summary>
		[RfcFieldAttribute(AbapName = "HOUSE_NUM3", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 748, Offset2 = 1496)]
		[XmlElement("HOUSE_NUM3", Form = XmlSchemaForm.Unqualified)]
		public string House_Num3
		{
			get { return _House_Num3; }
			set { _House_Num3 = value; }
		}
		/// <summary>
		/// Поле дополнения улицы 
		/// </summary>
		[RfcFieldAttribute(AbapName = "STR_SUPPL1", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Offset = 758, Offset2 = 1516)]
		[XmlElement("STR_SUPPL1", Form = XmlSchemaForm.Unqualified)]
		public string Str_Suppl1
		{
			// STR_SUPPL1, STR_SUPPL2 and LOCATION are three 40-character fields at 758, 798 and
			// 838, ending at 878.
			get { return _Str_Suppl1; }
			set { _Str_Suppl1 = value; }
		}
		/// <summary>
		/// Дополнение улицы 2 
		/// </summary>
		[RfcFieldAttribute(AbapName = "STR_SUPPL2", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Offset = 798, Offset2 = 1596)]
		[XmlElement("STR_SUPPL2", Form = XmlSchemaForm.Unqualified)]
		public string Str_Suppl2
		{
			get { return _Str_Suppl2; }
			set { _Str_Suppl2 = value; }
		}
		/// <summary>
		/// Местоположение 
		/// </summary>
		[RfcFieldAttribute(AbapName = "LOCATION", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Offset = 838, Offset2 = 1676)]
		[XmlElement("LOCATION", Form = XmlSchemaForm.Unqualified)]
		public string Location
		{
			get { return _Location; }
			set { _Location = value; }
		}
		/// <summary>
		/// Здание
		/// </summary>
		[RfcFieldAttribute(AbapName = "BUILDING", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 878, Offset2 = 1756)]
		[XmlElement("BUILDING", Form = XmlSchemaForm.Unqualified)]
		public string Building
		{
			// BUILDING, FLOOR and ROOMNUMBER take 10 characters each, at 878, 888 and 898, ending
			// at 908.
			get { return _Building; }
			set { _Building = value; }
		}
		/// <summary>
		/// Этаж 
		/// </summary>
		[RfcFieldAttribute(AbapName = "FLOOR", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 888, Offset2 = 1776)]
		[XmlElement("FLOOR", Form = XmlSchemaForm.Unqualified)]
		public string Floor
		{
			get { return _Floor; }
			set { _Floor = value; }
		}
		/// <summary>
		/// Номер помещения 
		/// </summary>
		[RfcFieldAttribute(AbapName = "ROOMNUMBER", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 898, Offset2 = 1796)]
		[XmlElement("ROOMNUMBER", Form = XmlSchemaForm.Unqualified)]
		public string Roomnumber
		{
			get { return _Roomnumber; }
			set { _Roomnumber = value; }
		}
		/// <summary>
		/// Ключ страны 
		/// </summary>
		[RfcFieldAttribute(AbapName = "COUNTRY", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6, Offset = 908, Offset2 = 1816)]
		[XmlElement("COUNTRY", Form = XmlSchemaForm.Unqualified)]
		public string Country
		{
			// COUNTRY (3), LANGU (1) and REGION (3) pack into positions 908 to 914, at offsets
			// 908, 911 and 912.
			get { return _Country; }
			set { _Country = value; }
		}
		/// <summary>
		/// Ключ языка 
		/// </summary>
		[RfcFieldAttribute(AbapName = "LANGU", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2, Offset = 911, Offset2 = 1822)]
		[XmlElement("LANGU", Form = XmlSchemaForm.Unqualified)]
		public string Langu
		{
			// LANGU is a single character at 911, or 2 positions at 1822 in the doubled layout.
			get { return _Langu; }
			set { _Langu = value; }
		}
		/// <summary>
		/// Ключ региона
		/// </summary>
		[RfcFieldAttribute(AbapName = "REGION", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6, Offset = 912, Offset2 = 1824)]
		[XmlElement("REGION", Form = XmlSchemaForm.Unqualified)]
		public string Region
		{
			get { return _Region; }
			set { _Region = value; }
		}
		/// <summary>
		/// Поиск
		/// </summary>
		[RfcFieldAttribute(AbapName = "SORT1", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 20, Length2 = 40, Offset = 915, Offset2 = 1830)]
		[XmlElement("SORT1", Form = XmlSchemaForm.Unqualified)]
		public string Sort1
		{
			// SORT1, SORT2 and SORT_PHN are three 20-character fields at 915, 935 and 955, ending
			// at 975.
			get { return _Sort1; }
			set { _Sort1 = value; }
		}
		/// <summary>
		/// Поиск
		/// </summary>
		[RfcFieldAttribute(AbapName = "SORT2", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 20, Length2 = 40, Offset = 935, Offset2 = 1870)]
		[XmlElement("SORT2", Form = XmlSchemaForm.Unqualified)]
		public string Sort2
		{
			get { return _Sort2; }
			set { _Sort2 = value; }
		}
		/// <summary>
		/// Поиск: телефонный номер
		/// </summary>
		[RfcFieldAttribute(AbapName = "SORT_PHN", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 20, Length2 = 40, Offset = 955, Offset2 = 1910)]
		[XmlElement("SORT_PHN", Form = XmlSchemaForm.Unqualified)]
		public string Sort_Phn
		{
			get { return _Sort_Phn; }
			set { _Sort_Phn = value; }
		}
		/// <summary>
		/// ADDRORIGIN has no summary; its 4 characters at 975 bring EXTENSION1 to 979.
		/// </summary>
		[RfcFieldAttribute(AbapName = "ADDRORIGIN", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 4, Length2 = 8, Offset = 975, Offset2 = 1950)]
		[XmlElement("ADDRORIGIN", Form = XmlSchemaForm.Unqualified)]
		public string Addrorigin
		{
			get { return _Addrorigin; }
			set { _Addrorigin = value; }
		}
		/// <summary>
		/// Дополнение 1 
		/// </summary>
		[RfcFieldAttribute(AbapName = "EXTENSION1", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Offset = 979, Offset2 = 1958)]
		[XmlElement("EXTENSION1", Form = XmlSchemaForm.Unqualified)]
		public string Extension1
		{
			// EXTENSION1 and EXTENSION2 take 40 characters each, at 979 and 1019, ending at 1059.
			get { return _Extension1; }
			set { _Extension1 = value; }
		}
		/// <summary>
		/// Дополнение 2 
		/// </summary>
		[RfcFieldAttribute(AbapName = "EXTENSION2", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80, Offset = 1019, Offset2 = 2038)]
		[XmlElement("EXTENSION2", Form = XmlSchemaForm.Unqualified)]
		public string Extension2
		{
			get { return _Extension2; }
			set { _Extension2 = value; }
		}
		/// <summary>
		/// Часовой пояс 
		/// </summary>
		[RfcFieldAttribute(AbapName = "TIME_ZONE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 6, Length2 = 12, Offset = 1059, Offset2 = 2118)]
		[XmlElement("TIME_ZONE", Form = XmlSchemaForm.Unqualified)]
		public string Time_Zone
		{
			// TIME_ZONE runs 6 characters from 1059; TAXJURCODE follows at 1065 with 15, so
			// ADDRESS_ID starts at 1080.
			get { return _Time_Zone; }
			set { _Time_Zone = value; }
		}
		/// <summary>
		/// Единый ключ налоговой юрисдикции 
		/// </summary>
		[RfcFieldAttribute(AbapName = "TAXJURCODE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 15, Length2 = 30, Offset = 1065, Offset2 = 2130)]
		[XmlElement("TAXJURCODE", Form = XmlSchemaForm.Unqualified)]
		public string Taxjurcode
		{
			get { return _Taxjurcode; }
			set { _Taxjurcode = value; }
		}
		/// <summary>
		/// Внешний идентификатор для адреса деловых партнеров в BAPI 
		/// </summary>
		[RfcFieldAttribute(AbapName = "ADDRESS_ID", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 1080, Offset2 = 2160)]
		[XmlElement("ADDRESS_ID", Form = XmlSchemaForm.Unqualified)]
		public string Address_Id
		{
			// ADDRESS_ID takes 10 characters, 1080 to 1089, so REMARK begins at 1090 (2180
			// doubled).
			get { return _Address_Id; }
			set { _Address_Id = value; }
		}
		/// <summary>
		/// Дополнительная информация для адреса 
		/// </summary>
		[RfcFieldAttribute(AbapName = "REMARK", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 50, Length2 = 100, Offset = 1090, Offset2 = 2180)]
		[XmlElement("REMARK", Form = XmlSchemaForm.Unqualified)]
		public string Remark
		{
			// REMARK spans 50 characters from 1090 and ends at 1140, where the 3 characters of
			// DEFLT_COMM begin.
			get { return _Remark; }
			set { _Remark = value; }
		}
		/// <summary>
		/// Предпочитаемое средство связи 
		/// </summary>
		[RfcFieldAttribute(AbapName = "DEFLT_COMM", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6, Offset = 1140, Offset2 = 2280)]
		[XmlElement("DEFLT_COMM", Form = XmlSchemaForm.Unqualified)]
		public string Deflt_Comm
		{
			get { return _Deflt_Comm; }
			set { _Deflt_Comm = value; }
		}
		/// <summary>
		/// Номер телефона
		/// </summary>
		[RfcFieldAttribute(AbapName = "TEL_NUMBER", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 30, Length2 = 60, Offset = 1143, Offset2 = 2286)]
		[XmlElement("TEL_NUMBER", Form = XmlSchemaForm.Unqualified)]
		public string Tel_Number
		{
			// TEL_NUMBER and FAX_NUMBER are 30 characters each, and each is followed by a
			// 10-character extension, at offsets 1143, 1173, 1183 and 1213.
			get { return _Tel_Number; }
			set { _Tel_Number = value; }
		}
		/// <summary>
		/// Дополнение телефонного номера: внутренний номер 
		/// </summary>
		[RfcFieldAttribute(AbapName = "TEL_EXTENS", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 1173, Offset2 = 2346)]
		[XmlElement("TEL_EXTENS", Form = XmlSchemaForm.Unqualified)]
		public string Tel_Extens
		{
			get { return _Tel_Extens; }
			set { _Tel_Extens = value; }
		}
		/// <summary>
		/// Номер телефона факса 
		/// </summary>
		[RfcFieldAttribute(AbapName = "FAX_NUMBER", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 30, Length2 = 60, Offset = 1183, Offset2 = 2366)]
		[XmlElement("FAX_NUMBER", Form = XmlSchemaForm.Unqualified)]
		public string Fax_Number
		{
			// FAX_NUMBER starts where TEL_EXTENS ends: 1173 + 10 = 1183, or 2346 + 20 = 2366
			// doubled.
			get { return _Fax_Number; }
			set { _Fax_Number = value; }
		}
		/// <summary>
		/// Дополнение номера факсимильного телефона: внутренний номер
		/// </summary>
		[RfcFieldAttribute(AbapName = "FAX_EXTENS", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20, Offset = 1213, Offset2 = 2426)]
		[XmlElement("FAX_EXTENS", Form = XmlSchemaForm.Unqualified)]
		public string Fax_Extens
		{
			get { return _Fax_Extens; }
			set { _Fax_Extens = value; }
		}
		/// <summary>
		/// Длинное имя находящегося по этому адресу объекта, например, номер 
		/// строения 
		/// </summary>
		[RfcFieldAttribute(AbapName = "BUILD_LONG", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 20, Length2 = 40, Offset = 1223, Offset2 = 2446)]
		[XmlElement("BUILD_LONG", Form = XmlSchemaForm.Unqualified)]
		public string Build_Long
		{
			// BUILD_LONG is the last field: 1223 + 20 = 1243 matches the structure Length, and
			// 2446 + 40 = 2486 matches Length2. Adding, removing or resizing any field means
			// recomputing every later offset and both totals.
			get { return _Build_Long; }
			set { _Build_Long = value; }
		}
	}
}
