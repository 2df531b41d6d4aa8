// The purchase requisition engine: the members of CacheEngine the requisition site (007) calls. On
// that site PeriodicRefresh rebuilds the cache of requisition items awaiting each registered user's
// release codes (through the user's filters) and e-mails them as their My Settings ask; approvals and
// rejections go to SAP with the user's credentials and are logged in tblApprovalLog.
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Web;
using BLayerCommon;
using Common.Utility;

namespace BLayer
{
	public partial class CacheEngine
	{
		/// <summary>
		/// The requisition cache, built afresh by each refresh and then swapped in: the items awaiting
		/// release in LineItem (a requisition number in PRNumber and in the key column PONumber), the
		/// users' release links in UserPO (PONumber the requisition, Item, Pipeline while the code is
		/// not due yet) and the items' service lines in ServiceItem. Only the links change later.
		/// </summary>
		private static UserDS prData;

		/// <summary>
		/// The items of prData each polled release code/group is due for, or still to come for (the
		/// pipeline), which RefreshUserFilters matches a user's filters against again.
		/// </summary>
		private static List<Tuple<UserDS.LineItemRow, PRReleaseData, bool>> prAwaiting;

		/// <summary>
		/// The requisition site's refresh: the items each polled release code/group is due for, and
		/// those it is still to come for (the pipeline), with their account assignments, texts and
		/// services; then one link per registered user whose filter for the code matches the item;
		/// then the e-mails each user's My Settings ask for.
		/// </summary>
		private static bool RefreshPurchaseReqs()
		{
			UserDS data = new UserDS { EnforceConstraints = false };
			List<Tuple<UserDS.LineItemRow, PRReleaseData, bool>> awaiting = new List<Tuple<UserDS.LineItemRow, PRReleaseData, bool>>();
			BapiGetItemsPR.BapiGetItemsPR rfc = new BapiGetItemsPR.BapiGetItemsPR();
			rfc.Connection = SAPSettings.MasterConnection;
			foreach (UserDS.tblReleaseCodeGroupRow pair in cachedData.tblReleaseCodeGroup)
			{
				foreach (string due in new[] { "X", string.Empty })
				{
					BapiGetItemsPR.BAPIEBANCTable items = new BapiGetItemsPR.BAPIEBANCTable();
					BapiGetItemsPR.BAPIRETURNTable error = new BapiGetItemsPR.BAPIRETURNTable();
					rfc.Bapi_Requisition_Getitemsrel(due, pair.ReleaseCode, pair.ReleaseGroup, ref items, ref error);
					foreach (BapiGetItemsPR.BAPIRETURN line in error)
					{
						if ((line.Type == "E" || line.Type == "A") && line.Code != "W5037" && line.Code != "W5100")
							logger.Warn(string.Format("[MsgCode={0}] [Release Code: {1} , Release Grp: {2}]  -  {3}", line.Code, pair.ReleaseCode, pair.ReleaseGroup, line.Message));
					}
					foreach (BapiGetItemsPR.BAPIEBANC item in items)
					{
						UserDS.LineItemRow row = data.LineItem.FindByPRNumberItem(item.Preq_No, item.Preq_Item) ?? AddPurchaseReqItem(data, item);
						awaiting.Add(Tuple.Create(row, new PRReleaseData(pair.ReleaseCode, pair.ReleaseGroup), due == string.Empty));
					}
				}
			}
			SAP.Connector.Connection.ReturnConnection(rfc.Connection);

			foreach (string prNumber in data.LineItem.Select(r => r.PRNumber).Distinct().ToList())
			{
				LoadPurchaseReqDetails(data, prNumber);
			}

			// A link is notified when the previous refresh had it notified, or as MarkNotified says.
			HashSet<string> notified = new HashSet<string>(Links("Notified = true").Select(LinkKey));
			LinkPurchaseReqs(data, awaiting, string.Empty, (user, link) => MarkNotified(user) || notified.Contains(LinkKey(link)));

			prData = data;
			prAwaiting = awaiting;
			lastLoad = thisLoad;

			Email email = new Email();
			SendNotificationEmails<UserDS.LineItemDataTable>("Purchase Requisition", (user, unsent) => UserLinks(data.UserPO, $"UserId = {user.UserId} and IsApproved <> true and Pipeline <> true", unsent)
				.Select(link => LinkedItems(data, $"UserId = {user.UserId} and PONumber = '{Q(link.PONumber)}' and IsApproved <> true and Pipeline <> true")).ToArray(),
				(user, lines) => email.SendPurchaseReqApproverEmail(2, user, new[] { lines }), (user, requisitions) => email.SendPurchaseReqApproverEmail(3, user, requisitions),
				(user, requisitions) => email.SendPurchaseReqApproverEmail(1, user, requisitions));
			logger.Info("Purchase Requisition cache call to SAP ended");
			return true;
		}

