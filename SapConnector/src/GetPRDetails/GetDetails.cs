/*
 * Calls BAPI_REQUISITION_GETDETAIL for one requisition number and fills nine tables: items,
 * account assignments, item texts, services, service texts, service account values, limits,
 * contract limits and messages. Five one-character import values go with the number; each table
 * goes in by ref and its variable is replaced by the table from the result. The item, account
 * assignment and text rows are declared here, and the remaining tables are empty subclasses of
 * SapConnector tables so the proxy has its own type names.
 */
using System;
using SAP.Connector;

namespace GetPRDetails {
	/// <summary>
	/// Proxy for BAPI_REQUISITION_GETDETAIL: a purchase requisition's items, account assignments,
	/// item texts and services. The service, limit and message tables reuse the SapConnector rows.
	/// </summary>
	public class GetDetails : SAPClient {
		/// <summary>
		/// NUMBER and REQUISITION_ITEMS are the only parameters with Optional = false. NUMBER is
		/// ten characters long; a purely numeric number can be brought to that length with
		/// SAPHelper.ApplyConversionExit(value, 10), so "4711" becomes "0000004711".
		/// </summary>
		[RfcMethod(AbapName = "BAPI_REQUISITION_GETDETAIL")]
		public virtual void Bapi_Requisition_Getdetail(
			[RfcParameter(AbapName = "ACCOUNT_ASSIGNMENT", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = true, Direction = RFCINOUT.IMPORT, Length = 1, Length2 = 2)] string Account_Assignment,
			[RfcParameter(AbapName = "ITEM_TEXTS", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = true, Direction = RFCINOUT.IMPORT, Length = 1, Length2 = 2)] string Item_Texts,
			[RfcParameter(AbapName = "NUMBER", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = false, Direction = RFCINOUT.IMPORT, Length = 10, Length2 = 20)] string Number,
			[RfcParameter(AbapName = "SERVICE_TEXTS", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = true, Direction = RFCINOUT.IMPORT, Length = 1, Length2 = 2)] string Service_Texts,
			[RfcParameter(AbapName = "SERVICES", RfcType = RFCTYPE.RFCTYPE_CHAR, Optional = true, Direction = RFCINOUT.IMPORT, Length = 1, Length2 = 2)] string Services,
			[RfcParameter(AbapName = "REQUISITION_ACCOUNT_ASSIGNMENT", RfcType = RFCTYPE.RFCTYPE_ITAB, Optional = true, Direction = RFCINOUT.BOTH)] ref BAPIEBKNTable Requisition_Account_Assignment,
			[RfcParameter(AbapName = "REQUISITION_CONTRACT_LIMITS", RfcType = RFCTYPE.RFCTYPE_ITAB, Optional = true, Direction = RFCINOUT.BOTH)] ref BAPIESUCTable Requisition_Contract_Limits,
			[RfcParameter(AbapName = "REQUISITION_ITEMS", RfcType = RFCTYPE.RFCTYPE_ITAB, Optional = false, Direction = RFCINOUT.BOTH)] ref BAPIEBANTable Requisition_Items,
			[RfcParameter(AbapName = "REQUISITION_LIMITS", RfcType = RFCTYPE.RFCTYPE_ITAB, Optional = true, Direction = RFCINOUT.BOTH)] ref BAPIESUHTable Requisition_Limits,
			[RfcParameter(AbapName = "REQUISITION_SERVICES", RfcType = RFCTYPE.RFCTYPE_ITAB, Optional = true, Direction = RFCINOUT.BOTH)] ref BAPIESLLTable Requisition_Services,
			[RfcParameter(AbapName = "REQUISITION_SERVICES_TEXTS", RfcType = RFCTYPE.RFCTYPE_ITAB, Optional = true, Direction = RFCINOUT.BOTH)] ref BAPIESLLTXTable Requisition_Services_Texts,
			[RfcParameter(AbapName = "REQUISITION_SRV_ACCASS_VALUES", RfcType = RFCTYPE.RFCTYPE_ITAB, Optional = true, Direction = RFCINOUT.BOTH)] ref BAPIESKLTable Requisition_Srv_Accass_Values,
			[RfcParameter(AbapName = "REQUISITION_TEXT", RfcType = RFCTYPE.RFCTYPE_ITAB, Optional = true, Direction = RFCINOUT.BOTH)] ref BAPIEBANTXTable Requisition_Text,
			[RfcParameter(AbapName = "RETURN", RfcType = RFCTYPE.RFCTYPE_ITAB, Optional = true, Direction = RFCINOUT.BOTH)] ref BAPIRETURNTable Return) {
			// The argument array lists the five imports and then the nine tables, each in declared
			// order, and names the call by the C# method name rather than the ABAP name.
			object[] results = this.SAPInvoke("Bapi_Requisition_Getdetail", new object[] { Account_Assignment, Item_Texts, Number, Service_Texts, Services,
				Requisition_Account_Assignment, Requisition_Contract_Limits, Requisition_Items, Requisition_Limits, Requisition_Services,
				Requisition_Services_Texts, Requisition_Srv_Accass_Values, Requisition_Text, Return });
			// results holds only the nine tables, so its indexes run from 0 to 8 and sit five
			// below the argument array: results[0] is argument 5, REQUISITION_ACCOUNT_ASSIGNMENT.
			// Adding or moving a table shifts every later index.
			Requisition_Account_Assignment = (BAPIEBKNTable)results[0];
			Requisition_Contract_Limits = (BAPIESUCTable)results[1];
			Requisition_Items = (BAPIEBANTable)results[2];
			Requisition_Limits = (BAPIESUHTable)results[3];
			Requisition_Services = (BAPIESLLTable)results[4];
			Requisition_Services_Texts = (BAPIESLLTXTable)results[5];
			Requisition_Srv_Accass_Values = (BAPIESKLTable)results[6];
			Requisition_Text = (BAPIEBANTXTable)results[7];
			Return = (BAPIRETURNTable)results[8];
		}
	}

