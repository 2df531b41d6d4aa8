using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Web;
using BLayerCommon;
using Common.Utility;
using NLog;

namespace BLayer
{
	/// <summary>
	/// The service entry sheet engine (site ExpressServiceEntry): caches the entry sheets awaiting the
	/// release codes the users' filters name, lists them per user, e-mails the users noted on them,
	/// reads one with its purchase order and releases it in SAP with the user's own logon.
	/// </summary>
	public partial class CacheEngine
	{
		/// <summary>
		/// Entry sheets awaiting release, keyed by sheet number; the refresh fills it and a release
		/// that completes a sheet takes the sheet out.
		/// </summary>
		internal static SortedList<string, EntrySheet> EntrySheetList = new SortedList<string, EntrySheet>();
		private static List<ReleaseStep> releaseSteps;
		/// <summary>
		/// The notes of the cached sheets ("sheet|userId") e-mailed to the user, or counting as
		/// notified (MarkNotified); each refresh keeps those of its notes.
		/// </summary>
		private static HashSet<string> notifiedEntrySheetUsers = new HashSet<string>();

		/// <summary>
		/// The refresh of the SE site: for each release code/group pair of the users' filters, the
		/// sheets that await that code (BAPI_ENTRYSHEET_GETLIST). New sheets, and sheets whose release
		/// status changed, are read again; every filter user of the pair is noted on the sheet; sheets
		/// no longer listed leave the cache. Then the e-mails each user's My Settings ask for.
		/// </summary>
		private static bool RefreshEntrySheets()
		{
			if (cachedData == null)
			{
				cachedData = new UserDS();
			}
			LoadUserData();

			string run = Guid.NewGuid().ToString();
			Dictionary<string, List<UserNotified>> notified = new Dictionary<string, List<UserNotified>>();
			HashSet<string> told = new HashSet<string>();
			GetList.GetList sapSheets = new GetList.GetList();
			sapSheets.Connection = SAPSettings.MasterConnection;
			foreach (UserDS.tblReleaseCodeGroupRow releaseCodeGroup in cachedData.tblReleaseCodeGroup.Rows)
			{
				GetList.BAPIESSRTable headers = new GetList.BAPIESSRTable();
				GetList.BAPIRETURN1Table errors = new GetList.BAPIRETURN1Table();
				sapSheets.Bapi_Entrysheet_Getlist(null, null, null, null, null, null, null, null, releaseCodeGroup.ReleaseCode, releaseCodeGroup.ReleaseGroup, null, ref headers, ref errors);
				foreach (GetList.BAPIRETURN1 error in errors)
				{
					if (error.Type == "E" || error.Type == "A")
					{
						logger.Warn(string.Format("[Release Code: {0} , Release Grp: {1}]  -  {2}", releaseCodeGroup.ReleaseCode, releaseCodeGroup.ReleaseGroup, error.Message));
					}
				}

				foreach (GetList.BAPIESSR header in headers)
				{
					EntrySheet sheet;
					lock (EntrySheetList) EntrySheetList.TryGetValue(header.Sheet_No, out sheet);
					if (sheet == null || sheet.Entrysheet_Header.Rel_Status != header.Rel_Status)
					{
						sheet = LoadEntrySheet(header.Sheet_No);
						if (sheet == null)
						{
							continue;
						}
						lock (EntrySheetList) EntrySheetList[header.Sheet_No] = sheet;
					}
					sheet.FoundSheetCheck = run;

					if (!notified.ContainsKey(sheet.EntrySheetId))
					{
						notified.Add(sheet.EntrySheetId, new List<UserNotified>());
					}
					foreach (UserDS.tblUserFilterRow userFilter in cachedData.tblUserFilter.Select($"ReleaseCode = '{releaseCodeGroup.ReleaseCode}' and ReleaseGroup = '{releaseCodeGroup.ReleaseGroup}'"))
					{
						foreach (UserDS.tblUserRow user in cachedData.tblUser.Select($"UserId = {userFilter.UserId}"))
						{
							if (!notified[sheet.EntrySheetId].Exists(u => u.UserId == user.UserId))
							{
								notified[sheet.EntrySheetId].Add(new UserNotified(user.UserId, user.UserName, user.FirstName, user.LastName, UserNotified.NotifyType.Approver));
								string note = sheet.EntrySheetId + "|" + user.UserId;
								lock (EntrySheetList)
								{
									if (MarkNotified(user) || notifiedEntrySheetUsers.Contains(note)) told.Add(note);
								}
							}
						}
					}
				}
			}
			SAP.Connector.Connection.ReturnConnection(sapSheets.Connection);

			lock (EntrySheetList)
			{
				foreach (EntrySheet sheet in EntrySheetList.Values.ToList())
				{
					if (sheet.FoundSheetCheck != run)
					{
						EntrySheetList.Remove(sheet.EntrySheetId);
					}
					else
					{
						sheet.UserNotifiedList = notified[sheet.EntrySheetId];
					}
				}
				notifiedEntrySheetUsers = told;
				logger.Info(EntrySheetList.Count + " service entry sheets await release.");
			}
			lastLoad = thisLoad;

			Email email = new Email();
			SendNotificationEmails<EntrySheet>("Service Entry Sheet", (user, unsent) => UserEntrySheets(notified, user.UserId, unsent),
				(user, entrySheet) => email.SendEntrySheetApproverEmail(2, user, new[] { entrySheet }), (user, entrySheets) => email.SendEntrySheetApproverEmail(3, user, entrySheets),
				(user, entrySheets) => email.SendEntrySheetApproverEmail(1, user, entrySheets));
			return true;
		}

