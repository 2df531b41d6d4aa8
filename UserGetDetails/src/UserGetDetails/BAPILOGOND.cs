/*
 * Holds one row of the BAPILOGOND structure. Nine slots are strings and two are byte arrays, all
 * at fixed offsets for the SAP .NET Connector and each also named as an unqualified XML element.
 * The byte slots keep the same width in both layouts while the character slots double. Because of
 * that, Length2 is not twice Length, and the Offset2 values after the first byte slot stop being
 * simple doubles.
 */
using System;
using SAP.Connector;
using System.Xml.Serialization;

namespace UserGetDetails
{
/// <summary>
/// 83 characters in the first layout. In the second layout, the character slots double and the byte
/// slots keep their width: 83 × 2 − 8 − 20 = 138.
/// </summary>
[Serializable()]
[RfcStructureAttribute(AbapName="BAPILOGOND", Length=83, Length2=138)]
public class BAPILOGOND: SAPStructure
{
				/// <summary>
				/// The two byte[] fields start as null, so the setters store whatever array is
				/// passed without checking its length against the 8- or 20-byte slot.
				/// </summary>
				private string _Gltgv;
				private string _Gltgb;
				private string _Ustyp;
				private string _Class;
				private string _Accnt;
				private string _Tzone;
				private string _Ltime;
				private byte[] _Bcode;
				private string _Codvn;
				private byte[] _Passcode;
				private string _Codvc;

				/// <summary>
				/// Gltgv and Gltgb are 8-character date slots held as strings, with no DateTime
				/// conversion in this class.
				/// </summary>
				[RfcFieldAttribute(AbapName="GLTGV", RfcType=RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=0, Offset2=0)]
				[XmlElementAttribute("GLTGV", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				public string Gltgv
				{
					get { return _Gltgv; }
					set { _Gltgv = value; }
				}

				[RfcFieldAttribute(AbapName="GLTGB", RfcType=RFCTYPE.RFCTYPE_DATE, Length=8, Length2=16, Offset=8, Offset2=16)]
				[XmlElementAttribute("GLTGB", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				public string Gltgb
				{
					get { return _Gltgb; }
					set { _Gltgb = value; }
				}

				[RfcFieldAttribute(AbapName="USTYP", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=16, Offset2=32)]
				[XmlElementAttribute("USTYP", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				public string Ustyp
				{
					get { return _Ustyp; }
					set { _Ustyp = value; }
				}

				[RfcFieldAttribute(AbapName="CLASS", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=17, Offset2=34)]
				[XmlElementAttribute("CLASS", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				public string Class
				{
					get { return _Class; }
					set { _Class = value; }
				}

				[RfcFieldAttribute(AbapName="ACCNT", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=12, Length2=24, Offset=29, Offset2=58)]
				[XmlElementAttribute("ACCNT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				public string Accnt
				{
					get { return _Accnt; }
					set { _Accnt = value; }
				}

				[RfcFieldAttribute(AbapName="TZONE", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=6, Length2=12, Offset=41, Offset2=82)]
				[XmlElementAttribute("TZONE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				public string Tzone
				{
					get { return _Tzone; }
					set { _Tzone = value; }
				}

				/// <summary>
				/// Ltime is a 6-character time slot held as a string.
				/// </summary>
				[RfcFieldAttribute(AbapName="LTIME", RfcType=RFCTYPE.RFCTYPE_TIME, Length=6, Length2=12, Offset=47, Offset2=94)]
				[XmlElementAttribute("LTIME", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				public string Ltime
				{
					get { return _Ltime; }
					set { _Ltime = value; }
				}

				/// <summary>
				/// Bcode keeps Length2 = Length = 8 because it is raw bytes. Its Offset2 of 106 is
				/// still 53 × 2, since every earlier slot is character data.
				/// </summary>
				[XmlElementAttribute("BCODE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				[RfcFieldAttribute(AbapName="BCODE", RfcType=RFCTYPE.RFCTYPE_BYTE, Length=8, Length2=8, Offset=53, Offset2=106)]
				public byte[] Bcode
				{
					get { return _Bcode; }
					set { _Bcode = value; }
				}

				/// <summary>
				/// Offset2 is 114 rather than 122, because the 8-byte Bcode slot did not double
				/// (106 + 8).
				/// </summary>
				[RfcFieldAttribute(AbapName="CODVN", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=61, Offset2=114)]
				[XmlElementAttribute("CODVN", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				public string Codvn
				{
					get { return _Codvn; }
					set { _Codvn = value; }
				}

				/// <summary>
				/// Passcode takes 20 bytes in both layouts, starting at offset 62 (116 in the
				/// second layout).
				/// </summary>
				[RfcFieldAttribute(AbapName="PASSCODE", RfcType=RFCTYPE.RFCTYPE_BYTE, Length=20, Length2=20, Offset=62, Offset2=116)]
				[XmlElementAttribute("PASSCODE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				public byte[] Passcode
				{
					get { return _Passcode; }
					set { _Passcode = value; }
				}

				/// <summary>
				/// 116 + 20 = 136 places this last slot, and 136 + 2 ends at the 138 total.
				/// </summary>
				[RfcFieldAttribute(AbapName="CODVC", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=1, Length2=2, Offset=82, Offset2=136)]
				[XmlElementAttribute("CODVC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
				public string Codvc
				{
					get { return _Codvc; }
					set { _Codvc = value; }
				}

				public BAPILOGOND()
				{
				}

} // end of class BAPILOGOND
} // end of namespace UserGetDetails
