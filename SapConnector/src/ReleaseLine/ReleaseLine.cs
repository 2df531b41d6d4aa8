/*
 * Wraps two remote function calls that differ only in the ITEM input: each method packs its
 * parameters into an argument array in signature order, calls SAPClient.SAPInvoke and copies the
 * three returned values into the caller's ref parameters. The constructor hands the connection
 * string to SAPClient, and the two classes at the end fix the RETURN row and table types of this
 * namespace.
 */
using System;
using SAP.Connector;

namespace ReleaseLine {
	/// <summary>
	/// Proxy for BAPI_REQUISITION_RELEASE (one requisition item) and BAPI_REQUISITION_RELEASE_GEN
	/// (a requisition subject to overall release) with one release code; both return the new
	/// release indicator and status.
	/// </summary>
	public class ReleaseLine : SAPClient {
		public ReleaseLine(string connectionString) : base(connectionString) { }

		/// <summary>
		/// ITEM is a 5-digit NUM field carried as a string; NUMBER and REL_CODE are also required,
		/// while the one-character NO_COMMIT_WORK and USE_EXCEPTIONS may be left out.
		/// </summary>
		[RfcMethod(AbapName = "BAPI_REQUISITION_RELEASE")]
		public virtual void Bapi_Requisition_Release(
			[RfcParameter(AbapName = "ITEM", RfcType = RFCTYPE.RFCTYPE_NUM, Optional = false, Direction = RFCINOUT.IMPORT, Length = 5, Length2 = 10)] string Item,
			[RfcParameter(AbapName = "NO_COMMIT_WORK", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = true, Direction = RFCINOUT.IMPORT, Length = 1, Length2 = 2)] string No_Commit_Work,
			[RfcParameter(AbapName = "NUMBER", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = false, Direction = RFCINOUT.IMPORT, Length = 10, Length2 = 20)] string Number,
			[RfcParameter(AbapName = "REL_CODE", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = false, Direction = RFCINOUT.IMPORT, Length = 2, Length2 = 4)] string Rel_Code,
			[RfcParameter(AbapName = "USE_EXCEPTIONS", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = true, Direction = RFCINOUT.IMPORT, Length = 1, Length2 = 2)] string Use_Exceptions,
			[RfcParameter(AbapName = "REL_INDICATOR_NEW", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = true, Direction = RFCINOUT.EXPORT, Length = 1, Length2 = 2)] ref string Rel_Indicator_New,
			[RfcParameter(AbapName = "REL_STATUS_NEW", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = true, Direction = RFCINOUT.EXPORT, Length = 8, Length2 = 16)] ref string Rel_Status_New,
			[RfcParameter(AbapName = "RETURN", RfcType = RFCTYPE.RFCTYPE_ITAB, Optional = true, Direction = RFCINOUT.BOTH)] ref BAPIRETURNTable Return) {
			// Eight entries, exports included, in the same order as the signature.
			object[] results = this.SAPInvoke("Bapi_Requisition_Release", new object[] { Item, No_Commit_Work, Number, Rel_Code, Use_Exceptions, Rel_Indicator_New, Rel_Status_New, Return });
			// Result slots follow the ref parameters: 0 indicator, 1 status, 2 RETURN table.
			Rel_Indicator_New = (string)results[0];
			Rel_Status_New = (string)results[1];
			Return = (BAPIRETURNTable)results[2];
		}

		/// <summary>
		/// Same parameters as above minus ITEM, so its argument array has seven entries while the
		/// result slots stay the same three.
		/// </summary>
		[RfcMethod(AbapName = "BAPI_REQUISITION_RELEASE_GEN")]
		public virtual void Bapi_Requisition_Release_Gen(
			[RfcParameter(AbapName = "NO_COMMIT_WORK", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = true, Direction = RFCINOUT.IMPORT, Length = 1, Length2 = 2)] string No_Commit_Work,
			[RfcParameter(AbapName = "NUMBER", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = false, Direction = RFCINOUT.IMPORT, Length = 10, Length2 = 20)] string Number,
			[RfcParameter(AbapName = "REL_CODE", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = false, Direction = RFCINOUT.IMPORT, Length = 2, Length2 = 4)] string Rel_Code,
			[RfcParameter(AbapName = "USE_EXCEPTIONS", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = true, Direction = RFCINOUT.IMPORT, Length = 1, Length2 = 2)] string Use_Exceptions,
			[RfcParameter(AbapName = "REL_INDICATOR_NEW", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = true, Direction = RFCINOUT.EXPORT, Length = 1, Length2 = 2)] ref string Rel_Indicator_New,
			[RfcParameter(AbapName = "REL_STATUS_NEW", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = true, Direction = RFCINOUT.EXPORT, Length = 8, Length2 = 16)] ref string Rel_Status_New,
			[RfcParameter(AbapName = "RETURN", RfcType = RFCTYPE.RFCTYPE_ITAB, Optional = true, Direction = RFCINOUT.BOTH)] ref BAPIRETURNTable Return) {
			// NUMBER is second here, after NO_COMMIT_WORK, because ITEM is gone; positions must
			// not be copied from the method above.
			object[] results = this.SAPInvoke("Bapi_Requisition_Release_Gen", new object[] { No_Commit_Work, Number, Rel_Code, Use_Exceptions, Rel_Indicator_New, Rel_Status_New, Return });
			Rel_Indicator_New = (string)results[0];
			Rel_Status_New = (string)results[1];
			Return = (BAPIRETURNTable)results[2];
		}
	}

	/// <summary>
	/// Same layout as SapConnector.BAPIRETURN, but a type of this namespace, distinct from
	/// ReleasePO.BAPIRETURN and the others.
	/// </summary>
	[Serializable()] public class BAPIRETURN : SapConnector.BAPIRETURN { }
	[Serializable()] public class BAPIRETURNTable : SapConnector.SAPTable<BAPIRETURN> { }
}