		/// <summary>
		/// Links each registered user (of usersFilter, a further condition on the filters) whose filter
		/// for an awaited code matches the item; notified(user, link) says whether a new due link counts
		/// as notified (a pipeline link always does).
		/// </summary>
		private static void LinkPurchaseReqs(UserDS data, List<Tuple<UserDS.LineItemRow, PRReleaseData, bool>> awaiting, string usersFilter, Func<UserDS.tblUserRow, UserDS.UserPORow, bool> notified)
		{
			// Due links first: a user gets a pipeline link only for an item not due for him.
			foreach (Tuple<UserDS.LineItemRow, PRReleaseData, bool> item in awaiting.OrderBy(a => a.Item3))
			{
				string link = $"PONumber = '{Q(item.Item1.PRNumber)}' and Item = '{Q(item.Item1.Item)}' and UserId = ";
				foreach (UserDS.tblUserFilterRow filter in cachedData.tblUserFilter.Select($"ReleaseCode = '{Q(item.Item2.ReleaseCode)}' and ReleaseGroup = '{Q(item.Item2.ReleaseGroup)}'" + usersFilter))
				{
					UserDS.tblUserRow user = cachedData.tblUser.FindByUserId(filter.UserId);
					if (user == null || !PurchaseReqFilterMatches(filter, item.Item1)
						|| data.UserPO.Select(link + user.UserId + (item.Item3 ? string.Empty : $" and ReleaseCode = '{Q(item.Item2.ReleaseCode)}'")).Length > 0)
						continue;
					UserDS.UserPORow userPR = data.UserPO.AddUserPORow(null, user, true, item.Item2.ReleaseCode, item.Item2.ReleaseGroup, FoundToggle, true, false);
					userPR.PONumber = item.Item1.PRNumber;
					userPR.Item = item.Item1.Item;
					userPR.Pipeline = item.Item3;
					userPR.Notified = item.Item3 || notified(user, userPR);
				}
			}
		}

		private static string LinkKey(UserDS.UserPORow link) => string.Join("|", link.PONumber, link.Item, link.UserId, link.ReleaseCode, link.Pipeline);

		/// <summary>
		/// RefreshUserFilters on the requisition site: the user's links matched again against the items
		/// of the last refresh; a link he had keeps its notified and approved state, a new one counts as
		/// notified.
		/// </summary>
		private static void RefreshUserPurchaseReqs(int userId)
		{
			UserDS data = prData;
			if (data == null) return;
			lock (data.UserPO)
			{
				UserDS.UserPORow[] links = (UserDS.UserPORow[])data.UserPO.Select($"UserId = {userId}");
				HashSet<string> unsent = new HashSet<string>(links.Where(l => !l.Notified).Select(LinkKey)), approved = new HashSet<string>(links.Where(l => l.IsApproved).Select(LinkKey));
				foreach (UserDS.UserPORow link in links)
					data.UserPO.Rows.Remove(link);
				LinkPurchaseReqs(data, prAwaiting, $" and UserId = {userId}", (user, link) => !unsent.Contains(LinkKey(link)));
				foreach (UserDS.UserPORow link in data.UserPO.Select($"UserId = {userId}"))
					link.IsApproved = approved.Contains(LinkKey(link));
			}
		}