		/// <summary>The cached sheets the user is noted on; with unsent those not yet notified to him, which it marks notified.</summary>
		private static EntrySheet[] UserEntrySheets(Dictionary<string, List<UserNotified>> notified, int userId, bool unsent)
		{
			lock (EntrySheetList)
			{
				return EntrySheetList.Values.Where(sheet => notified.ContainsKey(sheet.EntrySheetId) && notified[sheet.EntrySheetId].Exists(u => u.UserId == userId)
					&& (!unsent || notifiedEntrySheetUsers.Add(sheet.EntrySheetId + "|" + userId))).ToArray();
			}
		}

		/// <summary>
		/// RefreshUserFilters on the SE site: the user noted again on each cached sheet whose due code
		/// his filters hold (as the refresh lists it); a sheet new to him counts as notified.
		/// </summary>
		private static void RefreshUserEntrySheets(int userId)
		{
			UserDS.tblUserRow user = cachedData.tblUser.FindByUserId(userId);
			lock (EntrySheetList)
			{
				foreach (EntrySheet entrySheet in EntrySheetList.Values)
				{
					List<UserNotified> notes = entrySheet.UserNotifiedList;
					bool noted = notes.RemoveAll(u => u.UserId == userId) > 0;
					string note = entrySheet.EntrySheetId + "|" + userId;
					if (user != null && ReleasableCodes(entrySheet, code => HoldsReleaseCode(userId, code)).Count > 0)
					{
						notes.Add(new UserNotified(user.UserId, user.UserName, user.FirstName, user.LastName, UserNotified.NotifyType.Approver));
						if (!noted)
						{
							notifiedEntrySheetUsers.Add(note);
						}
					}
					else
					{
						notifiedEntrySheetUsers.Remove(note);
					}
				}
			}
		}

