// The blocked invoice engine: the members of CacheEngine the invoice site (005, ExpressRelease) calls.
// On that site PeriodicRefresh caches the invoices SAP blocks for payment (RBKP-ZLSPR R) with their
// items' blocking reasons (RSEG), notes on each the users concerned (the approvers of its purchase
// orders through their filters, the orders' creators, the invoice's creator, users it was forwarded
// to) and e-mails them once; releases go to SAP with the user's own logon and are logged.
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Web;
using BLayerCommon;
using Common.Utility;
using NLog;
using IV = EvdaTor.SAPConnector;

namespace BLayer
{
	public partial class CacheEngine
	{
		/// <summary>What a line release came to (ReleaseInvoiceItem).</summary>
		public enum ReleaseItemStatus
		{
			/// <summary>The line was released and with it the invoice, as no other line is blocked.</summary>
			SuccessProcess,
			/// <summary>SAP refused the release; the messages say why.</summary>
			ValidationErrors,
			/// <summary>The call failed (logon refused, no connection).</summary>
			Error,
			/// <summary>The line was released; other lines keep the invoice blocked.</summary>
			InvoiceBlocked
		}

		/// <summary>The blocked invoices, keyed by invoice number and fiscal year (Invoice.InvoiceIdfiscalYear).</summary>
		internal static SortedList<string, Invoice> InvoiceList = new SortedList<string, Invoice>();
		/// <summary>The invoice/user pairs already e-mailed ("invoice|userId").</summary>
		private static readonly HashSet<string> notifiedInvoiceUsers = new HashSet<string>();
		private static Dictionary<string, string> historyTypes;
		/// <summary>The RSEG blocking reasons in the order of BlockingReason's flags: price, quantity, date, order price quantity, project budget, manual, quality, amount.</summary>
		private static readonly string[] BlockingFields = { "SPGRP", "SPGRM", "SPGRT", "SPGRG", "SPGRV", "SPGRQ", "SPGRC", "SPGRS" };
		private static readonly string[] ForwardReasons = { "Price", "Quality", "Quantity", "Project Budget", "Manual", "Date", "Order/Price/Quantity", "Item Amount" };

		/// <summary>
		/// The invoice site's refresh: reads the new blocked invoices, the blocking reasons of all,
		/// notes the users concerned, e-mails those not yet told (none on the first load) and drops
		/// the invoices no longer blocked.
		/// </summary>
		private static bool RefreshBlockedInvoices()
		{
			Dictionary<string, Tuple<string, string, List<string>>> purchaseOrders = new Dictionary<string, Tuple<string, string, List<string>>>();
			UserProfile.tblUserDataTable registered = new User().GetRegisteredUsersList();
			foreach (string[] key in ReadTable("RBKP", new List<string> { "BELNR", "GJAHR" }, "ZLSPR = 'R'"))
			{
				Invoice invoice;
				lock (InvoiceList) InvoiceList.TryGetValue(key[0] + key[1], out invoice);
				if (invoice == null)
				{
					invoice = LoadInvoice(key[0], key[1]);
					if (invoice == null) continue;
				}
				else
				{
					ReadBlockingReasons(invoice);
				}
				invoice.FoundToggle = FoundToggle;
				invoice.UserNotifiedList = NotifiedUsers(invoice, registered, purchaseOrders);
				lock (InvoiceList) InvoiceList[invoice.InvoiceIdfiscalYear] = invoice;
				SendInvoiceApprovalEmails(invoice);
			}

			lock (InvoiceList)
			{
				foreach (Invoice invoice in InvoiceList.Values.Where(i => i.FoundToggle != FoundToggle).ToList())
				{
					InvoiceList.Remove(invoice.InvoiceIdfiscalYear);
				}
				logger.Info(InvoiceList.Count + " blocked invoices await release.");
			}
			lastLoad = thisLoad;
			return true;
		}

		/// <summary>RFC_READ_TABLE rows as trimmed values.</summary>
		private static IEnumerable<string[]> ReadTable(string table, List<string> fields, string where)
		{
			return new ReadTableHelper().CallReadRFCTable(table, fields, new List<string> { where }).Select(r => r.Split('~').Select(v => v.Trim()).ToArray()).ToList();
		}