		/// <summary>A cache row for a requisition item as SAP lists it for release, with its service lines.</summary>
		private static UserDS.LineItemRow AddPurchaseReqItem(UserDS data, BapiGetItemsPR.BAPIEBANC item)
		{
			UserDS.LineItemRow row = (UserDS.LineItemRow)data.LineItem.NewRow();
			row.Item = item.Preq_Item;
			row.PONumber = row.PRNumber = item.Preq_No;
			row.ShortText = item.Short_Text;
			row.Material = item.Material;
			row.MaterialGroup = item.Mat_Grp;
			row.Plant = item.Plant;
			row.DisplayQuantity = item.Quantity;
			row.Unit = UnitLabelOverride(item.Unit);
			row.NetPrice = item.C_Amt_Bapi;
			row.PriceUnit = item.Price_Unit;
			row.Total = row.NetValue = item.Quantity * item.C_Amt_Bapi / (item.Price_Unit == 0 ? 1 : item.Price_Unit);
			row.Currency = item.Currency;
			row.AccountAssignmentCategory = item.Acctasscat;
			row.PreqName = item.Preq_Name;
			row.TrackingNo = item.Trackingno;
			row.CreatedBy = item.Created_By;
			row.CreatedOn = SAPHelper.SapDateValue(item.Preq_Date);
			row.VendorId = item.Des_Vendor;
			row.DocType = item.Doc_Type;
			row.PurchaseGrp = item.Pur_Group;
			row.PurchaseOrg = item.Purch_Org;
			row.OverallRelease = item.General_Release;
			data.LineItem.Rows.Add(row);

			if ((item.Pckg_No ?? string.Empty).Trim('0', ' ') != string.Empty)
			{
				foreach (string line in new ReadTableHelper().CallReadRFCTable("ESLL", new List<string> { "EXTROW", "SRVPOS", "KTEXT1", "MENGE", "MEINS", "TBTWR", "NETWR" },
					new List<string> { "PACKNO = '" + item.Pckg_No + "'" }))
				{
					string[] f = line.Split('~').Select(v => v.Trim()).ToArray();
					data.ServiceItem.Rows.Add(item.Preq_No, item.Preq_Item, f[0], f[1], f[2], decimal.Parse(f[3], CultureInfo.InvariantCulture), f[4],
						decimal.Parse(f[5], CultureInfo.InvariantCulture), decimal.Parse(f[6], CultureInfo.InvariantCulture));
				}
			}
			return row;
		}

		/// <summary>
		/// The requisition's header note (GetPRDetails), its items' account assignments, and their
		/// texts: item text B01 and item note B02 (RFC_READ_TEXT, object EBAN).
		/// </summary>
		private static void LoadPurchaseReqDetails(UserDS data, string prNumber)
		{
			GetPRDetails.BAPIRETURNTable errors = new GetPRDetails.BAPIRETURNTable();
			GetPRDetails.BAPIEBKNTable accounts;
			GetPRDetails.BAPIEBANTable items;
			string headerText;
			GetPRDetails(prNumber, ref errors, out accounts, out items, out headerText);

			ReadText.IBIPTEXTLNTable texts = new ReadText.IBIPTEXTLNTable();
			foreach (UserDS.LineItemRow row in data.LineItem.Where(r => r.PRNumber == prNumber))
			{
				row.HeaderNote = headerText;
				foreach (GetPRDetails.BAPIEBKN account in accounts)
				{
					if (account.Preq_Item == row.Item)
					{
						row.GLAcc = account.G_L_Acct;
						row.CostCentre = account.Cost_Ctr;
						row.BusArea = account.Bus_Area;
						row.OrderNo = account.Order_No;
						break;
					}
				}
				foreach (string id in new[] { "B01", "B02" })
					texts.Add(new ReadText.IBIPTEXTLN { Mandt = SAPSettings.Client, Tdobject = "EBAN", Tdname = prNumber + row.Item, Tdid = id });
			}

			ReadText.ReadText rfcReadText = new ReadText.ReadText();
			rfcReadText.Connection = SAPSettings.MasterConnection;
			ReadText.BAPIRET2Table messages = new ReadText.BAPIRET2Table();
			ReadText.BAPI_DOC_DRAD_KEYSTable keys = new ReadText.BAPI_DOC_DRAD_KEYSTable();
			rfcReadText.Rfc_Read_Text(ref messages, ref keys, ref texts);
			SAP.Connector.Connection.ReturnConnection(rfcReadText.Connection);
			foreach (ReadText.IBIPTEXTLN text in texts)
			{
				UserDS.LineItemRow row = data.LineItem.FindByPRNumberItem(prNumber, text.Tdname.Trim().Substring(prNumber.Length));
				if (row == null) continue;
				if (text.Tdid == "B01") row.ItemText += text.Tdline + '\n';
				else row.ItemNotes += text.Tdline + '\n';
			}
		}