		/// <summary>
		/// Reads a sheet with its services, account assignments and texts (BAPI_ENTRYSHEET_GETDETAIL)
		/// and its release state; null when SAP reports an error.
		/// </summary>
		private static EntrySheet LoadEntrySheet(string entrySheetId)
		{
			GetDetails.BAPIESSR header;
			GetDetails.BAPIESKNTable accountAssignment = new GetDetails.BAPIESKNTable();
			GetDetails.BAPIESSRTXTable headerText = new GetDetails.BAPIESSRTXTable();
			GetDetails.BAPIESLLTable services = new GetDetails.BAPIESLLTable();
			GetDetails.BAPIESLLTXTable servicesTexts = new GetDetails.BAPIESLLTXTable();
			GetDetails.BAPIESKLTable accassValues = new GetDetails.BAPIESKLTable();
			GetDetails.BAPIRETURN1Table errors = new GetDetails.BAPIRETURN1Table();

			GetDetails.GetDetails rfc = new GetDetails.GetDetails();
			rfc.Connection = SAPSettings.MasterConnection;
			rfc.Bapi_Entrysheet_Getdetail(entrySheetId, "X", out header, ref accountAssignment, ref headerText, ref services, ref servicesTexts, ref accassValues, ref errors);
			SAP.Connector.Connection.ReturnConnection(rfc.Connection);
			foreach (GetDetails.BAPIRETURN1 error in errors)
			{
				if (error.Type == "E" || error.Type == "A")
				{
					logger.Warn("[Entry sheet: " + entrySheetId + "] " + error.Message);
					return null;
				}
			}

			EntrySheet entrySheet = new EntrySheet
			{
				EntrySheetId = header.Sheet_No,
				Entrysheet_Header = header,
				Entrysheet_Account_Assignment = accountAssignment,
				Entrysheet_Header_Text = headerText,
				Entrysheet_Services = services,
				Entrysheet_Services_Texts = servicesTexts,
				Entrysheet_Srv_Accass_Values = accassValues
			};
			ReadReleaseInfo(entrySheet);
			return entrySheet;
		}

		/// <summary>
		/// Reads the sheet's release group and strategy, the codes released and the strategy's codes
		/// (BAPI_ENTRYSHEET_GETRELINFO) and works out the codes still outstanding.
		/// </summary>
		private static void ReadReleaseInfo(EntrySheet entrySheet)
		{
			GetReleaseInfo.BAPIRLGNES generalReleaseInfo;
			GetReleaseInfo.BAPIRLCOES releasePosted, releasePrerequisites;
			GetReleaseInfo.BAPIRLCOESTable releaseFinal = new GetReleaseInfo.BAPIRLCOESTable();
			GetReleaseInfo.BAPIRETURN1Table errors = new GetReleaseInfo.BAPIRETURN1Table();

			GetReleaseInfo.GetReleaseInfo rfc = new GetReleaseInfo.GetReleaseInfo();
			rfc.Connection = SAPSettings.MasterConnection;
			rfc.Bapi_Entrysheet_Getrelinfo(entrySheet.EntrySheetId, string.Empty, out generalReleaseInfo, out releasePosted, out releasePrerequisites, ref releaseFinal, ref errors);
			SAP.Connector.Connection.ReturnConnection(rfc.Connection);

			entrySheet.GeneralReleaseInfo = generalReleaseInfo;
			entrySheet.ReleasePosted = releasePosted;
			entrySheet.ReleaseFinal = releaseFinal.Count > 0 ? releaseFinal[0] : null;
			entrySheet.OutstandingReleaseGrpCodes.Clear();
			entrySheet.ReleaseStatusChanged = true;
			entrySheet.LastTimeUpdated = DateTime.Now;
		}

		/// <summary>
		/// Every cached entry sheet awaiting release: one row each with EntrySheetId, ShortText,
		/// PONumber, CreatedBy, Currency, NetValue and CreatedOn.
		/// </summary>
		public static DataTable GetAllServiceEntriesSummary()
		{
			return EntrySheetSummary(entrySheet => true);
		}

		/// <summary>
		/// The sheets the refresh queued for the user that the user's filters can still release now
		/// (the columns of GetAllServiceEntriesSummary); on the invoice site (ExpressRelease) the
		/// blocked invoices the user is noted on (the columns of GetAllBlockedInvoicesSummary).
		/// </summary>
		public static DataTable GetUsersQueueSummary(int userId)
		{
			if (ServiceHelper.ApplicationName() == "ExpressRelease") return InvoiceSummary(invoice => invoice.UserNotifiedList.Exists(u => u.UserId == userId));
			return EntrySheetSummary(entrySheet => entrySheet.UserNotifiedList.Exists(u => u.UserId == userId)
				&& ReleasableCodes(entrySheet, code => HoldsReleaseCode(userId, code)).Count > 0);
		}

