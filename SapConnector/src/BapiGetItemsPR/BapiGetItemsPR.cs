/*
 * Calls BAPI_REQUISITION_GETITEMSREL and returns the requisition items and messages for a release
 * code and group. The item row extends GetPRDetails.BAPIEBAN with release fields, so code written
 * for requisition detail items also reads these rows.
 */
using System;
using SAP.Connector;

namespace BapiGetItemsPR {
	/// <summary>
	/// Proxy for BAPI_REQUISITION_GETITEMSREL: the requisition items awaiting a release code of a
	/// release group (ITEMS_FOR_RELEASE "X": the code is due; blank: the code is still to come).
	/// </summary>
	public class BapiGetItemsPR : SAPClient {
		/// <summary>
		/// The release flag and the two release keys are import-only; the two tables go in by ref
		/// and are replaced by the tables from the result.
		/// </summary>
		[RfcMethod(AbapName = "BAPI_REQUISITION_GETITEMSREL")]
		public virtual void Bapi_Requisition_Getitemsrel(
			[RfcParameter(AbapName = "ITEMS_FOR_RELEASE", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = true, Direction = RFCINOUT.IMPORT, Length = 1, Length2 = 2)] string Items_For_Release,
			[RfcParameter(AbapName = "REL_CODE", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = false, Direction = RFCINOUT.IMPORT, Length = 2, Length2 = 4)] string Rel_Code,
			[RfcParameter(AbapName = "REL_GROUP", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = false, Direction = RFCINOUT.IMPORT, Length = 2, Length2 = 4)] string Rel_Group,
			[RfcParameter(AbapName = "REQUISITION_ITEMS", RfcType = RFCTYPE.RFCTYPE_ITAB, Optional = true, Direction = RFCINOUT.BOTH)] ref BAPIEBANCTable Requisition_Items,
			[RfcParameter(AbapName = "RETURN", RfcType = RFCTYPE.RFCTYPE_ITAB, Optional = true, Direction = RFCINOUT.BOTH)] ref BAPIRETURNTable Return) {
			// Import values come first and the two tables last, as in the parameter list; results
			// holds only the tables, results[0] the items and results[1] RETURN.
			object[] results = this.SAPInvoke("Bapi_Requisition_Getitemsrel", new object[] { Items_For_Release, Rel_Code, Rel_Group, Requisition_Items, Return });
			Requisition_Items = (BAPIEBANCTable)results[0];
			Return = (BAPIRETURNTable)results[1];
		}
	}

	/// <summary>Requisition item as listed for release: the BAPIEBAN fields and its release data.</summary>
	[Serializable()]
	[RfcStructure(AbapName = "BAPIEBANC")]
	public class BAPIEBANC : GetPRDetails.BAPIEBAN {
		/// <summary>
		/// The DATE field arrives as text; SAPHelper.SapDateValue reads both "yyyyMMdd" and
		/// "yyyy-MM-dd" forms and turns an all-zero date into DateTime.MinValue.
		/// </summary>
		[RfcField(AbapName = "PREQ_DATE", RfcType = RFCTYPE.RFCTYPE_DATE, Length = 8, Length2 = 16)] public string Preq_Date { get; set; }
		[RfcField(AbapName = "PURCH_ORG", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 4, Length2 = 8)] public string Purch_Org { get; set; }
		[RfcField(AbapName = "DES_VENDOR", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20)] public string Des_Vendor { get; set; }
		[RfcField(AbapName = "TRACKINGNO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20)] public string Trackingno { get; set; }
		[RfcField(AbapName = "PCKG_NO", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 10, Length2 = 20)] public string Pckg_No { get; set; }
		[RfcField(AbapName = "REL_GROUP", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 2, Length2 = 4)] public string Rel_Group { get; set; }
		[RfcField(AbapName = "REL_STRAT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 2, Length2 = 4)] public string Rel_Strat { get; set; }
		[RfcField(AbapName = "GENERAL_RELEASE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2)] public string General_Release { get; set; }
	}

	/// <summary>
	/// BAPIEBANCTable and GetPRDetails.BAPIEBANTable are unrelated classes, so one cannot be passed
	/// where the other is expected, even though every BAPIEBANC row is a BAPIEBAN.
	/// </summary>
	[Serializable()] public class BAPIEBANCTable : SapConnector.SAPTable<BAPIEBANC> { }
	[Serializable()] public class BAPIRETURN : SapConnector.BAPIRETURN { }
	[Serializable()] public class BAPIRETURNTable : SapConnector.SAPTable<BAPIRETURN> { }
}