		/// <summary>
		/// Whether a requisition item passes the ranges of a user's filter, as CheckRowVsUserFilters
		/// checks a PO and its items (vendor: the desired vendor; amount: the item's value).
		/// </summary>
		private static bool PurchaseReqFilterMatches(UserDS.tblUserFilterRow f, UserDS.LineItemRow item)
		{
			return SAPHelper.CheckFilter(f.PurchGrpFrom, f.PurchGrpTo, item.PurchaseGrp) && SAPHelper.CheckFilter(f.PurchOrgFrom, f.PurchOrgTo, item.PurchaseOrg)
				&& SAPHelper.CheckFilter(f.DocTypeFrom, f.DocTypeTo, item.DocType)
				&& SAPHelper.CheckFilter(SAPHelper.ApplyConversionExit(f.VendorFrom, 10), SAPHelper.ApplyConversionExit(f.VendorTo, 10), item.VendorId)
				&& (f.IsAmountFromNull() || f.AmountFrom <= item.Total) && (f.IsAmountToNull() || f.AmountTo >= item.Total)
				&& SAPHelper.CheckFilter(f.CreatedBy, string.Empty, item.CreatedBy) && SAPHelper.CheckFilter(f.PreqName, string.Empty, item.PreqName)
				&& (f.IsFilterRangeIdNull() || f.FilterRangeId == 0 || item.CreatedOn > DateTime.Today.AddMonths(-f.FilterRangeId))
				&& SAPHelper.CheckFilter(f.SupplyingPlantFrom, f.SupplyingPlantTo, item.Plant)
				&& SAPHelper.CheckFilter(f.AcctAssignmentCatFrom, f.AcctAssignmentCatTo, item.AccountAssignmentCategory)
				&& SAPHelper.CheckFilter(SAPHelper.ApplyConversionExit(f.CostCentreFrom, 10), SAPHelper.ApplyConversionExit(f.CostCentreTo, 10), item.CostCentre)
				&& SAPHelper.CheckFilter(SAPHelper.ApplyConversionExit(f.GLAccFrom, 10), SAPHelper.ApplyConversionExit(f.GLAccTo, 10), item.GLAcc)
				&& SAPHelper.CheckFilter(f.BusinessAreaFrom, f.BusinessAreaTo, item.BusArea)
				&& SAPHelper.CheckFilter(SAPHelper.ApplyConversionExit(f.OrderNoFrom, 12), SAPHelper.ApplyConversionExit(f.OrderNoTo, 12), item.OrderNo)
				&& SAPHelper.CheckFilter(f.TrackingNoFrom, f.TrackingNoTo, item.TrackingNo)
				&& SAPHelper.CheckFilter(f.MaterialGrpFrom, f.MaterialGrpTo, item.MaterialGroup);
		}

		/// <summary>Copies of the cached items the links chosen by the filter point to; false before the first load or when none.</summary>
		private static bool PurchaseReqItems(string linkFilter, out UserDS.LineItemDataTable lineItems)
		{
			lineItems = new UserDS.LineItemDataTable();
			UserDS data = prData;
			if (!Loaded || data == null) return false;
			lineItems = LinkedItems(data, linkFilter);
			return lineItems.Count > 0;
		}

		private static UserDS.LineItemDataTable LinkedItems(UserDS data, string linkFilter)
		{
			UserDS.LineItemDataTable lineItems = new UserDS.LineItemDataTable();
			foreach (UserDS.UserPORow link in Links(linkFilter))
			{
				if (lineItems.FindByPRNumberItem(link.PONumber, link.Item) == null)
					lineItems.ImportRow(data.LineItem.FindByPRNumberItem(link.PONumber, link.Item));
			}
			return lineItems;
		}