		/// <summary>
		/// Reads an invoice (BAPI_INCOMINGINVOICE_GETDETAIL), its vendor (RBKP-LIFNR) and its items'
		/// blocking reasons; null when SAP reports an error.
		/// </summary>
		private static Invoice LoadInvoice(string invoiceId, string fiscalYear)
		{
			IV.BAPI_INCINV_DETAIL_ADDRESSDATA address;
			IV.BAPI_INCINV_DETAIL_HEADER header;
			IV.BAPI_INCINV_DETAIL_ACCOUNTTable accounts = new IV.BAPI_INCINV_DETAIL_ACCOUNTTable();
			IV.BAPIPAREXTable extension = new IV.BAPIPAREXTable();
			IV.BAPI_INCINV_DETAIL_GL_ACCOUNTTable glAccounts = new IV.BAPI_INCINV_DETAIL_GL_ACCOUNTTable();
			IV.BAPI_INCINV_DETAIL_ITEMTable items = new IV.BAPI_INCINV_DETAIL_ITEMTable();
			IV.BAPI_INCINV_DETAIL_MATERIALTable materials = new IV.BAPI_INCINV_DETAIL_MATERIALTable();
			IV.BAPIRET2Table errors = new IV.BAPIRET2Table();
			IV.BAPI_INCINV_DETAIL_TAXTable taxes = new IV.BAPI_INCINV_DETAIL_TAXTable();
			IV.BAPI_INCINV_DETAIL_VENDORSPLITTable splits = new IV.BAPI_INCINV_DETAIL_VENDORSPLITTable();
			IV.BAPI_INCINV_DETAIL_WITHTAXTable withholdingTaxes = new IV.BAPI_INCINV_DETAIL_WITHTAXTable();

			IV.GetDetail rfc = new IV.GetDetail();
			rfc.Connection = SAPSettings.MasterConnection;
			rfc.Bapi_Incominginvoice_Getdetail(fiscalYear, invoiceId, out address, out header, ref accounts, ref extension, ref glAccounts, ref items, ref materials, ref errors, ref taxes, ref splits, ref withholdingTaxes);
			SAP.Connector.Connection.ReturnConnection(rfc.Connection);
			List<ValidationMsg> messages = new List<ValidationMsg>();
			if (SapErrors(errors, messages, "Invoice"))
			{
				logger.Warn("[Invoice: " + invoiceId + " " + fiscalYear + "] " + messages[0].Message);
				return null;
			}

			Invoice invoice = new Invoice
			{
				InvoiceId = invoiceId,
				FiscalYear = fiscalYear,
				VendorId = ReadTable("RBKP", new List<string> { "LIFNR" }, $"BELNR = '{invoiceId}' AND GJAHR = '{fiscalYear}'").Select(v => v[0]).FirstOrDefault(),
				AddressData = address,
				HeaderData = header,
				AccountingData = accounts,
				ExtensionOut = extension,
				GlAccountData = glAccounts,
				ItemData = items,
				MaterialData = materials,
				TaxData = taxes,
				VendorItemSplitData = splits,
				WithTaxData = withholdingTaxes,
				LastTimeUpdated = DateTime.Now
			};
			ReadBlockingReasons(invoice);
			return invoice;
		}

		/// <summary>Every item's blocking reasons (RSEG), as flags only, in the invoice's BlockingReasonList.</summary>
		private static void ReadBlockingReasons(Invoice invoice)
		{
			SortedList<string, BlockingReason> reasons = new SortedList<string, BlockingReason>();
			foreach (string[] v in ReadTable("RSEG", new List<string> { "BUZEI", "EBELN", "EBELP" }.Concat(BlockingFields).ToList(), $"BELNR = '{invoice.InvoiceId}' AND GJAHR = '{invoice.FiscalYear}'"))
			{
				bool[] flag = v.Skip(3).Select(f => f == "X").ToArray();
				reasons[v[0]] = new BlockingReason(null, v[0], v[1], v[2], flag[0], flag[1], flag[2], flag[3], flag[4], flag[5], flag[6], flag[7]);
			}
			invoice.BlockingReasonList = reasons;
		}

		private static bool IsBlocked(BlockingReason b) => b.Price || b.Quantity || b.Date || b.OrderPriceQuantity || b.ProjectBudget || b.Manual || b.Quality || b.ItemAmount;

