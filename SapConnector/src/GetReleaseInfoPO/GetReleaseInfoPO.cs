/*
 * Wraps one remote function call: the proxy method packs its seven parameters into an argument
 * array in signature order, hands it to SAPClient.SAPInvoke and copies the five returned values
 * back into the caller's ref parameters. The structure classes give the export layouts by ABAP
 * field name, type and length, and the table classes bind row types to SapConnector.SAPTable<T>.
 * The class declares no constructor, so only the parameterless one exists and no connection string
 * is given when it is made.
 */
using System;
using SAP.Connector;

namespace GetReleaseInfoPO {
	/// <summary>
	/// Proxy for BAPI_PO_GETRELINFO: a purchase order's release group and strategy, the codes
	/// already released, the prerequisites of PO_REL_CODE and the codes for final release. The
	/// callers pass the three export structures by reference.
	/// </summary>
	public class GetReleaseInfoPO : SAPClient {
		/// <summary>
		/// PURCHASEORDER is the only required input. Each CHAR field in this file has Length2 twice
		/// Length, e.g. 10 and 20 for PURCHASEORDER. RELEASE_FINAL and RETURN are tables in both
		/// directions, so rows already in a table passed in are sent too.
		/// </summary>
		[RfcMethod(AbapName = "BAPI_PO_GETRELINFO")]
		public virtual void Bapi_Po_Getrelinfo(
			[RfcParameter(AbapName = "PO_REL_CODE", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = true, Direction = RFCINOUT.IMPORT, Length = 2, Length2 = 4)] string Po_Rel_Code,
			[RfcParameter(AbapName = "PURCHASEORDER", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = false, Direction = RFCINOUT.IMPORT, Length = 10, Length2 = 20)] string Purchaseorder,
			[RfcParameter(AbapName = "GENERAL_RELEASE_INFO", RfcType = RFCTYPE.RFCTYPE_STRUCTURE, Optional = true, Direction = RFCINOUT.EXPORT)] ref BAPIRLGNPO General_Release_Info,
			[RfcParameter(AbapName = "RELEASE_ALREADY_POSTED", RfcType = RFCTYPE.RFCTYPE_STRUCTURE, Optional = true, Direction = RFCINOUT.EXPORT)] ref BAPIRLCOPO Release_Already_Posted,
			[RfcParameter(AbapName = "RELEASE_PREREQUISITES", RfcType = RFCTYPE.RFCTYPE_STRUCTURE, Optional = true, Direction = RFCINOUT.EXPORT)] ref BAPIRLCOPO Release_Prerequisites,
			[RfcParameter(AbapName = "RELEASE_FINAL", RfcType = RFCTYPE.RFCTYPE_ITAB, Optional = true, Direction = RFCINOUT.BOTH)] ref BAPIRLCOPOTable Release_Final,
			[RfcParameter(AbapName = "RETURN", RfcType = RFCTYPE.RFCTYPE_ITAB, Optional = true, Direction = RFCINOUT.BOTH)] ref BAPIRETURNTable Return) {
			// Exports are in the array as well, so positions follow the signature exactly; adding
			// or reordering a parameter means changing this array and the result indexes below
			// together.
			object[] results = this.SAPInvoke("Bapi_Po_Getrelinfo", new object[] { Po_Rel_Code, Purchaseorder, General_Release_Info, Release_Already_Posted, Release_Prerequisites, Release_Final, Return });
			// Slots follow the ref parameters: 0 general info, 1 already posted, 2 prerequisites,
			// 3 final table, 4 RETURN.
			General_Release_Info = (BAPIRLGNPO)results[0];
			Release_Already_Posted = (BAPIRLCOPO)results[1];
			Release_Prerequisites = (BAPIRLCOPO)results[2];
			Release_Final = (BAPIRLCOPOTable)results[3];
			Return = (BAPIRETURNTable)results[4];
		}
	}