		private static UserDS.UserPORow[] Links(string filter)
		{
			UserDS data = prData;
			if (data == null) return new UserDS.UserPORow[0];
			lock (data.UserPO)
			{
				return (UserDS.UserPORow[])data.UserPO.Select(filter, "PONumber, Item, ReleaseCode");
			}
		}

		/// <summary>Copies of all the cached items of the requisition.</summary>
		private static UserDS.LineItemDataTable PurchaseReqLines(string PRNumber)
		{
			UserDS.LineItemDataTable lines = new UserDS.LineItemDataTable();
			UserDS data = prData;
			if (data != null)
			{
				foreach (DataRow row in data.LineItem.Select($"PRNumber = '{Q(PRNumber)}'", "Item"))
					lines.ImportRow(row);
			}
			return lines;
		}

		private static string Q(string value) => (value ?? string.Empty).Replace("'", "''");

		/// <summary>The items awaiting release by any user.</summary>
		public static bool GetAllPurchaseReqs(out UserDS.LineItemDataTable lineItems) =>
			PurchaseReqItems("IsApproved <> true and Pipeline <> true", out lineItems);

		/// <summary>The items awaiting the user's release (not yet approved by him).</summary>
		public static bool GetUsersPurchaseReqs(int userId, out UserDS.LineItemDataTable lineItems) =>
			PurchaseReqItems($"UserId = {userId} and IsApproved <> true and Pipeline <> true", out lineItems);

		/// <summary>The items that will come to the user once the codes before his are released.</summary>
		public static bool GetPipeline(int userId, out UserDS.LineItemDataTable lineItems) =>
			PurchaseReqItems($"UserId = {userId} and Pipeline = true", out lineItems);

		/// <summary>One item of the user's queue or pipeline.</summary>
		public static bool GetUserPurchReqItem(int userId, string PRNumber, string item, out UserDS.LineItemRow lineItem)
		{
			UserDS.LineItemDataTable lineItems;
			PurchaseReqItems($"UserId = {userId} and PONumber = '{Q(PRNumber)}' and Item = '{Q(item)}'", out lineItems);
			lineItem = lineItems.Count > 0 ? lineItems[0] : null;
			return lineItem != null;
		}

		/// <summary>The service lines of the item, in line order; null before the first load.</summary>
		public static UserDS.ServiceItemRow[] GetServiceItems(string PRNumber, string item)
		{
			UserDS data = prData;
			return data == null ? null : (UserDS.ServiceItemRow[])data.ServiceItem.Select($"PRNumber = '{Q(PRNumber)}' and Item = '{Q(item)}'", "Line");
		}

		/// <summary>The registered users the item awaits (a UserDS.tblUserDataTable).</summary>
		public static object AssignedTo(string PRNumber, string item)
		{
			UserDS.tblUserDataTable users = new UserDS.tblUserDataTable();
			foreach (UserDS.UserPORow link in Links($"PONumber = '{Q(PRNumber)}' and Item = '{Q(item)}' and Pipeline <> true"))
			{
				UserDS.tblUserRow user = cachedData.tblUser.FindByUserId(link.UserId);
				if (user != null && users.FindByUserId(link.UserId) == null) users.ImportRow(user);
			}
			return users;
		}

		/// <summary>
		/// The unapproved codes of the requisition the user may release: those of his own links and
		/// of his delegators' links, or every one for admins and power users. Per item as
		/// "item-code", or with overall the codes alone.
		/// </summary>
		public static List<string> GetAllowableApproveReleaseCodes(string PRNumber, int userId, bool isAdminOrPowerUser, bool overall)
		{
			UserProfile.tblUserDelegationDataTable userDelegatedList = new UserDelegation().GetByDelegatedUserId(userId);
			return Links($"PONumber = '{Q(PRNumber)}' and IsApproved <> true and Pipeline <> true")
				.Where(l => isAdminOrPowerUser || DoesUserHaveRightsToApprove(l, userId, userDelegatedList))
				.Select(l => overall ? l.ReleaseCode : l.Item + "-" + l.ReleaseCode).Distinct().ToList();
		}

