using System;
using SAP.Connector;

namespace pr_reject {
	/// <summary>
	/// Proxy for the customer function Z_10SS_PR_REJECT, the requisition counterpart of
	/// Z_10SS_PO_REJECT: rejects a requisition item (or, with ITEM blank, the whole requisition),
	/// with the rejection comment as text lines.
	/// </summary>
	public class pr_reject : SAPClient {
		public pr_reject(string connectionString) : base(connectionString) { }

		[RfcMethod(AbapName = "Z_10SS_PR_REJECT")]
		public virtual void Z_10ss_Pr_Reject(
			[RfcParameter(AbapName = "ITEM", RfcType = RFCTYPE.RFCTYPE_NUM, Optional = true, Direction = RFCINOUT.IMPORT, Length = 5, Length2 = 10)] string Item,
			[RfcParameter(AbapName = "NUMBER", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = false, Direction = RFCINOUT.IMPORT, Length = 10, Length2 = 20)] string Number,
			[RfcParameter(AbapName = "RETURN", RfcType = RFCTYPE.RFCTYPE_STRUCTURE, Optional = true, Direction = RFCINOUT.EXPORT)] ref BAPIRET2 Return,
			[RfcParameter(AbapName = "COMMENTS", RfcType = RFCTYPE.RFCTYPE_ITAB, Optional = true, Direction = RFCINOUT.BOTH)] ref TLINE_T Comments) {
			object[] results = this.SAPInvoke("Z_10ss_Pr_Reject", new object[] { Item, Number, Return, Comments });
			Return = (BAPIRET2)results[0];
			Comments = (TLINE_T)results[1];
		}
	}

	[Serializable()] public class TLINE : po_reject.TLINE { }
	[Serializable()] public class TLINE_T : SapConnector.SAPTable<TLINE> { }
	[Serializable()] public class BAPIRET2 : EvdaTor.SAPConnector.BAPIRET2 { }
}