	/// <summary>General release data of a purchase order.</summary>
	[Serializable()]
	[RfcStructure(AbapName = "BAPIRLGNPO")]
	public class BAPIRLGNPO : SAPStructure {
		/// <summary>
		/// Same 10-character width as the PURCHASEORDER input.
		/// </summary>
		[RfcField(AbapName = "PO_NUMBER", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20)] public string Po_Number { get; set; }
		[RfcField(AbapName = "REL_GROUP", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 2, Length2 = 4)] public string Rel_Group { get; set; }
		[RfcField(AbapName = "REL_STRAT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 2, Length2 = 4)] public string Rel_Strat { get; set; }
		[RfcField(AbapName = "REL_IND", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2)] public string Rel_Ind { get; set; }
	}

	/// <summary>Release codes of a purchase order in strategy order, with their texts.</summary>
	[Serializable()]
	[RfcStructure(AbapName = "BAPIRLCOPO")]
	public class BAPIRLCOPO : SAPStructure {
		/// <summary>
		/// One layout serves RELEASE_ALREADY_POSTED, RELEASE_PREREQUISITES and every row of
		/// RELEASE_FINAL.
		/// </summary>
		[RfcField(AbapName = "PO_NUMBER", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20)] public string Po_Number { get; set; }
		/// <summary>
		/// Eight numbered pairs follow, each a 2-character code as wide as PO_REL_CODE and then its
		/// 20-character text; nothing groups them, so code reading all codes must name each pair.
		/// </summary>
		[RfcField(AbapName = "REL_CODE1", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 2, Length2 = 4)] public string Rel_Code1 { get; set; }
		[RfcField(AbapName = "REL_CD_TX1", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 20, Length2 = 40)] public string Rel_Cd_Tx1 { get; set; }
		[RfcField(AbapName = "REL_CODE2", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 2, Length2 = 4)] public string Rel_Code2 { get; set; }
		[RfcField(AbapName = "REL_CD_TX2", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 20, Length2 = 40)] public string Rel_Cd_Tx2 { get; set; }
		[RfcField(AbapName = "REL_CODE3", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 2, Length2 = 4)] public string Rel_Code3 { get; set; }
		[RfcField(AbapName = "REL_CD_TX3", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 20, Length2 = 40)] public string Rel_Cd_Tx3 { get; set; }
		[RfcField(AbapName = "REL_CODE4", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 2, Length2 = 4)] public string Rel_Code4 { get; set; }
		[RfcField(AbapName = "REL_CD_TX4", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 20, Length2 = 40)] public string Rel_Cd_Tx4 { get; set; }
		[RfcField(AbapName = "REL_CODE5", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 2, Length2 = 4)] public string Rel_Code5 { get; set; }
		[RfcField(AbapName = "REL_CD_TX5", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 20, Length2 = 40)] public string Rel_Cd_Tx5 { get; set; }
		[RfcField(AbapName = "REL_CODE6", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 2, Length2 = 4)] public string Rel_Code6 { get; set; }
		[RfcField(AbapName = "REL_CD_TX6", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 20, Length2 = 40)] public string Rel_Cd_Tx6 { get; set; }
		[RfcField(AbapName = "REL_CODE7", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 2, Length2 = 4)] public string Rel_Code7 { get; set; }
		[RfcField(AbapName = "REL_CD_TX7", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 20, Length2 = 40)] public string Rel_Cd_Tx7 { get; set; }
		[RfcField(AbapName = "REL_CODE8", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 2, Length2 = 4)] public string Rel_Code8 { get; set; }
		[RfcField(AbapName = "REL_CD_TX8", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 20, Length2 = 40)] public string Rel_Cd_Tx8 { get; set; }
	}

	/// <summary>
	/// SAPTable&lt;T&gt; creates each new row with new BAPIRLCOPO() and casts rows back through its
	/// indexer.
	/// </summary>
	[Serializable()] public class BAPIRLCOPOTable : SapConnector.SAPTable<BAPIRLCOPO> { }
	/// <summary>
	/// No members of its own: the proxy names a type of this namespace while the layout comes from
	/// SapConnector.BAPIRETURN.
	/// </summary>
	[Serializable()] public class BAPIRETURN : SapConnector.BAPIRETURN { }
	/// <summary>
	/// A different class from the BAPIRETURNTable of the other proxy namespaces, so a table from
	/// one proxy cannot be passed to another's method.
	/// </summary>
	[Serializable()] public class BAPIRETURNTable : SapConnector.SAPTable<BAPIRETURN> { }
}