		/// <summary>Releases one requisition item with the codes, in order, as the given user.</summary>
		public bool ApprovePurchaseReq(string PRNumber, string item, ref ReleaseLine.BAPIRETURNTable response, string username, string pwd, UserProfile.tblUserRow user, SAPSettings.AuthMethod approveMethod, HttpRequest request, Channel channel, string comments, List<string> releaseCodes)
		{
			List<ValidationMsg> msgs = new List<ValidationMsg>();
			bool released = ReleasePurchaseReq(PRNumber, item, msgs, username, pwd, user, approveMethod, request, channel, comments, releaseCodes);
			foreach (ValidationMsg msg in msgs)
				response.Add(new ReleaseLine.BAPIRETURN() { Type = "E", Message = msg.Message });
			return released;
		}

		/// <summary>Releases a requisition subject to overall release with the codes and tells its creator.</summary>
		public bool ApproveOverallPurchaseReq(string PRNumber, out List<ValidationMsg> msgs, string username, string pwd, UserProfile.tblUserRow user, SAPSettings.AuthMethod approveMethod, HttpRequest request, Channel channel, string comments, List<string> releaseCodes)
		{
			msgs = new List<ValidationMsg>();
			UserDS.LineItemDataTable lines = PurchaseReqLines(PRNumber);
			if (!ReleasePurchaseReq(PRNumber, null, msgs, username, pwd, user, approveMethod, request, channel, comments, releaseCodes))
				return false;
			SendPurchaseReqConfirmation(user.FirstName, user.LastName, PRNumber, lines, comments, true);
			return true;
		}

		/// <summary>
		/// Releases the items listed as "requisition|item" with the codes the user may release (a
		/// requisition subject to overall release as a whole), requisition by requisition, and tells
		/// each creator. A failure stops its requisition; the messages name the requisitions.
		/// </summary>
		public bool BulkApprovePurchaseReq(List<string> items, out List<ValidationMsg> msgs, string username, string pwd, UserProfile.tblUserRow user, SAPSettings.AuthMethod approveMethod, HttpRequest request, Channel channel, string comments, bool isAdminOrPowerUser)
		{
			msgs = new List<ValidationMsg>();
			foreach (IGrouping<string, string> requisition in items.Select(i => i.Split('|')).GroupBy(i => i[0], i => i[1]))
			{
				UserDS.LineItemDataTable lines = PurchaseReqLines(requisition.Key), released = new UserDS.LineItemDataTable();
				bool overall = lines.Count > 0 && lines[0].OverallRelease == "X";
				List<string> codes = GetAllowableApproveReleaseCodes(requisition.Key, user.UserId, isAdminOrPowerUser, overall);
				List<ValidationMsg> failed = new List<ValidationMsg>();
				foreach (string item in overall ? new string[] { null } : requisition.Distinct().ToArray())
				{
					List<string> itemCodes = overall ? codes : codes.Where(c => c.StartsWith(item + "-")).Select(c => c.Substring(item.Length + 1)).ToList();
					if (!ReleasePurchaseReq(requisition.Key, item, failed, username, pwd, user, approveMethod, request, channel, comments, itemCodes))
						break;
					foreach (UserDS.LineItemRow line in lines.Where(l => overall || l.Item == item))
						released.ImportRow(line);
				}
				msgs.AddRange(failed.Select(m => new ValidationMsg("Bulk Approve", EventLogEntryType.Error, "Purchase Requisition #" + requisition.Key + " approval failed. " + m.Message)));
				if (released.Count > 0)
					SendPurchaseReqConfirmation(user.FirstName, user.LastName, requisition.Key, released, comments, true);
			}
			return msgs.Count == 0;
		}

		/// <summary>The bulk release of sites with the setting isDalvavik, where requisitions subject to overall release have no button of their own.</summary>
		public bool BulkApprovePurchaseReqDalvavik(List<string> items, out List<ValidationMsg> msgs, string username, string pwd, UserProfile.tblUserRow user, SAPSettings.AuthMethod approveMethod, HttpRequest request, Channel channel, string comments, bool isAdminOrPowerUser) =>
			BulkApprovePurchaseReq(items, out msgs, username, pwd, user, approveMethod, request, channel, comments, isAdminOrPowerUser);