		/// <summary>
		/// The users concerned with the invoice: per purchase order the registered users whose
		/// filters hold a release code effected on it in its group and take the invoice's vendor
		/// (Approver), and its creator (Creator); the invoice's creator (InvoiceCreator); and those it
		/// was forwarded to. A creator who is not registered is noted under his SAP name (user id 0).
		/// </summary>
		private static List<UserNotified> NotifiedUsers(Invoice invoice, UserProfile.tblUserDataTable registered, Dictionary<string, Tuple<string, string, List<string>>> purchaseOrders)
		{
			List<UserNotified> notified = invoice.UserNotifiedList.Where(u => u.NotifyTypeEvent == UserNotified.NotifyType.Forwarded).ToList();
			foreach (string poNumber in invoice.ItemData.Cast<IV.BAPI_INCINV_DETAIL_ITEM>().Select(i => i.Po_Number).Distinct())
			{
				Tuple<string, string, List<string>> po;
				if (!purchaseOrders.TryGetValue(poNumber, out po))
				{
					List<EffectedRelease> released;
					GetReleaseInfoPO.BAPIRLGNPO general;
					new CacheEngine().GetReleasedInformation(poNumber, out released, out general);
					po = purchaseOrders[poNumber] = Tuple.Create(ReadTable("EKKO", new List<string> { "ERNAM" }, $"EBELN = '{poNumber}'").Select(v => v[0]).FirstOrDefault(),
						general.Rel_Group, released.Select(r => r.ReleaseCode).ToList());
				}
				List<int> approvers = cachedData.tblUserFilter.Where(f => f.ReleaseGroup == po.Item2 && po.Item3.Contains(f.ReleaseCode)
					&& SAPHelper.CheckFilter(SAPHelper.ApplyConversionExit(f.VendorFrom, 10), SAPHelper.ApplyConversionExit(f.VendorTo, 10), invoice.VendorId)).Select(f => f.UserId).ToList();
				Note(notified, registered.Where(u => approvers.Contains(u.UserId)), null, UserNotified.NotifyType.Approver, poNumber);
				Note(notified, Registered(registered, po.Item1), po.Item1, UserNotified.NotifyType.Creator, poNumber);
			}
			Note(notified, Registered(registered, invoice.HeaderData.Username), invoice.HeaderData.Username, UserNotified.NotifyType.InvoiceCreator, null);
			return notified;
		}

		private static IEnumerable<UserProfile.tblUserRow> Registered(UserProfile.tblUserDataTable registered, string sapUserName) =>
			registered.Where(u => !string.IsNullOrEmpty(sapUserName) && u.SAPUserName == sapUserName);

		/// <summary>Notes each user once per type and purchase order; the SAP user alone (user id 0) when no registered user is his.</summary>
		private static void Note(List<UserNotified> notified, IEnumerable<UserProfile.tblUserRow> users, string sapUserName, UserNotified.NotifyType type, string poNumber)
		{
			List<UserNotified> add = users.Select(u => new UserNotified(u.UserId, string.IsNullOrEmpty(u.SAPUserName) ? u.UserName : u.SAPUserName, u.FirstName, u.LastName, type) { PONumber = poNumber }).ToList();
			if (add.Count == 0 && !string.IsNullOrEmpty(sapUserName))
			{
				add.Add(new UserNotified(0, sapUserName, string.Empty, string.Empty, type) { PONumber = poNumber });
			}
			notified.AddRange(add.Where(a => !notified.Exists(n => n.UserId == a.UserId && n.UserName == a.UserName && n.NotifyTypeEvent == type && n.PONumber == poNumber)));
		}

		/// <summary>
		/// RefreshUserFilters on the invoice site: the users concerned noted again on each cached
		/// invoice; an invoice new to the user counts as told.
		/// </summary>
		private static void RefreshUserBlockedInvoices(int userId)
		{
			Dictionary<string, Tuple<string, string, List<string>>> purchaseOrders = new Dictionary<string, Tuple<string, string, List<string>>>();
			UserProfile.tblUserDataTable registered = new User().GetRegisteredUsersList();
			List<Invoice> invoices;
			lock (InvoiceList) invoices = InvoiceList.Values.ToList();
			foreach (Invoice invoice in invoices)
			{
				bool noted = invoice.UserNotifiedList.Exists(u => u.UserId == userId);
				invoice.UserNotifiedList = NotifiedUsers(invoice, registered, purchaseOrders);
				if (!noted && invoice.UserNotifiedList.Exists(u => u.UserId == userId))
				{
					notifiedInvoiceUsers.Add(invoice.InvoiceIdfiscalYear + "|" + userId);
				}
			}
		}

