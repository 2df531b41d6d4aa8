using System;
using SAP.Connector;

namespace po_reject {
	/// <summary>
	/// Proxy for the customer function Z_10SS_PO_REJECT: rejects a purchase order, with the
	/// rejection comment as text lines. RETURN reuses the BAPIRET2 layout of EvdaTor.SAPConnector.
	/// </summary>
	public class po_reject : SAPClient {
		public po_reject(string connectionString) : base(connectionString) { }

		[RfcMethod(AbapName = "Z_10SS_PO_REJECT")]
		public virtual void Z_10ss_Po_Reject(
			[RfcParameter(AbapName = "PURCHASEORDER", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = false, Direction = RFCINOUT.IMPORT, Length = 10, Length2 = 20)] string Purchaseorder,
			[RfcParameter(AbapName = "RETURN", RfcType = RFCTYPE.RFCTYPE_STRUCTURE, Optional = true, Direction = RFCINOUT.EXPORT)] ref BAPIRET2 Return,
			[RfcParameter(AbapName = "COMMENTS", RfcType = RFCTYPE.RFCTYPE_ITAB, Optional = true, Direction = RFCINOUT.BOTH)] ref TLINE_T Comments) {
			object[] results = this.SAPInvoke("Z_10ss_Po_Reject", new object[] { Purchaseorder, Return, Comments });
			Return = (BAPIRET2)results[0];
			Comments = (TLINE_T)results[1];
		}
	}

	/// <summary>A text line: format column and 132 characters of text.</summary>
	[Serializable()]
	[RfcStructure(AbapName = "TLINE", Length = 134, Length2 = 268)]
	public class TLINE : SAPStructure {
		[RfcField(AbapName = "TDFORMAT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 2, Length2 = 4, Offset = 0, Offset2 = 0)] public string Tdformat { get; set; }
		[RfcField(AbapName = "TDLINE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 132, Length2 = 264, Offset = 2, Offset2 = 4)] public string Tdline { get; set; }
	}

	[Serializable()] public class TLINE_T : SapConnector.SAPTable<TLINE> { }
	[Serializable()] public class BAPIRET2 : EvdaTor.SAPConnector.BAPIRET2 { }
}