	/// <summary>Requisition item.</summary>
	[Serializable()]
	[RfcStructure(AbapName = "BAPIEBAN")]
	public class BAPIEBAN : SAPStructure {
		/// <summary>
		/// PREQ_NO and PREQ_ITEM also open BAPIEBKN and BAPIEBANTX, so account-assignment and text
		/// rows can be matched to their item by that pair.
		/// </summary>
		[RfcField(AbapName = "PREQ_NO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20)] public string Preq_No { get; set; }
		/// <summary>
		/// NUM fields are typed string, so item numbers stay text and compare character by
		/// character.
		/// </summary>
		[RfcField(AbapName = "PREQ_ITEM", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 5, Length2 = 10)] public string Preq_Item { get; set; }
		[RfcField(AbapName = "DOC_TYPE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 4, Length2 = 8)] public string Doc_Type { get; set; }
		[RfcField(AbapName = "PUR_GROUP", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6)] public string Pur_Group { get; set; }
		[RfcField(AbapName = "CREATED_BY", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 12, Length2 = 24)] public string Created_By { get; set; }
		[RfcField(AbapName = "PREQ_NAME", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 12, Length2 = 24)] public string Preq_Name { get; set; }
		[RfcField(AbapName = "SHORT_TEXT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 40, Length2 = 80)] public string Short_Text { get; set; }
		[RfcField(AbapName = "MATERIAL", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 18, Length2 = 36)] public string Material { get; set; }
		[RfcField(AbapName = "PLANT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 4, Length2 = 8)] public string Plant { get; set; }
		[RfcField(AbapName = "MAT_GRP", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 9, Length2 = 18)] public string Mat_Grp { get; set; }
		/// <summary>
		/// BCD fields become decimal; QUANTITY has three places and C_AMT_BAPI four, while
		/// PRICE_UNIT is declared without Decimals.
		/// </summary>
		[RfcField(AbapName = "QUANTITY", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 7, Length2 = 7, Decimals = 3)] public decimal Quantity { get; set; }
		[RfcField(AbapName = "UNIT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 3, Length2 = 6)] public string Unit { get; set; }
		/// <summary>
		/// DELIV_DATE is a DATE field kept as text; SAPHelper.SapDateValue turns it into a
		/// DateTime, and an all-zero date becomes DateTime.MinValue.
		/// </summary>
		[RfcField(AbapName = "DELIV_DATE", RfcType = RFCTYPE.RFCTYPE_DATE, Length = 8, Length2 = 16)] public string Deliv_Date { get; set; }
		[RfcField(AbapName = "C_AMT_BAPI", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 12, Length2 = 12, Decimals = 4)] public decimal C_Amt_Bapi { get; set; }
		[RfcField(AbapName = "PRICE_UNIT", RfcType = RFCTYPE.RFCTYPE_BCD, Length = 3, Length2 = 3)] public decimal Price_Unit { get; set; }
		[RfcField(AbapName = "CURRENCY", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 5, Length2 = 10)] public string Currency { get; set; }
		[RfcField(AbapName = "ACCTASSCAT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 1, Length2 = 2)] public string Acctasscat { get; set; }
	}

	/// <summary>Requisition item account assignment.</summary>
	[Serializable()]
	[RfcStructure(AbapName = "BAPIEBKN")]
	public class BAPIEBKN : SAPStructure {
		[RfcField(AbapName = "PREQ_NO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20)] public string Preq_No { get; set; }
		[RfcField(AbapName = "PREQ_ITEM", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 5, Length2 = 10)] public string Preq_Item { get; set; }
		[RfcField(AbapName = "SERIAL_NO", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 2, Length2 = 4)] public string Serial_No { get; set; }
		[RfcField(AbapName = "G_L_ACCT", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20)] public string G_L_Acct { get; set; }
		[RfcField(AbapName = "BUS_AREA", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 4, Length2 = 8)] public string Bus_Area { get; set; }
		[RfcField(AbapName = "COST_CTR", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20)] public string Cost_Ctr { get; set; }
		[RfcField(AbapName = "ORDER_NO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 12, Length2 = 24)] public string Order_No { get; set; }
	}

	/// <summary>Requisition item text line.</summary>
	[Serializable()]
	[RfcStructure(AbapName = "BAPIEBANTX")]
	public class BAPIEBANTX : SAPStructure {
		[RfcField(AbapName = "PREQ_NO", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 10, Length2 = 20)] public string Preq_No { get; set; }
		[RfcField(AbapName = "PREQ_ITEM", RfcType = RFCTYPE.RFCTYPE_NUM, Length = 5, Length2 = 10)] public string Preq_Item { get; set; }
		[RfcField(AbapName = "TEXT_ID", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 4, Length2 = 8)] public string Text_Id { get; set; }
		[RfcField(AbapName = "TEXT_FORM", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 2, Length2 = 4)] public string Text_Form { get; set; }
		/// <summary>
		/// TEXT_LINE holds 132 characters per row, so a longer text spans several rows;
		/// UtilityHelper.SplitByLength(text, 132) cuts a 300-character text into pieces of 132, 132
		/// and 36.
		/// </summary>
		[RfcField(AbapName = "TEXT_LINE", RfcType = RFCTYPE.RFCTYPE_CHAR, Length = 132, Length2 = 264)] public string Text_Line { get; set; }
	}

	/// <summary>
	/// The item, assignment and text tables are SapConnector.SAPTable&lt;T&gt; over the rows
	/// declared in this namespace; the service and limit tables below are empty subclasses of
	/// SapConnector's own tables.
	/// </summary>
	[Serializable()] public class BAPIEBANTable : SapConnector.SAPTable<BAPIEBAN> { }
	[Serializable()] public class BAPIEBKNTable : SapConnector.SAPTable<BAPIEBKN> { }
	[Serializable()] public class BAPIEBANTXTable : SapConnector.SAPTable<BAPIEBANTX> { }
	[Serializable()] public class BAPIESUCTable : SapConnector.BAPIESUCTable { }
	[Serializable()] public class BAPIESUHTable : SapConnector.BAPIESUHTable { }
	[Serializable()] public class BAPIESLLTable : SapConnector.BAPIESLLTable { }
	[Serializable()] public class BAPIESLLTXTable : SapConnector.BAPIESLLTXTable { }
	[Serializable()] public class BAPIESKLTable : SapConnector.BAPIESKLTable { }
	/// <summary>
	/// BAPIRETURN here is a separate subclass of SapConnector.BAPIRETURN, so a RETURN table from
	/// this proxy and one from BapiGetItems are different types, though each row can be read as a
	/// SapConnector.BAPIRETURN.
	/// </summary>
	[Serializable()] public class BAPIRETURN : SapConnector.BAPIRETURN { }
	[Serializable()] public class BAPIRETURNTable : SapConnector.SAPTable<BAPIRETURN> { }
}