		/// <summary>
		/// Releases the item (item null: the whole requisition) with each code in turn as the user,
		/// marks the cached links of the code approved and logs each release; stops at the first
		/// refusal, whose messages it adds.
		/// </summary>
		private bool ReleasePurchaseReq(string PRNumber, string item, List<ValidationMsg> msgs, string username, string pwd, UserProfile.tblUserRow user, SAPSettings.AuthMethod approveMethod, HttpRequest request, Channel channel, string comments, List<string> releaseCodes)
		{
			UserDS.UserPORow[] links = Links($"PONumber = '{Q(PRNumber)}'" + (item == null ? string.Empty : $" and Item = '{Q(item)}'") + " and Pipeline <> true");
			if (links.Length == 0 || releaseCodes.Count == 0)
			{
				msgs.Add(new ValidationMsg("Approval", EventLogEntryType.Error, links.Length == 0
					? "Purchase requisition not found. It may have been released or rejected by another user." : "No release code to release the purchase requisition with."));
				return false;
			}

			ReleaseLine.ReleaseLine release = new ReleaseLine.ReleaseLine(new SAPSettings().GetAuthorisationConnectionString(approveMethod, username, pwd, request));
			try
			{
				foreach (PRReleaseData code in releaseCodes.Select(c => new PRReleaseData(c, links.Where(l => l.ReleaseCode == c).Select(l => l.ReleaseGroup).FirstOrDefault() ?? string.Empty)))
				{
					string indicator = null, status = null;
					ReleaseLine.BAPIRETURNTable response = new ReleaseLine.BAPIRETURNTable();
					if (item == null)
						release.Bapi_Requisition_Release_Gen(string.Empty, PRNumber, code.ReleaseCode, "X", ref indicator, ref status, ref response);
					else
						release.Bapi_Requisition_Release(item, string.Empty, PRNumber, code.ReleaseCode, "X", ref indicator, ref status, ref response);
					foreach (ReleaseLine.BAPIRETURN line in response)
					{
						if (line.Type == "E" || line.Type == "A")
							msgs.Add(new ValidationMsg("Approval", EventLogEntryType.Error, line.Message + ". Code = " + code.ReleaseCode));
					}
					if (msgs.Count > 0)
						return false;

					lock (links[0].Table)
					{
						foreach (UserDS.UserPORow link in links.Where(l => l.ReleaseCode == code.ReleaseCode))
							link.IsApproved = true;
					}
					logger.Info(string.Format("Purchase Requisition - {0} {1} approved with Release Code - {2}", PRNumber, item, code.ReleaseCode));
					new Log().LogApproval(PRNumber, item ?? string.Empty, code.ReleaseGroup, code.ReleaseCode, username, user.FirstName, user.LastName, channel.ToString(), approveMethod, comments);
				}
				return true;
			}
			catch (Exception ex)
			{
				msgs.Add(new ValidationMsg("Approval", EventLogEntryType.Error, SapErrorMessage(ex)));
				logger.ErrorException(msgs[msgs.Count - 1].Message, ex);
				return false;
			}
			finally
			{
				release.Connection.Close();
				release.Dispose();
			}
		}

		/// <summary>Rejects one requisition item in SAP as the given user.</summary>
		public static bool RejectPurchaseReq(string PRNumber, string item, ref List<ValidationMsg> response, string username, string pwd, string firstName, string lastName, int userId, SAPSettings.AuthMethod approveMethod, HttpRequest request, Channel channel, string comments)
		{
			response = new List<ValidationMsg>();
			return RejectInSap(PRNumber, item, response, username, pwd, firstName, lastName, approveMethod, request, channel, comments);
		}

		/// <summary>Rejects the whole requisition in SAP as the given user; lineItems are its items, for the creator's e-mail.</summary>
		public static bool RejectOverallPurchaseReq(string PRNumber, out List<ValidationMsg> response, string username, string pwd, string firstName, string lastName, int userId, SAPSettings.AuthMethod approveMethod, HttpRequest request, Channel channel, string comments, out UserDS.LineItemDataTable lineItems)
		{
			response = new List<ValidationMsg>();
			lineItems = PurchaseReqLines(PRNumber);
			return RejectInSap(PRNumber, string.Empty, response, username, pwd, firstName, lastName, approveMethod, request, channel, comments);
		}