		private static DataTable EntrySheetSummary(Func<EntrySheet, bool> include)
		{
			DataTable summary = new DataTable("EntrySheet");
			foreach (string column in new[] { "EntrySheetId", "ShortText", "PONumber", "CreatedBy", "Currency" })
			{
				summary.Columns.Add(column);
			}
			summary.Columns.Add("NetValue", typeof(decimal));
			summary.Columns.Add("CreatedOn", typeof(DateTime));
			lock (EntrySheetList)
			{
				foreach (EntrySheet entrySheet in EntrySheetList.Values.Where(include))
				{
					GetDetails.BAPIESSR header = entrySheet.Entrysheet_Header;
					summary.Rows.Add(entrySheet.EntrySheetId, header.Short_Text, header.Po_Number, header.Created_By, header.Currency, header.Net_Value, SAPHelper.SapDateValue(header.Created_On));
				}
			}
			return summary;
		}

		/// <summary>
		/// The entry sheet (from the cache, or read from SAP when the cache does not hold it) with the
		/// details of its purchase order, kept in PODetailsList as the PO site keeps them; false when
		/// SAP does not know the sheet.
		/// </summary>
		public static bool GetEntrySheetProfile(string entrySheetId, out EntrySheet entrySheet, out PODetails poDetails)
		{
			poDetails = null;
			lock (EntrySheetList) EntrySheetList.TryGetValue(entrySheetId, out entrySheet);
			if (entrySheet == null)
			{
				entrySheet = LoadEntrySheet(entrySheetId);
			}
			if (entrySheet == null)
			{
				return false;
			}

			string poNumber = entrySheet.Entrysheet_Header.Po_Number;
			lock (PODetailsList)
			{
				if (!PODetailsList.TryGetValue(poNumber, out poDetails))
				{
					poDetails = new PODetails(poNumber);
					PODetailsList.Add(poNumber, poDetails);
				}
			}
			return true;
		}

		/// <summary>
		/// The release codes the user may release now: the sheet's outstanding codes, in the order of
		/// its strategy, as far as the user's filters or the filters of users who delegated to the
		/// user hold them; all of them for admins and power users.
		/// </summary>
		public static List<string> GetAllowableApproveReleaseCodes(EntrySheet entrySheet, int userId, bool isAdminOrPowerUser)
		{
			UserProfile.tblUserDelegationDataTable userDelegatedList = new UserDelegation().GetByDelegatedUserId(userId);
			return ReleasableCodes(entrySheet, code => isAdminOrPowerUser || HoldsReleaseCode(userId, code)
				|| userDelegatedList.Any(delegation => HoldsReleaseCode(delegation.PrimaryUserId, code)));
		}

		/// <summary>
		/// The sheet's outstanding codes, in the order of its strategy, up to the first one that
		/// mayRelease refuses (the later ones wait for it).
		/// </summary>
		private static List<string> ReleasableCodes(EntrySheet entrySheet, Func<ReleaseClassification, bool> mayRelease)
		{
			return entrySheet.OutstandingReleaseGrpCodes.Values.OrderBy(code => StrategyIndex(entrySheet, code.ReleaseCode))
				.TakeWhile(mayRelease).Select(code => code.ReleaseCode).Distinct().ToList();
		}

		private static bool HoldsReleaseCode(int userId, ReleaseClassification code)
		{
			return cachedData != null
				&& cachedData.tblUserFilter.Select($"UserId = {userId} and ReleaseGroup = '{code.ReleaseGroup}' and ReleaseCode = '{code.ReleaseCode}'").Length > 0;
		}

		/// <summary>The code's place in the sheet's strategy (RELEASE_FINAL); codes outside it come last.</summary>
		private static int StrategyIndex(EntrySheet entrySheet, string releaseCode)
		{
			GetReleaseInfo.BAPIRLCOES final = entrySheet.ReleaseFinal;
			int index = final == null ? -1 : Array.IndexOf(new[] { final.Rel_Code1, final.Rel_Code2, final.Rel_Code3, final.Rel_Code4, final.Rel_Code5, final.Rel_Code6, final.Rel_Code7, final.Rel_Code8 }, releaseCode);
			return index < 0 ? int.MaxValue : index;
		}