		/// <summary>
		/// E-mails each registered user noted on the invoice once, within his notification hours and
		/// unless he suppresses notifications; on the first load the users count as told.
		/// </summary>
		private static void SendInvoiceApprovalEmails(Invoice invoice)
		{
			foreach (UserNotified notified in invoice.UserNotifiedList.Where(u => u.UserId > 0))
			{
				string key = invoice.InvoiceIdfiscalYear + "|" + notified.UserId;
				UserDS.tblUserRow user = cachedData.tblUser.FindByUserId(notified.UserId);
				TimeSpan now = user == null ? TimeSpan.Zero : BLayerCommon.TimeZoneInfo.GetTzFromLocalTime(user.TimeZone).TimeOfDay;
				if (notifiedInvoiceUsers.Contains(key) || user == null || (!user.IsSuppressNotificationsNull() && user.SuppressNotifications)
					|| (!user.IsNotificationsFromNull() && now < user.NotificationsFrom.TimeOfDay) || (!user.IsNotificationsToNull() && now > user.NotificationsTo.TimeOfDay))
				{
					continue;
				}
				notifiedInvoiceUsers.Add(key);
				try
				{
					if (Loaded) new Email().SendInvoiceApprovalEmail(user, invoice);
				}
				catch (Exception ex)
				{
					logger.LogException(LogLevel.Error, "Error sending approval email", ex);
				}
			}
		}

		/// <summary>
		/// Every cached blocked invoice: DocumentId (invoice number and fiscal year), VendorId,
		/// VendorName, DocDate, CreatedBy, Currency, Amount (gross), InvoiceId, FiscalYear, Reference.
		/// </summary>
		public static DataTable GetAllBlockedInvoicesSummary()
		{
			return InvoiceSummary(invoice => true);
		}

		private static DataTable InvoiceSummary(Func<Invoice, bool> include)
		{
			DataTable summary = new DataTable("Invoice");
			foreach (string column in new[] { "DocumentId", "VendorId", "VendorName" })
			{
				summary.Columns.Add(column);
			}
			summary.Columns.Add("DocDate", typeof(DateTime));
			foreach (string column in new[] { "CreatedBy", "Currency" })
			{
				summary.Columns.Add(column);
			}
			summary.Columns.Add("Amount", typeof(decimal));
			foreach (string column in new[] { "InvoiceId", "FiscalYear", "Reference" })
			{
				summary.Columns.Add(column);
			}
			lock (InvoiceList)
			{
				foreach (Invoice invoice in InvoiceList.Values.Where(include))
				{
					IV.BAPI_INCINV_DETAIL_HEADER header = invoice.HeaderData;
					summary.Rows.Add(invoice.InvoiceIdfiscalYear, invoice.VendorId, LookupCache.GetLookupDesc("VENDOR", invoice.VendorId), SAPHelper.SapDateValue(header.Doc_Date),
						header.Username, header.Currency, header.Gross_Amnt, invoice.InvoiceId, invoice.FiscalYear, header.Ref_Doc_No);
				}
			}
			return summary;
		}

		/// <summary>
		/// The invoice (from the cache, or read from SAP when the cache does not hold it) with its
		/// purchase orders' details and, per item, the notes on why it is blocked; false when SAP
		/// does not know the invoice. The goods receipts an item was invoiced against (all of its PO
		/// item's when it names none) are marked with Ref_Doc MATCH for the notes.
		/// </summary>
		public static bool GetInvoiceProfileDetails(string invoiceIdFiscalYear, out InvoiceProfile profile)
		{
			profile = null;
			Invoice invoice = null;
			if (string.IsNullOrEmpty(invoiceIdFiscalYear) || invoiceIdFiscalYear.Length < 5)
			{
				return false;
			}
			lock (InvoiceList) InvoiceList.TryGetValue(invoiceIdFiscalYear, out invoice);
			invoice = invoice ?? LoadInvoice(invoiceIdFiscalYear.Substring(0, invoiceIdFiscalYear.Length - 4), invoiceIdFiscalYear.Substring(invoiceIdFiscalYear.Length - 4));
			if (invoice == null)
			{
				return false;
			}

			profile = new InvoiceProfile { Invoice = invoice, PODetailsList = new SortedList<string, PODetails>(), BlockingReasonList = new SortedList<string, BlockingReason>() };
			foreach (IV.BAPI_INCINV_DETAIL_ITEM item in invoice.ItemData)
			{
				if (!profile.PODetailsList.ContainsKey(item.Po_Number))
				{
					profile.PODetailsList.Add(item.Po_Number, new PODetails(item.Po_Number));
				}
				PODetails po = profile.PODetailsList[item.Po_Number];
				profile.InvoiceVendorMatchesPOVendor &= po.POHeader.Vendor == invoice.VendorId;
				foreach (SapConnector.BAPIEKBE receipt in po.ItemHistory)
				{
					if (receipt.Po_Item == item.Po_Item && receipt.Move_Type != string.Empty && (item.Ref_Doc == string.Empty || receipt.Ref_Doc == item.Ref_Doc))
					{
						receipt.Ref_Doc = "MATCH";
					}
				}
			}
			foreach (BlockingReason b in invoice.BlockingReasonList.Values)
			{
				profile.BlockingReasonList.Add(b.InvoiceItemId, new BlockingReason(profile, b.InvoiceItemId, b.PONumber, b.POItemId, b.Price, b.Quantity, b.Date, b.OrderPriceQuantity, b.ProjectBudget, b.Manual, b.Quality, b.ItemAmount));
			}
			return true;
		}