		/// <summary>
		/// Z_10SS_PR_REJECT for the item (blank: every item), with the comments in 132-character
		/// lines when the comment log is on; then the item's links leave the cache and the audit log
		/// records the rejection.
		/// </summary>
		private static bool RejectInSap(string PRNumber, string item, List<ValidationMsg> response, string username, string pwd, string firstName, string lastName, SAPSettings.AuthMethod approveMethod, HttpRequest request, Channel channel, string comments)
		{
			pr_reject.pr_reject rejectPr = new pr_reject.pr_reject(new SAPSettings().GetAuthorisationConnectionString(approveMethod, username, pwd, request));
			try
			{
				pr_reject.BAPIRET2 reponseFromSap = new pr_reject.BAPIRET2();
				pr_reject.TLINE_T lines = new pr_reject.TLINE_T();
				if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.UseCommentLog))
				{
					foreach (string line in UtilityHelper.SplitByLength(comments, 132))
						lines.Add(new pr_reject.TLINE() { Tdformat = string.Empty, Tdline = line });
				}
				rejectPr.Z_10ss_Pr_Reject(item, PRNumber, ref reponseFromSap, ref lines);
				if (reponseFromSap.Type == "E")
				{
					response.Add(new ValidationMsg(ExpressPO_BLayer.RejectPurchaseOrder, EventLogEntryType.Error, reponseFromSap.Message));
					logger.Error("( " + reponseFromSap.Id + " ) - " + reponseFromSap.Message);
					return false;
				}
			}
			catch (Exception ex)
			{
				response.Add(new ValidationMsg(ExpressPO_BLayer.RejectPurchaseOrder, EventLogEntryType.Error, SapErrorMessage(ex)));
				logger.ErrorException(response[0].Message, ex);
				return false;
			}
			finally
			{
				rejectPr.Connection.Close();
				rejectPr.Dispose();
			}

			UserDS.UserPORow[] links = Links($"PONumber = '{Q(PRNumber)}'" + (item == string.Empty ? string.Empty : $" and Item = '{Q(item)}'"));
			if (links.Length > 0)
			{
				lock (links[0].Table)
				{
					foreach (UserDS.UserPORow link in links)
						links[0].Table.Rows.Remove(link);
				}
			}
			new Log().LogRejection(PRNumber, item, username, firstName, lastName, channel.ToString(), approveMethod, comments);
			return true;
		}

		private static void SendPurchaseReqConfirmation(string firstName, string lastName, string PRNumber, UserDS.LineItemDataTable lines, string comments, bool approved)
		{
			if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.SendCreatorConfirmations))
				new Email().SendCreatorConfirmationEmail(firstName, lastName, PRNumber, lines, comments, approved);
		}

		/// <summary>The message for a failed SAP call: connection, logon, or the ABAP exception's.</summary>
		private static string SapErrorMessage(Exception ex)
		{
			if (ex is SAP.Connector.RfcCommunicationException)
				return ExpressPO_BLayer.CannotConnectToSAPPleaseCheckYourNetworkAndConnectionSettings;
			if (ex is SAP.Connector.RfcLogonException)
				return ExpressPO_BLayer.LogonException + " " + ex.Message;
			if (!(ex is SAP.Connector.RfcAbapException))
				return "Exception - " + ex.Message;
			switch (ex.Message)
			{
				case "AUTHORITY_CHECK_FAIL": return ExpressPO_BLayer.NoAuthorizationToReleaseAUTHORITYCHECKFAIL;
				case "PREREQUISITE_FAIL": return ExpressPO_BLayer.ReleasePrerequisiteNotSatisfiedPREREQUISITEFAIL;
				case "RELEASE_ALREADY_POSTED": return ExpressPO_BLayer.ReleaseAlreadyEffectedRELEASEALREADYPOSTED;
				case "RESPONSIBILITY_FAIL": return ExpressPO_BLayer.ResponsibilityForReleaseMissingRESPONSIBILITYFAIL;
				default: return ExpressPO_BLayer.AnABAPExceptionOccurred + ex.Message;
			}
		}
	}
}