		/// <summary>The release strategies (T16FS: group, strategy and codes 1 to 8), read from SAP once.</summary>
		public static List<ReleaseStep> GetReleaseStepsList()
		{
			if (releaseSteps == null)
			{
				List<string> fields = new List<string> { "FRGGR", "FRGSX", "FRGC1", "FRGC2", "FRGC3", "FRGC4", "FRGC5", "FRGC6", "FRGC7", "FRGC8" };
				releaseSteps = new ReadTableHelper().CallReadRFCTable("T16FS", fields, null)
					.Select(row => row.Split('~').Select(value => value.Trim()).ToArray())
					.Select(v => new ReleaseStep(v[1], v[0], v[2], v[3], v[4], v[5], v[6], v[7], v[8], v[9])).ToList();
			}
			return releaseSteps;
		}

		/// <summary>
		/// Releases the sheet with each given code, in the order of its strategy, under the user's own
		/// SAP logon (BAPI_ENTRYSHEET_RELEASE), and stops at the first code SAP refuses. Each release
		/// is logged. The sheet's release state is then read again; a sheet fully released leaves the
		/// cache and its creator is told (SendCreatorConfirmations).
		/// </summary>
		public static bool ReleaseServiceEntry(EntrySheet entrySheet, out List<ValidationMsg> response, string username, string pwd, UserProfile.tblUserRow user, SAPSettings.AuthMethod approveMethod, HttpRequest request, Channel channel, string comments, List<string> releaseCodes)
		{
			response = new List<ValidationMsg>();
			string entrySheetId = entrySheet.EntrySheetId;
			int released = 0;

			Release.Release releaseSheet = new Release.Release(new SAPSettings().GetAuthorisationConnectionString(approveMethod, username, pwd, request));
			try
			{
				foreach (string releaseCode in releaseCodes.OrderBy(code => StrategyIndex(entrySheet, code)))
				{
					Release.BAPIRETURN1Table result = new Release.BAPIRETURN1Table();
					releaseSheet.Bapi_Entrysheet_Release(entrySheetId, releaseCode, ref result);
					foreach (Release.BAPIRETURN1 resultRow in result)
					{
						if (resultRow.Type == "E" || resultRow.Type == "A")
						{
							response.Add(new ValidationMsg("Release", EventLogEntryType.Error, string.Format("Entry sheet #{0} release with code {1} failed. ({2}{3}) {4}", entrySheetId, releaseCode, resultRow.Id, resultRow.Number, resultRow.Message)));
						}
					}
					if (response.Count > 0)
					{
						break;
					}

					released += 1;
					logger.Info(string.Format("Entry sheet - {0} released with Release Code - {1}", entrySheetId, releaseCode));
					new Log().LogApproval(entrySheetId, string.Empty, entrySheet.GeneralReleaseInfo.Rel_Group, releaseCode, username, user.FirstName, user.LastName, channel.ToString(), approveMethod, comments);
				}
			}
			catch (SAP.Connector.RfcCommunicationException ex)
			{
				response.Add(new ValidationMsg("Release", EventLogEntryType.Error, ExpressPO_BLayer.CannotConnectToSAPPleaseCheckYourNetworkAndConnectionSettings));
				logger.LogException(LogLevel.Warn, ex.Message, ex);
			}
			catch (Exception ex)
			{
				// A refused logon (wrong password, locked user) comes back with SAP's text.
				response.Add(new ValidationMsg("Release", EventLogEntryType.Error, ex is SAP.Connector.RfcLogonException ? ex.Message : "Exception - " + ex.Message));
				logger.LogException(LogLevel.Warn, ex.Message, ex);
			}
			finally
			{
				releaseSheet.Connection.Close();
				releaseSheet.Dispose();
			}

			if (released > 0)
			{
				ReadReleaseInfo(entrySheet);
				if (entrySheet.OutstandingReleaseGrpCodes.Count == 0)
				{
					lock (EntrySheetList) EntrySheetList.Remove(entrySheetId);
					if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.SendCreatorConfirmations))
					{
						new EntrySheetEmail().SendCreatorConfirmationEmail(entrySheet, user.FirstName, user.LastName, comments);
					}
				}
			}
			return response.Count == 0;
		}

		/// <summary>
		/// Releases each sheet with the codes the user may release (GetAllowableApproveReleaseCodes)
		/// and stops at the first sheet that fails. msgs says which sheets were released and why the
		/// failing one was not.
		/// </summary>
		public bool ReleaseServiceEntryList(List<string> entrySheetIds, string username, string pwd, UserProfile.tblUserRow user, SAPSettings.AuthMethod approveMethod, HttpRequest request, string comments, Channel channel, bool isAdminOrPowerUser, out List<ValidationMsg> msgs)
		{
			return ReleaseServiceEntries(entrySheetIds, username, pwd, user, approveMethod, request, comments, channel, isAdminOrPowerUser, true, out msgs);
		}

		/// <summary>
		/// The customer's (Dalvavik) form of ReleaseServiceEntryList: it goes on past a sheet that
		/// fails, so every sheet that can be released is; false when any failed.
		/// </summary>
		public bool ReleaseServiceEntryListDalvavik(List<string> entrySheetIds, string username, string pwd, UserProfile.tblUserRow user, SAPSettings.AuthMethod approveMethod, HttpRequest request, string comments, Channel channel, bool isAdminOrPowerUser, out List<ValidationMsg> msgs)
		{
			return ReleaseServiceEntries(entrySheetIds, username, pwd, user, approveMethod, request, comments, channel, isAdminOrPowerUser, false, out msgs);
		}

		private static bool ReleaseServiceEntries(List<string> entrySheetIds, string username, string pwd, UserProfile.tblUserRow user, SAPSettings.AuthMethod approveMethod, HttpRequest request, string comments, Channel channel, bool isAdminOrPowerUser, bool stopAtFailure, out List<ValidationMsg> msgs)
		{
			msgs = new List<ValidationMsg>();
			bool allReleased = true;
			foreach (string entrySheetId in entrySheetIds)
			{
				EntrySheet entrySheet;
				lock (EntrySheetList) EntrySheetList.TryGetValue(entrySheetId, out entrySheet);
				List<string> releaseCodes = entrySheet == null ? new List<string>() : GetAllowableApproveReleaseCodes(entrySheet, user.UserId, isAdminOrPowerUser);
				List<ValidationMsg> response;
				if (releaseCodes.Count == 0)
				{
					msgs.Add(new ValidationMsg("Release", EventLogEntryType.Error, "Entry sheet #" + entrySheetId + " does not await a release code of yours; it may have been released by another user."));
				}
				else if (ReleaseServiceEntry(entrySheet, out response, username, pwd, user, approveMethod, request, channel, comments, releaseCodes))
				{
					msgs.Add(new ValidationMsg("Release", EventLogEntryType.Information, "Entry sheet #" + entrySheetId + " released with code(s) " + string.Join(", ", releaseCodes) + "."));
					continue;
				}
				else
				{
					msgs.AddRange(response);
				}

				allReleased = false;
				if (stopAtFailure)
				{
					break;
				}
			}
			return allReleased;
		}

		/// <summary>The e-mail of the release: tells the sheet's creator (SAP user CREATED_BY) that it has been released.</summary>
		private class EntrySheetEmail : EmailBase
		{
			public void SendCreatorConfirmationEmail(EntrySheet entrySheet, string firstName, string lastName, string comments)
			{
				SAPUserProfile creator;
				if (!new SAPUser().GetProfile(entrySheet.Entrysheet_Header.Created_By, out creator))
				{
					logger.Error("Cannot send released email - no user profile found for - " + entrySheet.Entrysheet_Header.Created_By);
					return;
				}

				StringBuilder message = new StringBuilder("<Msg>");
				message.Append(BuildSystemInfo()).Append(BuildSAPUserInfo(creator)).Append("<EntrySheet>");
				BuildGenericClassXML(typeof(GetDetails.BAPIESSR), ref message, entrySheet.Entrysheet_Header);
				message.Append(BuildXml("Comments", comments)).Append("</EntrySheet></Msg>");
				Send(creator.EmailAddress, new List<string>(), "Service entry sheet " + entrySheet.EntrySheetId + " has been released by " + firstName + " " + lastName + ".", BuildEmail("EntrySheetConfirmationEmail", message));
				logger.Info("Entry sheet released Creator Confirmation Email sent to " + creator.EmailAddress + " for entry sheet - " + entrySheet.EntrySheetId);
			}
		}
	}
}