		/// <summary>The reasons to forward an invoice for: the blocking reasons.</summary>
		public static object GetForwardReasonList()
		{
			return ForwardReasons;
		}

		/// <summary>The text of a purchase order history type (domain BEWTP, DD07T), read from SAP once; the type itself when unknown.</summary>
		public static string GetHistoryTypeDescription(string historyType)
		{
			if (historyTypes == null)
			{
				historyTypes = ReadTable("DD07T", new List<string> { "DOMVALUE_L", "DDTEXT" }, "DOMNAME = 'BEWTP' AND DDLANGUAGE = 'E'").GroupBy(v => v[0]).ToDictionary(g => g.Key, g => g.First()[1]);
			}
			string text;
			return historyTypes.TryGetValue(historyType ?? string.Empty, out text) ? text : historyType;
		}

		/// <summary>
		/// Sends the invoice to an SAP user (his SAP address) with the reason and comments, the
		/// forwarding user copied, and notes him on the invoice (Forwarded) so that it is in his
		/// queue too. Fails when SAP does not know the user or he has no e-mail address.
		/// </summary>
		public static bool ForwardInvoice(UserProfile.tblUserRow user, string sendToSAPUserName, string reason, string comments, Invoice invoice, out List<ValidationMsg> errors, out SAPUserProfile sendTo)
		{
			errors = new List<ValidationMsg>();
			bool found = new SAPUser().GetProfile(sendToSAPUserName, out sendTo) && sendTo != null;
			if (!found || string.IsNullOrEmpty(sendTo.EmailAddress))
			{
				errors.Add(new ValidationMsg("Forward Invoice", EventLogEntryType.Error, (found ? "User has no e-mail address in SAP - " : "User was not found - ") + sendToSAPUserName));
				sendTo = sendTo ?? new SAPUserProfile();
				return false;
			}

			new Email().SendInvoiceForwardEmail(user, sendTo, invoice, reason, comments);
			List<UserNotified> forwarded = new List<UserNotified>(invoice.UserNotifiedList);
			Note(forwarded, Registered(new User().GetRegisteredUsersList(), sendToSAPUserName), sendToSAPUserName, UserNotified.NotifyType.Forwarded, null);
			foreach (UserNotified notified in forwarded.Where(u => u.NotifyTypeEvent == UserNotified.NotifyType.Forwarded))
			{
				notifiedInvoiceUsers.Add(invoice.InvoiceIdfiscalYear + "|" + notified.UserId);
			}
			invoice.UserNotifiedList = forwarded;
			logger.Info("Invoice #" + invoice.InvoiceId + " forwarded to " + sendToSAPUserName + " by " + user.UserName);
			return true;
		}

