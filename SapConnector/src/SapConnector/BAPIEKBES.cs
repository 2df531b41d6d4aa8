/*
 * Maps one row of the RFC structure BAPIEKBES onto a .NET object so that the SAP.Connector library
 * can move it to and from a remote call, and XmlSerializer can write it as XML. Each public
 * property wraps one private field. Each property carries an RfcField attribute that places the
 * value in a flat byte buffer, and an XmlElement attribute that names its XML element. The class
 * itself does no conversion or checking. Two byte layouts are described side by side, through
 * Offset/Length and Offset2/Length2, and the structure's Length and Length2 must stay equal to the
 * end of the last field in each layout.
 */
using SAP.Connector;
using System;
using System.Xml.Serialization;
namespace SapConnector
{
	/// <summary>
	/// Serializable allows binary serialization, and RfcStructure gives the total buffer size for
	/// each layout: 200 bytes for the first and 216 for the second. If a field is added or resized,
	/// both totals and every later offset must be recomputed by hand.
	/// </summary>
	[Serializable]
	[RfcStructure(AbapName="BAPIEKBES", Length=200, Length2=216)]
	public class BAPIEKBES : SAPStructure
	{
		/// <summary>
		/// The backing fields have no initializers, so string fields start as null and decimal
		/// fields start as 0 until a caller or the connector sets them.
		/// </summary>
		private string _Po_Item;
		private string _Serial_No;
		private decimal _Withdr_Qty;
		private decimal _Blocked_Qy;
		private decimal _Bl_Qty;
		private decimal _Deliv_Qty;
		private decimal _Po_Pr_Qnt;
		private decimal _Val_Gr_Loc;
		private decimal _Val_Gr_For;
		private decimal _Iv_Qty;
		private decimal _Iv_Qty_Po;
		private decimal _Val_Iv_Loc;
		private decimal _Val_Iv_For;
		private decimal _Cl_Val_Loc;
		private decimal _Cl_Val_For;
		private decimal _Dop_Vl_Loc;
		private decimal _Ivval_Loc;
		private decimal _Ivval_For;
		private decimal _Dl_Qty_Trsp;
		private decimal _Bl_Qty_Total;
		private decimal _Dl_Qty_Total;
		private decimal _Iv_Qty_Total;
		private string _Currency;
		private string _Currency_Iso;
		/// <summary>
		/// PO_ITEM is a numeric-text field that starts at offset 0 in both layouts. It takes 5
		/// bytes in the first layout and 10 in the second.
		/// </summary>
		[RfcField(AbapName="PO_ITEM", RfcType=RFCTYPE.RFCTYPE_NUM, Length=5, Length2=10, Offset=0, Offset2=0)]
		[XmlElement("PO_ITEM", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Po_Item
		{
			get
			{
				return this._Po_Item;
			}
			set
			{
				this._Po_Item = value;
			}
		}
		/// <summary>
		/// Character and numeric-text fields take twice as many bytes in the second layout. For
		/// example, SERIAL_NO starts right after PO_ITEM at offset 0+5=5 in the first layout and at
		/// 0+10=10 in the second, then ends at 7 and 14.
		/// </summary>
		[RfcField(AbapName="SERIAL_NO", RfcType=RFCTYPE.RFCTYPE_NUM, Length=2, Length2=4, Offset=5, Offset2=10)]
		[XmlElement("SERIAL_NO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Serial_No
		{
			get
			{
				return this._Serial_No;
			}
			set
			{
				this._Serial_No = value;
			}
		}
		/// <summary>
		/// Packed BCD fields keep the same byte length in both layouts. From here on the two
		/// offsets therefore differ by a constant 7 bytes, as with 7 versus 14, until CURRENCY.
		/// </summary>
		[RfcField(AbapName="WITHDR_QTY", RfcType=RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=7, Offset2=14)]
		[XmlElement("WITHDR_QTY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Withdr_Qty
		{
			get
			{
				return this._Withdr_Qty;
			}
			set
			{
				this._Withdr_Qty = value;
			}
		}
		/// <summary>
		/// Each 7-byte packed quantity with 3 decimals moves the next offset on by 7, for example
		/// 14 to 21 in the first layout and 21 to 28 in the second.
		/// </summary>
		[RfcField(AbapName="BLOCKED_QY", RfcType=RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=14, Offset2=21)]
		[XmlElement("BLOCKED_QY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Blocked_Qy
		{
			get
			{
				return this._Blocked_Qy;
			}
			set
			{
				this._Blocked_Qy = value;
			}
		}
		[RfcField(AbapName="BL_QTY", RfcType=RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=21, Offset2=28)]
		[XmlElement("BL_QTY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Bl_Qty
		{
			get
			{
				return this._Bl_Qty;
			}
			set
			{
				this._Bl_Qty = value;
			}
		}
		[RfcField(AbapName="DELIV_QTY", RfcType=RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=28, Offset2=35)]
		[XmlElement("DELIV_QTY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Deliv_Qty
		{
			get
			{
				return this._Deliv_Qty;
			}
			set
			{
				this._Deliv_Qty = value;
			}
		}
		[RfcField(AbapName="PO_PR_QNT", RfcType=RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=35, Offset2=42)]
		[XmlElement("PO_PR_QNT", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Po_Pr_Qnt
		{
			get
			{
				return this._Po_Pr_Qnt;
			}
			set
			{
				this._Po_Pr_Qnt = value;
			}
		}
		/// <summary>
		/// The value fields are 12-byte packed fields with 4 decimals. VAL_GR_LOC at 42 is followed
		/// by VAL_GR_FOR at 54, so offsets advance by 12 while the 7-byte gap between the layouts
		/// stays the same.
		/// </summary>
		[RfcField(AbapName="VAL_GR_LOC", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=42, Offset2=49)]
		[XmlElement("VAL_GR_LOC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Val_Gr_Loc
		{
			get
			{
				return this._Val_Gr_Loc;
			}
			set
			{
				this._Val_Gr_Loc = value;
			}
		}
		[RfcField(AbapName="VAL_GR_FOR", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=54, Offset2=61)]
		[XmlElement("VAL_GR_FOR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Val_Gr_For
		{
			get
			{
				return this._Val_Gr_For;
			}
			set
			{
				this._Val_Gr_For = value;
			}
		}
		/// <summary>
		/// Here the fields switch back to 7-byte quantities: 54+12 puts IV_QTY at 66, and 61+12
		/// puts it at 73.
		/// </summary>
		[RfcField(AbapName="IV_QTY", RfcType=RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=66, Offset2=73)]
		[XmlElement("IV_QTY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Iv_Qty
		{
			get
			{
				return this._Iv_Qty;
			}
			set
			{
				this._Iv_Qty = value;
			}
		}
		[RfcField(AbapName="IV_QTY_PO", RfcType=RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=73, Offset2=80)]
		[XmlElement("IV_QTY_PO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Iv_Qty_Po
		{
			get
			{
				return this._Iv_Qty_Po;
			}
			set
			{
				this._Iv_Qty_Po = value;
			}
		}
		[RfcField(AbapName="VAL_IV_LOC", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=80, Offset2=87)]
		[XmlElement("VAL_IV_LOC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Val_Iv_Loc
		{
			get
			{
				return this._Val_Iv_Loc;
			}
			set
			{
				this._Val_Iv_Loc = value;
			}
		}
		[RfcField(AbapName="VAL_IV_FOR", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=92, Offset2=99)]
		[XmlElement("VAL_IV_FOR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Val_Iv_For
		{
			get
			{
				return this._Val_Iv_For;
			}
			set
			{
				this._Val_Iv_For = value;
			}
		}
		[RfcField(AbapName="CL_VAL_LOC", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=104, Offset2=111)]
		[XmlElement("CL_VAL_LOC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Cl_Val_Loc
		{
			get
			{
				return this._Cl_Val_Loc;
			}
			set
			{
				this._Cl_Val_Loc = value;
			}
		}
		[RfcField(AbapName="CL_VAL_FOR", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=116, Offset2=123)]
		[XmlElement("CL_VAL_FOR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Cl_Val_For
		{
			get
			{
				return this._Cl_Val_For;
			}
			set
			{
				this._Cl_Val_For = value;
			}
		}
		[RfcField(AbapName="DOP_VL_LOC", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=128, Offset2=135)]
		[XmlElement("DOP_VL_LOC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Dop_Vl_Loc
		{
			get
			{
				return this._Dop_Vl_Loc;
			}
			set
			{
				this._Dop_Vl_Loc = value;
			}
		}
		[RfcField(AbapName="IVVAL_LOC", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=140, Offset2=147)]
		[XmlElement("IVVAL_LOC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Ivval_Loc
		{
			get
			{
				return this._Ivval_Loc;
			}
			set
			{
				this._Ivval_Loc = value;
			}
		}
		[RfcField(AbapName="IVVAL_FOR", RfcType=RFCTYPE.RFCTYPE_BCD, Length=12, Length2=12, Decimals=4, Offset=152, Offset2=159)]
		[XmlElement("IVVAL_FOR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Ivval_For
		{
			get
			{
				return this._Ivval_For;
			}
			set
			{
				this._Ivval_For = value;
			}
		}
		/// <summary>
		/// After the last 12-byte value field (152+12=164 and 159+12=171), the structure returns to
		/// 7-byte quantity fields up to IV_QTY_TOTAL.
		/// </summary>
		[RfcField(AbapName="DL_QTY_TRSP", RfcType=RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=164, Offset2=171)]
		[XmlElement("DL_QTY_TRSP", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Dl_Qty_Trsp
		{
			get
			{
				return this._Dl_Qty_Trsp;
			}
			set
			{
				this._Dl_Qty_Trsp = value;
			}
		}
		[RfcField(AbapName="BL_QTY_TOTAL", RfcType=RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=171, Offset2=178)]
		[XmlElement("BL_QTY_TOTAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Bl_Qty_Total
		{
			get
			{
				return this._Bl_Qty_Total;
			}
			set
			{
				this._Bl_Qty_Total = value;
			}
		}
		[RfcField(AbapName="DL_QTY_TOTAL", RfcType=RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=178, Offset2=185)]
		[XmlElement("DL_QTY_TOTAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Dl_Qty_Total
		{
			get
			{
				return this._Dl_Qty_Total;
			}
			set
			{
				this._Dl_Qty_Total = value;
			}
		}
		[RfcField(AbapName="IV_QTY_TOTAL", RfcType=RFCTYPE.RFCTYPE_BCD, Length=7, Length2=7, Decimals=3, Offset=185, Offset2=192)]
		[XmlElement("IV_QTY_TOTAL", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal Iv_Qty_Total
		{
			get
			{
				return this._Iv_Qty_Total;
			}
			set
			{
				this._Iv_Qty_Total = value;
			}
		}
		/// <summary>
		/// In the second layout CURRENCY starts at 200, not at 192+7=199, so one byte is left empty
		/// before it. The first layout has no gap: 185+7=192.
		/// </summary>
		[RfcField(AbapName="CURRENCY", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=5, Length2=10, Offset=192, Offset2=200)]
		[XmlElement("CURRENCY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
		/// CURRENCY_ISO closes both layouts exactly: 197+3=200 and 210+6=216, which match the
		/// Length and Length2 on the class.
		/// </summary>
		[RfcField(AbapName="CURRENCY_ISO", RfcType=RFCTYPE.RFCTYPE_CHAR, Length=3, Length2=6, Offset=197, Offset2=210)]
		[XmlElement("CURRENCY_ISO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
	}
}
