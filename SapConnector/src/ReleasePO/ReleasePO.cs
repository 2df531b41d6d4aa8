/*
 * Wraps one remote function call: the method packs its eight parameters into an argument array in
 * signature order, calls SAPClient.SAPInvoke and copies four returned values into the caller's ref
 * parameters.
 */
using System;
using SAP.Connector;

namespace ReleasePO {
	/// <summary>
	/// Proxy for BAPI_PO_RELEASE: releases a purchase order with one release code and returns the
	/// new release indicator and status. The callers pass the exports by reference; CommitWork
	/// (SAPClient) commits when NO_COMMIT_WORK was set.
	/// </summary>
	public class ReleasePO : SAPClient {
		public ReleasePO(string connectionString) : base(connectionString) { }

		/// <summary>
		/// PO_REL_CODE is required here, unlike in BAPI_PO_GETRELINFO; RET_CODE is the only
		/// non-character export, an INT whose Length and Length2 are both 4.
		/// </summary>
		[RfcMethod(AbapName = "BAPI_PO_RELEASE")]
		public virtual void Bapi_Po_Release(
			[RfcParameter(AbapName = "NO_COMMIT_WORK", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = true, Direction = RFCINOUT.IMPORT, Length = 1, Length2 = 2)] string No_Commit_Work,
			[RfcParameter(AbapName = "PO_REL_CODE", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = false, Direction = RFCINOUT.IMPORT, Length = 2, Length2 = 4)] string Po_Rel_Code,
			[RfcParameter(AbapName = "PURCHASEORDER", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = false, Direction = RFCINOUT.IMPORT, Length = 10, Length2 = 20)] string Purchaseorder,
			[RfcParameter(AbapName = "USE_EXCEPTIONS", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = true, Direction = RFCINOUT.IMPORT, Length = 1, Length2 = 2)] string Use_Exceptions,
			[RfcParameter(AbapName = "REL_INDICATOR_NEW", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = true, Direction = RFCINOUT.EXPORT, Length = 1, Length2 = 2)] ref string Rel_Indicator_New,
			[RfcParameter(AbapName = "REL_STATUS_NEW", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = true, Direction = RFCINOUT.EXPORT, Length = 8, Length2 = 16)] ref string Rel_Status_New,
			[RfcParameter(AbapName = "RET_CODE", RfcType = RFCTYPE.RFCTYPE_INT, Optional = true, Direction = RFCINOUT.EXPORT, Length = 4, Length2 = 4)] ref int Ret_Code,
			[RfcParameter(AbapName = "RETURN", RfcType = RFCTYPE.RFCTYPE_ITAB, Optional = true, Direction = RFCINOUT.BOTH)] ref BAPIRETURNTable Return) {
			// Positions follow the signature, exports included.
			object[] results = this.SAPInvoke("Bapi_Po_Release", new object[] { No_Commit_Work, Po_Rel_Code, Purchaseorder, Use_Exceptions, Rel_Indicator_New, Rel_Status_New, Ret_Code, Return });
			Rel_Indicator_New = (string)results[0];
			Rel_Status_New = (string)results[1];
			// Unboxing cast: slot 2 must hold a boxed int, and null there throws
			// NullReferenceException rather than giving 0.
			Ret_Code = (int)results[2];
			// RETURN is the last ref parameter, so it takes slot 3.
			Return = (BAPIRETURNTable)results[3];
		}
	}

	/// <summary>
	/// Same shape as in ReleaseLine, yet a separate type, so RETURN tables do not pass between the
	/// two proxies.
	/// </summary>
	[Serializable()] public class BAPIRETURN : SapConnector.BAPIRETURN { }
	[Serializable()] public class BAPIRETURNTable : SapConnector.SAPTable<BAPIRETURN> { }
}