		/// <summary>
		/// Releases the whole invoice in SAP under the user's own logon (BAPI_INCOMINGINVOICE_RELEASE)
		/// and commits; then logs it, drops it from the cache and tells its creator.
		/// </summary>
		public static bool ReleaseInvoice(InvoiceProfile profile, out List<ValidationMsg> response, string username, string pwd, UserProfile.tblUserRow user, SAPSettings.AuthMethod approveMethod, HttpRequest request, Channel channel, string comments)
		{
			response = new List<ValidationMsg>();
			Invoice invoice = profile.Invoice;
			IV.Release release = new IV.Release(new SAPSettings().GetAuthorisationConnectionString(approveMethod, username, pwd, request));
			try
			{
				IV.BAPIRET2Table result = new IV.BAPIRET2Table();
				release.Bapi_Incominginvoice_Release(string.Empty, invoice.FiscalYear, invoice.InvoiceId, ref result);
				if (SapErrors(result, response, "Release"))
				{
					return false;
				}
				if (!release.CommitWork())
				{
					response.Add(new ValidationMsg("Release", EventLogEntryType.Error, "Invoice #" + invoice.InvoiceId + " release could not be committed."));
					return false;
				}
			}
			catch (Exception ex)
			{
				response.Add(new ValidationMsg("Release", EventLogEntryType.Error, SapErrorMessage(ex)));
				logger.LogException(LogLevel.Warn, ex.Message, ex);
				return false;
			}
			finally
			{
				release.Connection.Close();
				release.Dispose();
			}

			new Log().LogRelease(invoice.InvoiceIdfiscalYear, string.Empty, string.Empty, string.Empty, username, user.FirstName, user.LastName, channel.ToString(), approveMethod, comments);
			InvoiceReleased(invoice, user, comments);
			return true;
		}

		/// <summary>
		/// Releases one line of the invoice in SAP under the user's own logon
		/// (Z_10SS_INCOMING_INVOICE_RELEAS) and logs it; the invoice's blocking reasons are read again
		/// and, when no line is blocked any more, the invoice is released as ReleaseInvoice leaves it.
		/// </summary>
		public static ReleaseItemStatus ReleaseInvoiceItem(InvoiceProfile profile, string invoiceDocItem, out List<ValidationMsg> response, string username, string pwd, UserProfile.tblUserRow user, SAPSettings.AuthMethod approveMethod, HttpRequest request, Channel channel, string comments)
		{
			response = new List<ValidationMsg>();
			Invoice invoice = profile.Invoice;
			ReleaseLineItem.ReleaseLineItem release = new ReleaseLineItem.ReleaseLineItem(new SAPSettings().GetAuthorisationConnectionString(approveMethod, username, pwd, request));
			try
			{
				ReleaseLineItem.BAPIRET2_T result;
				release.Z_10ss_Incoming_Invoice_Releas(string.Empty, invoice.FiscalYear, invoice.InvoiceId, invoiceDocItem, out result);
				if (SapErrors(result, response, "Release"))
				{
					return ReleaseItemStatus.ValidationErrors;
				}
			}
			catch (Exception ex)
			{
				response.Add(new ValidationMsg("Release", EventLogEntryType.Error, SapErrorMessage(ex)));
				logger.LogException(LogLevel.Warn, ex.Message, ex);
				return ReleaseItemStatus.Error;
			}
			finally
			{
				release.Connection.Close();
				release.Dispose();
			}

			new Log().LogReleaseItem(invoice.InvoiceIdfiscalYear, invoiceDocItem, string.Empty, string.Empty, username, user.FirstName, user.LastName, channel.ToString(), approveMethod, comments);
			ReadBlockingReasons(invoice);
			if (invoice.BlockingReasonList.Values.Any(IsBlocked))
			{
				return ReleaseItemStatus.InvoiceBlocked;
			}
			InvoiceReleased(invoice, user, comments);
			return ReleaseItemStatus.SuccessProcess;
		}

		/// <summary>Adds SAP's error and abort messages; true when there were any.</summary>
		private static bool SapErrors(System.Collections.IEnumerable result, List<ValidationMsg> response, string source)
		{
			foreach (IV.BAPIRET2 row in result)
			{
				if (row.Type == "E" || row.Type == "A")
				{
					response.Add(new ValidationMsg(source, EventLogEntryType.Error, "(" + row.Id + row.Number + ") " + row.Message));
				}
			}
			return response.Count > 0;
		}

		/// <summary>A released invoice leaves the cache; its creator is told (SendCreatorConfirmations).</summary>
		private static void InvoiceReleased(Invoice invoice, UserProfile.tblUserRow user, string comments)
		{
			lock (InvoiceList) InvoiceList.Remove(invoice.InvoiceIdfiscalYear);
			logger.Info("Invoice - " + invoice.InvoiceId + " " + invoice.FiscalYear + " released by " + user.UserName);
			SAPUserProfile creator;
			if (!SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.SendCreatorConfirmations))
			{
				return;
			}
			if (!new SAPUser().GetProfile(invoice.HeaderData.Username, out creator))
			{
				logger.Error("Cannot send released email - no user profile found for - " + invoice.HeaderData.Username);
				return;
			}
			new Email().SendInvoiceReleasedEmail(creator, invoice, user.FirstName, user.LastName, comments);
		}
	}
}
