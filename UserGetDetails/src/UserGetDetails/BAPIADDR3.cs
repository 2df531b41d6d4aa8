/*
 * Maps a fixed-width character record of 1977 positions onto a serializable class in which each
 * string property owns one contiguous slice of that record. The class-level RfcStructure attribute
 * declares the total size, and each property's RfcField attribute declares its position and width
 * in two layouts. In the second layout every number is doubled, and the connector library reads
 * this metadata to move data between the record and the backing fields. Each XmlElement attribute
 * repeats the AbapName of the RfcField beside it, so XmlSerializer output uses the record's own
 * field names. The properties hold no logic, and none touches any state but its own backing field.
 */
using System;
using SAP.Connector;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace UserGetDetails
{
	/// <summary>
	/// Length is the sum of all slice widths: the last slice starts at 1975 and is 2 wide, so it
	/// ends exactly at 1977. Length2 is 3954, twice that total, in step with every field's Length2
	/// and Offset2 being twice its Length and Offset. Resizing, adding or removing a field means
	/// changing both totals and every later offset in both layouts.
	/// </summary>
	[RfcStructure(AbapName = "BAPIADDR3", Length = 1977, Length2 = 3954)]
	[Serializable()]
	public class BAPIADDR3 : SAP.Connector.SAPStructure
  {
    /// <summary>
    /// Every backing field is a string with no initializer, so each property reads null until the
    /// record is filled or a caller assigns it; code reading these values must be ready for null.
    /// </summary>
    private string _Pers_No;
    private string _Addr_No;
    private string _Title_P;
    private string _Firstname;
    private string _Lastname;
    private string _Birth_Name;
    private string _Middlename;
    private string _Secondname;
    private string _Fullname;
    private string _Fullname_X;
    private string _Title_Aca1;
    private string _Title_Aca2;
    private string _Prefix1;
    private string _Prefix2;
    private string _Title_Sppl;
    private string _Nickname;
    private string _Initials;
    private string _Nameformat;
    private string _Namcountry;
    private string _Langu_P;
    private string _Langup_Iso;
    private string _Sort1_P;
    private string _Sort2_P;
    private string _Department;
    private string _Function;
    private string _Building_P;
    private string _Floor_P;
    private string _Room_No_P;
    private string _Inits_Sig;
    private string _Inhouse_Ml;
    private string _Comm_Type;
    private string _Title;
    private string _Name;
    private string _Name_2;
    private string _Name_3;
    private string _Name_4;
    private string _C_O_Name;
    private string _City;
    private string _District;
    private string _City_No;
    private string _Distrct_No;
    private string _Chckstatus;
    private string _Postl_Cod1;
    private string _Postl_Cod2;
    private string _Postl_Cod3;
    private string _Po_Box;
    private string _Po_Box_Cit;
    private string _Pboxcit_No;
    private string _Deliv_Dis;
    private string _Transpzone;
    private string _Street;
    private string _Street_No;
    private string _Str_Abbr;
    private string _House_No;
    private string _House_No2;
    private string _Str_Suppl1;
    private string _Str_Suppl2;
    private string _Str_Suppl3;
    private string _Location;
    private string _Building;
    private string _Floor;
    private string _Room_No;
    private string _Country;
    private string _Countryiso;
    private string _Langu;
    private string _Langu_Iso;
    private string _Region;
    private string _Sort1;
    private string _Sort2;
    private string _Time_Zone;
    private string _Taxjurcode;
    private string _Adr_Notes;
    private string _Tel1_Numbr;
    private string _Tel1_Ext;
    private string _Fax_Number;
    private string _Fax_Extens;
    private string _E_Mail;
    private string _Build_Long;
    private string _Regiogroup;
    private string _Home_City;
    private string _Homecityno;
    private string _Pcode1_Ext;
    private string _Pcode2_Ext;
    private string _Pcode3_Ext;
    private string _Po_W_O_No;
    private string _Po_Box_Reg;
    private string _Pobox_Ctry;
    private string _Po_Ctryiso;
    private string _Dont_Use_S;
    private string _Dont_Use_P;
    private string _House_No3;
    private string _Langu_Cr_P;
    /// <summary>
    /// The backing fields are declared in the same order as the properties' offsets, from the slice
    /// at 0 down to the one at 1975, which makes a missing or extra field easy to spot when the two
    /// lists are compared.
    /// </summary>
    private string _Langucpiso;

    /// <summary>
    /// The first slice starts at offset 0 in both layouts. From here on a property's Offset equals
    /// the previous Offset plus the previous Length, so this 10-character slice covers positions 0
    /// to 9 and the next begins at 10.
    /// </summary>
    [RfcField(AbapName = "PERS_NO", Length = 10, Offset = 0, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 20, Offset2 = 0)]
    [XmlElement("PERS_NO", Form=XmlSchemaForm.Unqualified)]
    public string Pers_No
    {
      // Returns the stored reference as is; nothing here trims, pads or converts, so the value
      // read back is exactly what the connector or a caller last assigned.
      get { return _Pers_No; }
      // Stores the value without checking it against the 10-character width declared above;
      // nothing in this class keeps a value within its slice's Length.
      set { _Pers_No = value; }
    }

    /// <summary>
    /// One step of the offset chain: 0 + 10 gives Offset 10, and doubling gives Offset2 20. Every
    /// later attribute follows the same two rules.
    /// </summary>
    [RfcField(AbapName = "ADDR_NO", Length = 10, Offset = 10, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 20, Offset2 = 20)]
    [XmlElement("ADDR_NO", Form=XmlSchemaForm.Unqualified)]
    public string Addr_No
    {
      get { return _Addr_No; }
      set { _Addr_No = value; }
    }

    /// <summary>
    /// Offset 20 is 10 + 10; the 30-character width moves the next slice to 50, where the following
    /// property starts.
    /// </summary>
    [RfcField(AbapName = "TITLE_P", Length = 30, Offset = 20, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 60, Offset2 = 40)]
    [XmlElement("TITLE_P", Form=XmlSchemaForm.Unqualified)]
    public string Title_P
    {
      get { return _Title_P; }
      set { _Title_P = value; }
    }

    /// <summary>
    /// Offset 50 is 20 + 30 from the slice before. Length2 80 and Offset2 100 are each twice the
    /// single-width values 40 and 50.
    /// </summary>
    [RfcField(AbapName = "FIRSTNAME", Length = 40, Offset = 50, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 80, Offset2 = 100)]
    [XmlElement("FIRSTNAME", Form=XmlSchemaForm.Unqualified)]
    public string Firstname
    {
      get { return _Firstname; }
      set { _Firstname = value; }
    }

    /// <summary>
    /// Offset 90 is 50 + 40; in the second layout 100 + 80 also gives 180, so either rule produces
    /// the same Offset2.
    /// </summary>
    [RfcField(AbapName = "LASTNAME", Length = 40, Offset = 90, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 80, Offset2 = 180)]
    [XmlElement("LASTNAME", Form=XmlSchemaForm.Unqualified)]
    public string Lastname
    {
      get { return _Lastname; }
      set { _Lastname = value; }
    }

    [RfcField(AbapName = "BIRTH_NAME", Length = 40, Offset = 130, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 80, Offset2 = 260)]
    [XmlElement("BIRTH_NAME", Form=XmlSchemaForm.Unqualified)]
    public string Birth_Name
    {
      get { return _Birth_Name; }
      set { _Birth_Name = value; }
    }

    [RfcField(AbapName = "MIDDLENAME", Length = 40, Offset = 170, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 80, Offset2 = 340)]
    [XmlElement("MIDDLENAME", Form=XmlSchemaForm.Unqualified)]
    public string Middlename
    {
      get { return _Middlename; }
      set { _Middlename = value; }
    }

    [RfcField(AbapName = "SECONDNAME", Length = 40, Offset = 210, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 80, Offset2 = 420)]
    [XmlElement("SECONDNAME", Form=XmlSchemaForm.Unqualified)]
    public string Secondname
    {
      get { return _Secondname; }
      set { _Secondname = value; }
    }

    /// <summary>
    /// At 80 characters this slice is twice as wide as its neighbours; 250 + 80 places the next
    /// slice at 330, and 500 + 160 places it at 660 in the second layout.
    /// </summary>
    [RfcField(AbapName = "FULLNAME", Length = 80, Offset = 250, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 160, Offset2 = 500)]
    [XmlElement("FULLNAME", Form=XmlSchemaForm.Unqualified)]
    public string Fullname
    {
      get { return _Fullname; }
      set { _Fullname = value; }
    }

    /// <summary>
    /// A single-character slice at 330. Length2 2 shows that even one character takes two positions
    /// in the second layout, and the next slice starts at the odd offset 331.
    /// </summary>
    [RfcField(AbapName = "FULLNAME_X", Length = 1, Offset = 330, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 2, Offset2 = 660)]
    [XmlElement("FULLNAME_X", Form=XmlSchemaForm.Unqualified)]
    public string Fullname_X
    {
      get { return _Fullname_X; }
      set { _Fullname_X = value; }
    }

    /// <summary>
    /// The odd offset 331 shows that slices are packed with no alignment gap. Each starts exactly
    /// where the previous one ends, whatever its width, so no padding is ever inserted between
    /// fields.
    /// </summary>
    [RfcField(AbapName = "TITLE_ACA1", Length = 20, Offset = 331, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 40, Offset2 = 662)]
    [XmlElement("TITLE_ACA1", Form=XmlSchemaForm.Unqualified)]
    public string Title_Aca1
    {
      get { return _Title_Aca1; }
      set { _Title_Aca1 = value; }
    }

    [RfcField(AbapName = "TITLE_ACA2", Length = 20, Offset = 351, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 40, Offset2 = 702)]
    [XmlElement("TITLE_ACA2", Form=XmlSchemaForm.Unqualified)]
    public string Title_Aca2
    {
      get { return _Title_Aca2; }
      set { _Title_Aca2 = value; }
    }

    [RfcField(AbapName = "PREFIX1", Length = 20, Offset = 371, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 40, Offset2 = 742)]
    [XmlElement("PREFIX1", Form=XmlSchemaForm.Unqualified)]
    public string Prefix1
    {
      get { return _Prefix1; }
      set { _Prefix1 = value; }
    }

    [RfcField(AbapName = "PREFIX2", Length = 20, Offset = 391, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 40, Offset2 = 782)]
    [XmlElement("PREFIX2", Form=XmlSchemaForm.Unqualified)]
    public string Prefix2
    {
      get { return _Prefix2; }
      set { _Prefix2 = value; }
    }

    [RfcField(AbapName = "TITLE_SPPL", Length = 20, Offset = 411, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 40, Offset2 = 822)]
    [XmlElement("TITLE_SPPL", Form=XmlSchemaForm.Unqualified)]
    public string Title_Sppl
    {
      get { return _Title_Sppl; }
      set { _Title_Sppl = value; }
    }

    [RfcField(AbapName = "NICKNAME", Length = 40, Offset = 431, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 80, Offset2 = 862)]
    [XmlElement("NICKNAME", Form=XmlSchemaForm.Unqualified)]
    public string Nickname
    {
      get { return _Nickname; }
      set { _Nickname = value; }
    }

    [RfcField(AbapName = "INITIALS", Length = 10, Offset = 471, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 20, Offset2 = 942)]
    [XmlElement("INITIALS", Form=XmlSchemaForm.Unqualified)]
    public string Initials
    {
      get { return _Initials; }
      set { _Initials = value; }
    }

    /// <summary>
    /// This 2-character slice at 481 is followed by a 3-character slice at 483. Short widths like
    /// these are the easiest to miscount when the chain is edited by hand.
    /// </summary>
    [RfcField(AbapName = "NAMEFORMAT", Length = 2, Offset = 481, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 4, Offset2 = 962)]
    [XmlElement("NAMEFORMAT", Form=XmlSchemaForm.Unqualified)]
    public string Nameformat
    {
      get { return _Nameformat; }
      set { _Nameformat = value; }
    }

    [RfcField(AbapName = "NAMCOUNTRY", Length = 3, Offset = 483, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 6, Offset2 = 966)]
    [XmlElement("NAMCOUNTRY", Form=XmlSchemaForm.Unqualified)]
    public string Namcountry
    {
      get { return _Namcountry; }
      set { _Namcountry = value; }
    }

    /// <summary>
    /// Offset 486 is 483 + 3. Offset2 972 can be checked two ways: 486 doubled, or the previous 966
    /// plus its Length2 of 6.
    /// </summary>
    [RfcField(AbapName = "LANGU_P", Length = 1, Offset = 486, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 2, Offset2 = 972)]
    [XmlElement("LANGU_P", Form=XmlSchemaForm.Unqualified)]
    public string Langu_P
    {
      get { return _Langu_P; }
      set { _Langu_P = value; }
    }

    /// <summary>
    /// Offset 487 follows the one-character slice at 486, and the 2-character width moves the next
    /// slice to 489.
    /// </summary>
    [RfcField(AbapName = "LANGUP_ISO", Length = 2, Offset = 487, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 4, Offset2 = 974)]
    [XmlElement("LANGUP_ISO", Form=XmlSchemaForm.Unqualified)]
    public string Langup_Iso
    {
      get { return _Langup_Iso; }
      set { _Langup_Iso = value; }
    }

    [RfcField(AbapName = "SORT1_P", Length = 20, Offset = 489, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 40, Offset2 = 978)]
    [XmlElement("SORT1_P", Form=XmlSchemaForm.Unqualified)]
    public string Sort1_P
    {
      get { return _Sort1_P; }
      set { _Sort1_P = value; }
    }

    [RfcField(AbapName = "SORT2_P", Length = 20, Offset = 509, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 40, Offset2 = 1018)]
    [XmlElement("SORT2_P", Form=XmlSchemaForm.Unqualified)]
    public string Sort2_P
    {
      get { return _Sort2_P; }
      set { _Sort2_P = value; }
    }

    [RfcField(AbapName = "DEPARTMENT", Length = 40, Offset = 529, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 80, Offset2 = 1058)]
    [XmlElement("DEPARTMENT", Form=XmlSchemaForm.Unqualified)]
    public string Department
    {
      get { return _Department; }
      set { _Department = value; }
    }

    [RfcField(AbapName = "FUNCTION", Length = 40, Offset = 569, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 80, Offset2 = 1138)]
    [XmlElement("FUNCTION", Form=XmlSchemaForm.Unqualified)]
    public string Function
    {
      get { return _Function; }
      set { _Function = value; }
    }

    [RfcField(AbapName = "BUILDING_P", Length = 10, Offset = 609, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 20, Offset2 = 1218)]
    [XmlElement("BUILDING_P", Form=XmlSchemaForm.Unqualified)]
    public string Building_P
    {
      get { return _Building_P; }
      set { _Building_P = value; }
    }

    [RfcField(AbapName = "FLOOR_P", Length = 10, Offset = 619, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 20, Offset2 = 1238)]
    [XmlElement("FLOOR_P", Form=XmlSchemaForm.Unqualified)]
    public string Floor_P
    {
      get { return _Floor_P; }
      set { _Floor_P = value; }
    }

    [RfcField(AbapName = "ROOM_NO_P", Length = 10, Offset = 629, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 20, Offset2 = 1258)]
    [XmlElement("ROOM_NO_P", Form=XmlSchemaForm.Unqualified)]
    public string Room_No_P
    {
      get { return _Room_No_P; }
      set { _Room_No_P = value; }
    }

    [RfcField(AbapName = "INITS_SIG", Length = 10, Offset = 639, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 20, Offset2 = 1278)]
    [XmlElement("INITS_SIG", Form=XmlSchemaForm.Unqualified)]
    public string Inits_Sig
    {
      get { return _Inits_Sig; }
      set { _Inits_Sig = value; }
    }

    [RfcField(AbapName = "INHOUSE_ML", Length = 10, Offset = 649, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 20, Offset2 = 1298)]
    [XmlElement("INHOUSE_ML", Form=XmlSchemaForm.Unqualified)]
    public string Inhouse_Ml
    {
      get { return _Inhouse_Ml; }
      set { _Inhouse_Ml = value; }
    }

    /// <summary>
    /// This 3-character slice starts at 659, which is 649 + 10, so the next slice begins at 662.
    /// </summary>
    [RfcField(AbapName = "COMM_TYPE", Length = 3, Offset = 659, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 6, Offset2 = 1318)]
    [XmlElement("COMM_TYPE", Form=XmlSchemaForm.Unqualified)]
    public string Comm_Type
    {
      get { return _Comm_Type; }
      set { _Comm_Type = value; }
    }

    /// <summary>
    /// Offset 662 is 659 + 3, and Offset2 1324 is 662 doubled; the 30-character width carries the
    /// chain on to 692.
    /// </summary>
    [RfcField(AbapName = "TITLE", Length = 30, Offset = 662, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 60, Offset2 = 1324)]
    [XmlElement("TITLE", Form=XmlSchemaForm.Unqualified)]
    public string Title
    {
      get { return _Title; }
      set { _Title = value; }
    }

    [RfcField(AbapName = "NAME", Length = 40, Offset = 692, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 80, Offset2 = 1384)]
    [XmlElement("NAME", Form=XmlSchemaForm.Unqualified)]
    public string Name
    {
      get { return _Name; }
      set { _Name = value; }
    }

    [RfcField(AbapName = "NAME_2", Length = 40, Offset = 732, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 80, Offset2 = 1464)]
    [XmlElement("NAME_2", Form=XmlSchemaForm.Unqualified)]
    public string Name_2
    {
      get { return _Name_2; }
      set { _Name_2 = value; }
    }

    [RfcField(AbapName = "NAME_3", Length = 40, Offset = 772, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 80, Offset2 = 1544)]
    [XmlElement("NAME_3", Form=XmlSchemaForm.Unqualified)]
    public string Name_3
    {
      get { return _Name_3; }
      set { _Name_3 = value; }
    }

    [RfcField(AbapName = "NAME_4", Length = 40, Offset = 812, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 80, Offset2 = 1624)]
    [XmlElement("NAME_4", Form=XmlSchemaForm.Unqualified)]
    public string Name_4
    {
      get { return _Name_4; }
      set { _Name_4 = value; }
    }

    [RfcField(AbapName = "C_O_NAME", Length = 40, Offset = 852, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 80, Offset2 = 1704)]
    [XmlElement("C_O_NAME", Form=XmlSchemaForm.Unqualified)]
    public string C_O_Name
    {
      get { return _C_O_Name; }
      set { _C_O_Name = value; }
    }

    [RfcField(AbapName = "CITY", Length = 40, Offset = 892, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 80, Offset2 = 1784)]
    [XmlElement("CITY", Form=XmlSchemaForm.Unqualified)]
    public string City
    {
      get { return _City; }
      set { _City = value; }
    }

    [RfcField(AbapName = "DISTRICT", Length = 40, Offset = 932, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 80, Offset2 = 1864)]
    [XmlElement("DISTRICT", Form=XmlSchemaForm.Unqualified)]
    public string District
    {
      get { return _District; }
      set { _District = value; }
    }

    /// <summary>
    /// This 12-character slice starts at 972, which is 932 + 40. Offset2 1944 is 972 doubled.
    /// </summary>
    [RfcField(AbapName = "CITY_NO", Length = 12, Offset = 972, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 24, Offset2 = 1944)]
    [XmlElement("CITY_NO", Form=XmlSchemaForm.Unqualified)]
    public string City_No
    {
      get { return _City_No; }
      set { _City_No = value; }
    }

    /// <summary>
    /// An 8-character slice at 984, which is 972 + 12; it ends at 991, so the following
    /// single-character slice begins at 992.
    /// </summary>
    [RfcField(AbapName = "DISTRCT_NO", Length = 8, Offset = 984, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 16, Offset2 = 1968)]
    [XmlElement("DISTRCT_NO", Form=XmlSchemaForm.Unqualified)]
    public string Distrct_No
    {
      get { return _Distrct_No; }
      set { _Distrct_No = value; }
    }

    /// <summary>
    /// A single character at 992, right after the 8-character slice before it; Offset2 1984 is 1968
    /// + 16.
    /// </summary>
    [RfcField(AbapName = "CHCKSTATUS", Length = 1, Offset = 992, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 2, Offset2 = 1984)]
    [XmlElement("CHCKSTATUS", Form=XmlSchemaForm.Unqualified)]
    public string Chckstatus
    {
      get { return _Chckstatus; }
      set { _Chckstatus = value; }
    }

    [RfcField(AbapName = "POSTL_COD1", Length = 10, Offset = 993, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 20, Offset2 = 1986)]
    [XmlElement("POSTL_COD1", Form=XmlSchemaForm.Unqualified)]
    public string Postl_Cod1
    {
      get { return _Postl_Cod1; }
      set { _Postl_Cod1 = value; }
    }

    [RfcField(AbapName = "POSTL_COD2", Length = 10, Offset = 1003, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 20, Offset2 = 2006)]
    [XmlElement("POSTL_COD2", Form=XmlSchemaForm.Unqualified)]
    public string Postl_Cod2
    {
      get { return _Postl_Cod2; }
      set { _Postl_Cod2 = value; }
    }

    [RfcField(AbapName = "POSTL_COD3", Length = 10, Offset = 1013, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 20, Offset2 = 2026)]
    [XmlElement("POSTL_COD3", Form=XmlSchemaForm.Unqualified)]
    public string Postl_Cod3
    {
      get { return _Postl_Cod3; }
      set { _Postl_Cod3 = value; }
    }

    [RfcField(AbapName = "PO_BOX", Length = 10, Offset = 1023, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 20, Offset2 = 2046)]
    [XmlElement("PO_BOX", Form=XmlSchemaForm.Unqualified)]
    public string Po_Box
    {
      get { return _Po_Box; }
      set { _Po_Box = value; }
    }

    [RfcField(AbapName = "PO_BOX_CIT", Length = 40, Offset = 1033, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 80, Offset2 = 2066)]
    [XmlElement("PO_BOX_CIT", Form=XmlSchemaForm.Unqualified)]
    public string Po_Box_Cit
    {
      get { return _Po_Box_Cit; }
      set { _Po_Box_Cit = value; }
    }

    [RfcField(AbapName = "PBOXCIT_NO", Length = 12, Offset = 1073, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 24, Offset2 = 2146)]
    [XmlElement("PBOXCIT_NO", Form=XmlSchemaForm.Unqualified)]
    public string Pboxcit_No
    {
      get { return _Pboxcit_No; }
      set { _Pboxcit_No = value; }
    }

    /// <summary>
    /// A 15-character slice at 1085, which is 1073 + 12; the next slice starts at 1100 in the first
    /// layout and 2200 in the second.
    /// </summary>
    [RfcField(AbapName = "DELIV_DIS", Length = 15, Offset = 1085, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 30, Offset2 = 2170)]
    [XmlElement("DELIV_DIS", Form=XmlSchemaForm.Unqualified)]
    public string Deliv_Dis
    {
      get { return _Deliv_Dis; }
      set { _Deliv_Dis = value; }
    }

    [RfcField(AbapName = "TRANSPZONE", Length = 10, Offset = 1100, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 20, Offset2 = 2200)]
    [XmlElement("TRANSPZONE", Form=XmlSchemaForm.Unqualified)]
    public string Transpzone
    {
      get { return _Transpzone; }
      set { _Transpzone = value; }
    }

    /// <summary>
    /// At 60 characters this slice spans offsets 1110 to 1169, or 120 positions from 2220 in the
    /// second layout, so the next slice starts at 1170 or 2340.
    /// </summary>
    [RfcField(AbapName = "STREET", Length = 60, Offset = 1110, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 120, Offset2 = 2220)]
    [XmlElement("STREET", Form=XmlSchemaForm.Unqualified)]
    public string Street
    {
      get { return _Street; }
      set { _Street = value; }
    }

    [RfcField(AbapName = "STREET_NO", Length = 12, Offset = 1170, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 24, Offset2 = 2340)]
    [XmlElement("STREET_NO", Form=XmlSchemaForm.Unqualified)]
    public string Street_No
    {
      get { return _Street_No; }
      set { _Street_No = value; }
    }

    /// <summary>
    /// This 2-character slice starts at 1182, which is 1170 + 12, directly after the 12-character
    /// slice before it.
    /// </summary>
    [RfcField(AbapName = "STR_ABBR", Length = 2, Offset = 1182, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 4, Offset2 = 2364)]
    [XmlElement("STR_ABBR", Form=XmlSchemaForm.Unqualified)]
    public string Str_Abbr
    {
      get { return _Str_Abbr; }
      set { _Str_Abbr = value; }
    }

    [RfcField(AbapName = "HOUSE_NO", Length = 10, Offset = 1184, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 20, Offset2 = 2368)]
    [XmlElement("HOUSE_NO", Form=XmlSchemaForm.Unqualified)]
    public string House_No
    {
      get { return _House_No; }
      set { _House_No = value; }
    }

    [RfcField(AbapName = "HOUSE_NO2", Length = 10, Offset = 1194, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 20, Offset2 = 2388)]
    [XmlElement("HOUSE_NO2", Form=XmlSchemaForm.Unqualified)]
    public string House_No2
    {
      get { return _House_No2; }
      set { _House_No2 = value; }
    }

    [RfcField(AbapName = "STR_SUPPL1", Length = 40, Offset = 1204, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 80, Offset2 = 2408)]
    [XmlElement("STR_SUPPL1", Form=XmlSchemaForm.Unqualified)]
    public string Str_Suppl1
    {
      get { return _Str_Suppl1; }
      set { _Str_Suppl1 = value; }
    }

    [RfcField(AbapName = "STR_SUPPL2", Length = 40, Offset = 1244, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 80, Offset2 = 2488)]
    [XmlElement("STR_SUPPL2", Form=XmlSchemaForm.Unqualified)]
    public string Str_Suppl2
    {
      get { return _Str_Suppl2; }
      set { _Str_Suppl2 = value; }
    }

    [RfcField(AbapName = "STR_SUPPL3", Length = 40, Offset = 1284, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 80, Offset2 = 2568)]
    [XmlElement("STR_SUPPL3", Form=XmlSchemaForm.Unqualified)]
    public string Str_Suppl3
    {
      get { return _Str_Suppl3; }
      set { _Str_Suppl3 = value; }
    }

    [RfcField(AbapName = "LOCATION", Length = 40, Offset = 1324, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 80, Offset2 = 2648)]
    [XmlElement("LOCATION", Form=XmlSchemaForm.Unqualified)]
    public string Location
    {
      get { return _Location; }
      set { _Location = value; }
    }

    [RfcField(AbapName = "BUILDING", Length = 10, Offset = 1364, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 20, Offset2 = 2728)]
    [XmlElement("BUILDING", Form=XmlSchemaForm.Unqualified)]
    public string Building
    {
      get { return _Building; }
      set { _Building = value; }
    }

    [RfcField(AbapName = "FLOOR", Length = 10, Offset = 1374, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 20, Offset2 = 2748)]
    [XmlElement("FLOOR", Form=XmlSchemaForm.Unqualified)]
    public string Floor
    {
      get { return _Floor; }
      set { _Floor = value; }
    }

    [RfcField(AbapName = "ROOM_NO", Length = 10, Offset = 1384, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 20, Offset2 = 2768)]
    [XmlElement("ROOM_NO", Form=XmlSchemaForm.Unqualified)]
    public string Room_No
    {
      get { return _Room_No; }
      set { _Room_No = value; }
    }

    /// <summary>
    /// A 3-character slice at 1394, which is 1384 + 10; the 2-character slice after it starts at
    /// 1397.
    /// </summary>
    [RfcField(AbapName = "COUNTRY", Length = 3, Offset = 1394, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 6, Offset2 = 2788)]
    [XmlElement("COUNTRY", Form=XmlSchemaForm.Unqualified)]
    public string Country
    {
      get { return _Country; }
      set { _Country = value; }
    }

    [RfcField(AbapName = "COUNTRYISO", Length = 2, Offset = 1397, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 4, Offset2 = 2794)]
    [XmlElement("COUNTRYISO", Form=XmlSchemaForm.Unqualified)]
    public string Countryiso
    {
      get { return _Countryiso; }
      set { _Countryiso = value; }
    }

    /// <summary>
    /// A single character at 1399, which is 1397 + 2; the next slice begins at 1400, or 2800 in the
    /// second layout.
    /// </summary>
    [RfcField(AbapName = "LANGU", Length = 1, Offset = 1399, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 2, Offset2 = 2798)]
    [XmlElement("LANGU", Form=XmlSchemaForm.Unqualified)]
    public string Langu
    {
      get { return _Langu; }
      set { _Langu = value; }
    }

    [RfcField(AbapName = "LANGU_ISO", Length = 2, Offset = 1400, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 4, Offset2 = 2800)]
    [XmlElement("LANGU_ISO", Form=XmlSchemaForm.Unqualified)]
    public string Langu_Iso
    {
      get { return _Langu_Iso; }
      set { _Langu_Iso = value; }
    }

    [RfcField(AbapName = "REGION", Length = 3, Offset = 1402, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 6, Offset2 = 2804)]
    [XmlElement("REGION", Form=XmlSchemaForm.Unqualified)]
    public string Region
    {
      get { return _Region; }
      set { _Region = value; }
    }

    [RfcField(AbapName = "SORT1", Length = 20, Offset = 1405, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 40, Offset2 = 2810)]
    [XmlElement("SORT1", Form=XmlSchemaForm.Unqualified)]
    public string Sort1
    {
      get { return _Sort1; }
      set { _Sort1 = value; }
    }

    [RfcField(AbapName = "SORT2", Length = 20, Offset = 1425, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 40, Offset2 = 2850)]
    [XmlElement("SORT2", Form=XmlSchemaForm.Unqualified)]
    public string Sort2
    {
      get { return _Sort2; }
      set { _Sort2 = value; }
    }

    /// <summary>
    /// A 6-character slice at 1445, which is 1425 + 20; the next slice starts at 1451.
    /// </summary>
    [RfcField(AbapName = "TIME_ZONE", Length = 6, Offset = 1445, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 12, Offset2 = 2890)]
    [XmlElement("TIME_ZONE", Form=XmlSchemaForm.Unqualified)]
    public string Time_Zone
    {
      get { return _Time_Zone; }
      set { _Time_Zone = value; }
    }

    [RfcField(AbapName = "TAXJURCODE", Length = 15, Offset = 1451, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 30, Offset2 = 2902)]
    [XmlElement("TAXJURCODE", Form=XmlSchemaForm.Unqualified)]
    public string Taxjurcode
    {
      get { return _Taxjurcode; }
      set { _Taxjurcode = value; }
    }

    /// <summary>
    /// A 50-character slice at 1466, which is 1451 + 15; it ends at 1515, so the following slice
    /// starts at 1516.
    /// </summary>
    [RfcField(AbapName = "ADR_NOTES", Length = 50, Offset = 1466, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 100, Offset2 = 2932)]
    [XmlElement("ADR_NOTES", Form=XmlSchemaForm.Unqualified)]
    public string Adr_Notes
    {
      get { return _Adr_Notes; }
      set { _Adr_Notes = value; }
    }

    [RfcField(AbapName = "TEL1_NUMBR", Length = 30, Offset = 1516, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 60, Offset2 = 3032)]
    [XmlElement("TEL1_NUMBR", Form=XmlSchemaForm.Unqualified)]
    public string Tel1_Numbr
    {
      get { return _Tel1_Numbr; }
      set { _Tel1_Numbr = value; }
    }

    [RfcField(AbapName = "TEL1_EXT", Length = 10, Offset = 1546, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 20, Offset2 = 3092)]
    [XmlElement("TEL1_EXT", Form=XmlSchemaForm.Unqualified)]
    public string Tel1_Ext
    {
      get { return _Tel1_Ext; }
      set { _Tel1_Ext = value; }
    }

    [RfcField(AbapName = "FAX_NUMBER", Length = 30, Offset = 1556, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 60, Offset2 = 3112)]
    [XmlElement("FAX_NUMBER", Form=XmlSchemaForm.Unqualified)]
    public string Fax_Number
    {
      get { return _Fax_Number; }
      set { _Fax_Number = value; }
    }

    [RfcField(AbapName = "FAX_EXTENS", Length = 10, Offset = 1586, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 20, Offset2 = 3172)]
    [XmlElement("FAX_EXTENS", Form=XmlSchemaForm.Unqualified)]
    public string Fax_Extens
    {
      get { return _Fax_Extens; }
      set { _Fax_Extens = value; }
    }

    /// <summary>
    /// This is the widest slice, at 241 characters: starting at 1596 it ends before 1837. In the
    /// second layout, 482 positions from 3192 end before 3674, which matches the next Offset2.
    /// </summary>
    [RfcField(AbapName = "E_MAIL", Length = 241, Offset = 1596, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 482, Offset2 = 3192)]
    [XmlElement("E_MAIL", Form=XmlSchemaForm.Unqualified)]
    public string E_Mail
    {
      get { return _E_Mail; }
      set { _E_Mail = value; }
    }

    /// <summary>
    /// Offset 1837 is 1596 + 241, the end of the widest slice. A change to that width shifts this
    /// offset and every one after it.
    /// </summary>
    [RfcField(AbapName = "BUILD_LONG", Length = 20, Offset = 1837, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 40, Offset2 = 3674)]
    [XmlElement("BUILD_LONG", Form=XmlSchemaForm.Unqualified)]
    public string Build_Long
    {
      get { return _Build_Long; }
      set { _Build_Long = value; }
    }

    [RfcField(AbapName = "REGIOGROUP", Length = 8, Offset = 1857, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 16, Offset2 = 3714)]
    [XmlElement("REGIOGROUP", Form=XmlSchemaForm.Unqualified)]
    public string Regiogroup
    {
      get { return _Regiogroup; }
      set { _Regiogroup = value; }
    }

    [RfcField(AbapName = "HOME_CITY", Length = 40, Offset = 1865, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 80, Offset2 = 3730)]
    [XmlElement("HOME_CITY", Form=XmlSchemaForm.Unqualified)]
    public string Home_City
    {
      get { return _Home_City; }
      set { _Home_City = value; }
    }

    [RfcField(AbapName = "HOMECITYNO", Length = 12, Offset = 1905, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 24, Offset2 = 3810)]
    [XmlElement("HOMECITYNO", Form=XmlSchemaForm.Unqualified)]
    public string Homecityno
    {
      get { return _Homecityno; }
      set { _Homecityno = value; }
    }

    [RfcField(AbapName = "PCODE1_EXT", Length = 10, Offset = 1917, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 20, Offset2 = 3834)]
    [XmlElement("PCODE1_EXT", Form=XmlSchemaForm.Unqualified)]
    public string Pcode1_Ext
    {
      get { return _Pcode1_Ext; }
      set { _Pcode1_Ext = value; }
    }

    [RfcField(AbapName = "PCODE2_EXT", Length = 10, Offset = 1927, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 20, Offset2 = 3854)]
    [XmlElement("PCODE2_EXT", Form=XmlSchemaForm.Unqualified)]
    public string Pcode2_Ext
    {
      get { return _Pcode2_Ext; }
      set { _Pcode2_Ext = value; }
    }

    [RfcField(AbapName = "PCODE3_EXT", Length = 10, Offset = 1937, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 20, Offset2 = 3874)]
    [XmlElement("PCODE3_EXT", Form=XmlSchemaForm.Unqualified)]
    public string Pcode3_Ext
    {
      get { return _Pcode3_Ext; }
      set { _Pcode3_Ext = value; }
    }

    /// <summary>
    /// A single character at 1947, which is 1937 + 10; the 3-character slice after it starts at
    /// 1948.
    /// </summary>
    [RfcField(AbapName = "PO_W_O_NO", Length = 1, Offset = 1947, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 2, Offset2 = 3894)]
    [XmlElement("PO_W_O_NO", Form=XmlSchemaForm.Unqualified)]
    public string Po_W_O_No
    {
      get { return _Po_W_O_No; }
      set { _Po_W_O_No = value; }
    }

    [RfcField(AbapName = "PO_BOX_REG", Length = 3, Offset = 1948, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 6, Offset2 = 3896)]
    [XmlElement("PO_BOX_REG", Form=XmlSchemaForm.Unqualified)]
    public string Po_Box_Reg
    {
      get { return _Po_Box_Reg; }
      set { _Po_Box_Reg = value; }
    }

    [RfcField(AbapName = "POBOX_CTRY", Length = 3, Offset = 1951, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 6, Offset2 = 3902)]
    [XmlElement("POBOX_CTRY", Form=XmlSchemaForm.Unqualified)]
    public string Pobox_Ctry
    {
      get { return _Pobox_Ctry; }
      set { _Pobox_Ctry = value; }
    }

    [RfcField(AbapName = "PO_CTRYISO", Length = 2, Offset = 1954, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 4, Offset2 = 3908)]
    [XmlElement("PO_CTRYISO", Form=XmlSchemaForm.Unqualified)]
    public string Po_Ctryiso
    {
      get { return _Po_Ctryiso; }
      set { _Po_Ctryiso = value; }
    }

    /// <summary>
    /// A 4-character slice at 1956, which is 1954 + 2; the next 4-character slice starts at 1960.
    /// </summary>
    [RfcField(AbapName = "DONT_USE_S", Length = 4, Offset = 1956, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 8, Offset2 = 3912)]
    [XmlElement("DONT_USE_S", Form=XmlSchemaForm.Unqualified)]
    public string Dont_Use_S
    {
      get { return _Dont_Use_S; }
      set { _Dont_Use_S = value; }
    }

    [RfcField(AbapName = "DONT_USE_P", Length = 4, Offset = 1960, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 8, Offset2 = 3920)]
    [XmlElement("DONT_USE_P", Form=XmlSchemaForm.Unqualified)]
    public string Dont_Use_P
    {
      get { return _Dont_Use_P; }
      set { _Dont_Use_P = value; }
    }

    /// <summary>
    /// Offset 1964 is 1960 + 4. This 10-character slice ends before 1974, where the first of the
    /// two final slices begins.
    /// </summary>
    [RfcField(AbapName = "HOUSE_NO3", Length = 10, Offset = 1964, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 20, Offset2 = 3928)]
    [XmlElement("HOUSE_NO3", Form=XmlSchemaForm.Unqualified)]
    public string House_No3
    {
      get { return _House_No3; }
      set { _House_No3 = value; }
    }

    /// <summary>
    /// A single character at 1974, so the final slice starts at 1975 and Offset2 steps from 3948 to
    /// 3950.
    /// </summary>
    [RfcField(AbapName = "LANGU_CR_P", Length = 1, Offset = 1974, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 2, Offset2 = 3948)]
    [XmlElement("LANGU_CR_P", Form=XmlSchemaForm.Unqualified)]
    public string Langu_Cr_P
    {
      get { return _Langu_Cr_P; }
      set { _Langu_Cr_P = value; }
    }

    /// <summary>
    /// This is the final slice: 1975 + 2 = 1977, the class Length, and 3950 + 4 = 3954, the class
    /// Length2. Any field added after this one also needs the class-level attribute updated.
    /// </summary>
    [RfcField(AbapName = "LANGUCPISO", Length = 2, Offset = 1975, RfcType = RFCTYPE.RFCTYPE_CHAR, Length2 = 4, Offset2 = 3950)]
    [XmlElement("LANGUCPISO", Form=XmlSchemaForm.Unqualified)]
    public string Langucpiso
    {
      get { return _Langucpiso; }
      // As in every setter here, the assignment only replaces this one field's reference; no other
      // slice is read or updated.
      set { _Langucpiso = value; }
    }
  }
}
