/*
 * Calls BAPI_PO_GETITEMSREL through the SAP connector and hands back the purchase-order headers,
 * items and messages it returns. The caller passes a release code and group, plus the three tables
 * by ref; after the call those ref variables hold the tables from the result, not the ones passed
 * in. The nested types describe the item row and give the proxy its own typed tables over
 * SapConnector.SAPTable.
 */
using System;
using SAP.Connector;

namespace BapiGetItems {
	/// <summary>
	/// Proxy for BAPI_PO_GETITEMSREL: the purchase orders (and their items) awaiting release with
	/// a release code of a release group. Header rows reuse SapConnector.BAPIEKKOL, messages
	/// SapConnector.BAPIRETURN.
	/// </summary>
	public class BapiGetItems : SAPClient {
		/// <summary>
		/// RfcMethod ties the method to the ABAP function; each RfcParameter gives the ABAP name,
		/// type and direction, and the SAPInvoke argument array follows the same parameter order.
		/// </summary>
		[RfcMethod(AbapName = "BAPI_PO_GETITEMSREL")]
		public virtual void Bapi_Po_Getitemsrel(
			[RfcParameter(AbapName = "ITEMS_FOR_RELEASE", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = true, Direction = RFCINOUT.IMPORT, Length = 1, Length2 = 2)] string Items_For_Release,
			[RfcParameter(AbapName = "REL_CODE", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = false, Direction = RFCINOUT.IMPORT, Length = 2, Length2 = 4)] string Rel_Code,
			[RfcParameter(AbapName = "REL_GROUP", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = false, Direction = RFCINOUT.IMPORT, Length = 2, Length2 = 4)] string Rel_Group,
			[RfcParameter(AbapName = "PO_HEADERS", RfcType = RFCTYPE.RFCTYPE_ITAB, Optional = true, Direction = RFCINOUT.BOTH)] ref BAPIEKKOLTable Po_Headers,
			[RfcParameter(AbapName = "PO_ITEMS", RfcType = RFCTYPE.RFCTYPE_ITAB, Optional = true, Direction = RFCINOUT.BOTH)] ref BAPIEKPOCTable Po_Items,
			[RfcParameter(AbapName = "RETURN", RfcType = RFCTYPE.RFCTYPE_ITAB, Optional = true, Direction = RFCINOUT.BOTH)] ref BAPIRETURNTable Return) {
			// Only the three table parameters come back, in their declared order, so results[0] is
			// PO_HEADERS, results[1] PO_ITEMS and results[2] RETURN; the import values are not
			// read back.
			object[] results = this.SAPInvoke("Bapi_Po_Getitemsrel", new object[] { Items_For_Release, Rel_Code, Rel_Group, Po_Headers, Po_Items, Return });
			Po_Headers = (BAPIEKKOLTable)results[0];
			Po_Items = (BAPIEKPOCTable)results[1];
			Return = (BAPIRETURNTable)results[2];
		}
	}

	/// <summary>PO item as listed for release (the fields the cache reads).</summary>
	[Serializable()]
	[RfcStructure(AbapName = "BAPIEKPOC")]
	public class BAPIEKPOC : SAPStructure {
		[RfcField(AbapName = "PO_NUMBER", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20)] public string Po_Number { get; set; }
		/// <summary>
		/// The RFCTYPE_NUM field is held as a string, so an item number is compared and shown as
		/// text.
		/// </summary>
		[RfcField(AbapName = "PO_ITEM", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 5, Length2 = 10)] public string Po_Item { get; set; }
		[RfcField(AbapName = "DELETE_IND", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2)] public string Delete_Ind { get; set; }
		[RfcField(AbapName = "SHORT_TEXT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80)] public string Short_Text { get; set; }
		[RfcField(AbapName = "MATERIAL", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 18, Length2 = 36)] public string Material { get; set; }
		[RfcField(AbapName = "PLANT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 4, Length2 = 8)] public string Plant { get; set; }
		[RfcField(AbapName = "TRACKINGNO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20)] public string Trackingno { get; set; }
		[RfcField(AbapName = "MAT_GRP", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 9, Length2 = 18)] public string Mat_Grp { get; set; }
		/// <summary>
		/// BCD fields map to decimal and Decimals gives the places, so DISP_QUAN carries three and
		/// NET_PRICE four.
		/// </summary>
		[RfcField(AbapName = "DISP_QUAN", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 7, Length2 = 7, Decimals = 3)] public decimal Disp_Quan { get; set; }
		[RfcField(AbapName = "UNIT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6)] public string Unit { get; set; }
		[RfcField(AbapName = "NET_PRICE", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 12, Length2 = 12, Decimals = 4)] public decimal Net_Price { get; set; }
		[RfcField(AbapName = "PRICE_UNIT", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 3, Length2 = 3)] public decimal Price_Unit { get; set; }
		[RfcField(AbapName = "ACCTASSCAT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2)] public string Acctasscat { get; set; }
		[RfcField(AbapName = "PREQ_NAME", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 12, Length2 = 24)] public string Preq_Name { get; set; }
		[RfcField(AbapName = "RET_ITEM", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2)] public string Ret_Item { get; set; }
	}

	/// <summary>
	/// Headers reuse SapConnector.BAPIEKKOL rows, while RETURN rows are this namespace's own
	/// BAPIRETURN, a subclass of SapConnector.BAPIRETURN and a different type from the BAPIRETURN
	/// classes of the other proxies.
	/// </summary>
	[Serializable()] public class BAPIEKKOLTable : SapConnector.SAPTable<SapConnector.BAPIEKKOL> { }
	[Serializable()] public class BAPIEKPOCTable : SapConnector.SAPTable<BAPIEKPOC> { }
	[Serializable()] public class BAPIRETURN : SapConnector.BAPIRETURN { }
	[Serializable()] public class BAPIRETURNTable : SapConnector.SAPTable<BAPIRETURN> { }
}
