/*
 * Holds one entry sheet's header, service lines, texts, account assignments and release data, and
 * works out which release group and code pairs are still outstanding. Setting ReleaseStatusChanged
 * to true rebuilds OutstandingReleaseGrpCodes from ReleaseFinal, ReleasePosted and
 * GeneralReleaseInfo, so those three must be assigned before the flag is set. When the
 * SkipReleaseStrategies setting is on, only the single next code from GetNextReleaseCode is
 * listed. Otherwise every final code not yet matched by the posted code in the same slot is
 * listed. Read-only views filter the services and join the header texts, and the notified-user
 * list drops users that LookupCache no longer reports as registered.
 */
using System;
using System.Collections.Generic;

using BLayerCommon;
using GetReleaseInfo;
using GetDetails;

using NLog;

namespace BLayer
{
    public class EntrySheet
    {
        #region Variables and Constructors
        private string entrySheetId;
        private BAPIESKLTable entrysheet_Srv_Accass_Values;
        private BAPIESLLTXTable entrysheet_Services_Texts;
        private BAPIESLLTable entrysheet_Services;
        private BAPIESSRTXTable entrysheet_Header_Text;
        private BAPIESSR entrysheet_Header;
        private BAPIESKNTable entrysheet_Account_Assignment;
        private BAPIRLCOES releasePosted;
        private BAPIRLCOES releaseFinal;
        private BAPIRLGNES generalReleaseInfo;
        private bool releaseStatusChanged;
        private string foundSheetCheck;
        /// <summary>
        /// Keyed by the release group text followed directly by the code text, so group "G1" with
        /// code "A1" gives key "G1A1". Entries stay sorted by that key and are rebuilt by
        /// ReCalcReleaseStatus.
        /// </summary>
        private SortedList<string, ReleaseClassification> outstandingReleaseGrpCodes = new SortedList<string, ReleaseClassification>();
        /// <summary>
        /// Pruned in place whenever UserNotifiedList is read.
        /// </summary>
        private List<UserNotified> userNotifiedList = new List<UserNotified>();
        private DateTime lastTimeUpdated;

        private static Logger logger = LogManager.GetCurrentClassLogger();


        public EntrySheet()
        {
        }
        #endregion
        #region Public Properties
        public string EntrySheetId
        {
            get { return entrySheetId; }
            set { entrySheetId = value; }
        }
        public string FoundSheetCheck
        {
            get { return foundSheetCheck; }
            set { foundSheetCheck = value; }
        }
        public BAPIESKLTable Entrysheet_Srv_Accass_Values
        {
            get { return entrysheet_Srv_Accass_Values; }
            set { entrysheet_Srv_Accass_Values = value; }
        }
        public BAPIESLLTXTable Entrysheet_Services_Texts
        {
            get { return entrysheet_Services_Texts; }
            set { entrysheet_Services_Texts = value; }
        }
        public BAPIESLLTable Entrysheet_Services
        {
            get { return entrysheet_Services; }
            set { entrysheet_Services = value; }
        }
        /// <summary>
        /// Builds a new list on every read and leaves Entrysheet_Services unchanged, so adding to
        /// the result does not change the sheet.
        /// </summary>
        public List<GetDetails.BAPIESLL> Items
        {
            get
            {
                List<GetDetails.BAPIESLL> items = new List<GetDetails.BAPIESLL>();
                foreach (GetDetails.BAPIESLL item in Entrysheet_Services)
                {
                    // Drops only lines whose Outl_Ind is exactly "X". A null, empty or any other
                    // value keeps the line.
                    if (string.IsNullOrEmpty(item.Outl_Ind) || item.Outl_Ind != "X")
                    {
                        items.Add(item);
                    }
                }
                return items;
            }
        }
        public BAPIESSRTXTable Entrysheet_Header_Text
        {
            get { return entrysheet_Header_Text; }
            set { entrysheet_Header_Text = value; }
        }
        /// <summary>
        /// Joins the header text lines with id 0001, each followed by a newline. HeaderNote does the
        /// same for id 0002.
        /// </summary>
        public string HeaderText
        {
            get { return JoinHeaderText("0001"); }
        }
        public string HeaderNote
        {
            get { return JoinHeaderText("0002"); }
        }
        public BAPIESSR Entrysheet_Header
        {
            get { return entrysheet_Header; }
            set { entrysheet_Header = value; }
        }
        public BAPIESKNTable Entrysheet_Account_Assignment
        {
            get { return entrysheet_Account_Assignment; }
            set { entrysheet_Account_Assignment = value; }
        }
        public BAPIRLCOES ReleasePosted
        {
            get { return releasePosted; }
            set { releasePosted = value; }
        }
        public BAPIRLCOES ReleaseFinal
        {
            get { return releaseFinal; }
            set { releaseFinal = value; }
        }
        public BAPIRLGNES GeneralReleaseInfo
        {
            get { return generalReleaseInfo; }
            set { generalReleaseInfo = value; }
        }
        /// <summary>
        /// Only a true value triggers recalculation. Setting false just stores the flag and leaves
        /// OutstandingReleaseGrpCodes as it was.
        /// </summary>
        public bool ReleaseStatusChanged
        {
            get { return releaseStatusChanged; }
            set 
            {
                // Recalculation runs before the field is stored. If it throws, the flag keeps its
                // old value.
                if (value)
                {
                    ReCalcReleaseStatus();
                }
                releaseStatusChanged = value;
            }
        }
        public SortedList<string, ReleaseClassification> OutstandingReleaseGrpCodes
        {
            get { return outstandingReleaseGrpCodes; }
            set { outstandingReleaseGrpCodes = value; }
        }
        public DateTime LastTimeUpdated
        {
            get { return lastTimeUpdated; }
            set { lastTimeUpdated = value; }
        }
        /// <summary>
        /// Each read removes users for whom LookupCache.IsRegisteredUserStillInSystem returns false
        /// and keeps the rest in their original order. A null list stays null.
        /// </summary>
        public List<UserNotified> UserNotifiedList
        {
            get 
            {
                if (userNotifiedList != null)
                {
                    List<UserNotified> returnList = new List<UserNotified>();
                    foreach (UserNotified myUsrNtfd in userNotifiedList)
                    {
                        if (LookupCache.IsRegisteredUserStillInSystem(myUsrNtfd.UserId))
                        {
                            returnList.Add(myUsrNtfd);
                        }
                    }
                    // Replaces the backing list so the removal persists and later reads start from
                    // the pruned list.
                    userNotifiedList = returnList;
                }
                return userNotifiedList; 
            }
            set { userNotifiedList = value; }    
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Keeps the lines in table order, and the last matching line also gets its trailing
        /// newline. For example, lines "a" and "b" with the requested id give "a\nb\n", and no
        /// matching line gives an empty string.
        /// </summary>
        private string JoinHeaderText(string textId)
        {
            string text = string.Empty;
            foreach (BAPIESSRTX line in Entrysheet_Header_Text)
            {
                if (line.Text_Id == textId)
                {
                    text = text + line.Text_Line + "\n";
                }
            }
            return text;
        }
        /// <summary>
        /// The list is cleared before the final strategy's codes are added, so each recalculation
        /// lists only the codes still outstanding.
        /// </summary>
        private void ReCalcReleaseStatus()
        {
            // With strategies skipped, exactly one entry is listed: the group plus the next code.
            // Clearing first keeps Add from throwing on a key left over from an earlier run.
            if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.SkipReleaseStrategies))
            {
                OutstandingReleaseGrpCodes.Clear();
                // Can be an empty string when nothing can be resolved, and an entry is still added
                // with that empty code.
                string releaseCode = GetNextReleaseCode();
                OutstandingReleaseGrpCodes.Add(GeneralReleaseInfo.Rel_Group + releaseCode, new ReleaseClassification(GeneralReleaseInfo.Rel_Group, releaseCode));
            }            
            else
            {
                // When no final strategy is known, the list is not cleared and keeps whatever it
                // held before.
                if (ReleaseFinal != null)
                {
                    OutstandingReleaseGrpCodes.Clear();
                    if (ReleasePosted == null)
                    {
                        // Nothing has been posted yet, so every non-null final code counts as
                        // outstanding. A code already in the list, or the same code in two slots,
                        // is added only once.
                        AddReleaseGrpCode(GeneralReleaseInfo.Rel_Group, ReleaseFinal.Rel_Code1);
                        AddReleaseGrpCode(GeneralReleaseInfo.Rel_Group, ReleaseFinal.Rel_Code2);
                        AddReleaseGrpCode(GeneralReleaseInfo.Rel_Group, ReleaseFinal.Rel_Code3);
                        AddReleaseGrpCode(GeneralReleaseInfo.Rel_Group, ReleaseFinal.Rel_Code4);
                        AddReleaseGrpCode(GeneralReleaseInfo.Rel_Group, ReleaseFinal.Rel_Code5);
                        AddReleaseGrpCode(GeneralReleaseInfo.Rel_Group, ReleaseFinal.Rel_Code6);
                        AddReleaseGrpCode(GeneralReleaseInfo.Rel_Group, ReleaseFinal.Rel_Code7);
                        AddReleaseGrpCode(GeneralReleaseInfo.Rel_Group, ReleaseFinal.Rel_Code8);
                    }
                    else
                    {
                        // Compares slot by slot. With posted (A1, B1) and final (A1, C1), slot 1
                        // matches and is skipped, while slot 2 adds group+"C1". A final slot that
                        // is null is skipped in every case.
                        AddReleaseGrpCode(GeneralReleaseInfo.Rel_Group, ReleasePosted.Rel_Code1, ReleaseFinal.Rel_Code1);
                        AddReleaseGrpCode(GeneralReleaseInfo.Rel_Group, ReleasePosted.Rel_Code2, ReleaseFinal.Rel_Code2);
                        AddReleaseGrpCode(GeneralReleaseInfo.Rel_Group, ReleasePosted.Rel_Code3, ReleaseFinal.Rel_Code3);
                        AddReleaseGrpCode(GeneralReleaseInfo.Rel_Group, ReleasePosted.Rel_Code4, ReleaseFinal.Rel_Code4);
                        AddReleaseGrpCode(GeneralReleaseInfo.Rel_Group, ReleasePosted.Rel_Code5, ReleaseFinal.Rel_Code5);
                        AddReleaseGrpCode(GeneralReleaseInfo.Rel_Group, ReleasePosted.Rel_Code6, ReleaseFinal.Rel_Code6);
                        AddReleaseGrpCode(GeneralReleaseInfo.Rel_Group, ReleasePosted.Rel_Code7, ReleaseFinal.Rel_Code7);
                        AddReleaseGrpCode(GeneralReleaseInfo.Rel_Group, ReleasePosted.Rel_Code8, ReleaseFinal.Rel_Code8);
                    }
                }
            }
        }
        /// <summary>
        /// Returns the first final code the posted codes have not yet reached. Any exception is
        /// logged with the sheet id, and an empty string is returned.
        /// </summary>
        private string GetNextReleaseCode()
        {
            try
            {
                // An empty first posted code is treated like nothing posted, so the first final
                // code is returned, or an empty string when there is no final strategy.
                if (ReleasePosted == null || ReleasePosted.Rel_Code1 == string.Empty)
                {
                    return ReleaseFinal == null ? string.Empty : ReleaseFinal.Rel_Code1;
                }
                else
                {
                    if (ReleaseFinal != null)
                    {
                        // Walks slots 1 to 8 in order and returns the first final code that is
                        // non-empty and differs from the posted code. For example, posted (A1, B1,
                        // "") and final (A1, C1, D1) returns "C1" at slot 2 without looking at
                        // slot 3.
                        if (ReleasePosted.Rel_Code1 != ReleaseFinal.Rel_Code1 && ReleaseFinal.Rel_Code1 != string.Empty)
                        {
                            return ReleaseFinal.Rel_Code1;
                        }
                        else
                        {
                            if (ReleasePosted.Rel_Code2 != ReleaseFinal.Rel_Code2 && ReleaseFinal.Rel_Code2 != string.Empty)
                            {
                                return ReleaseFinal.Rel_Code2;
                            }
                            else
                            {
                                if (ReleasePosted.Rel_Code3 != ReleaseFinal.Rel_Code3 && ReleaseFinal.Rel_Code3 != string.Empty)
                                {
                                    return ReleaseFinal.Rel_Code3;
                                }
                                else
                                {
                                    if (ReleasePosted.Rel_Code4 != ReleaseFinal.Rel_Code4 && ReleaseFinal.Rel_Code4 != string.Empty)
                                    {
                                        return ReleaseFinal.Rel_Code4;
                                    }
                                    else
                                    {
                                        if (ReleasePosted.Rel_Code5 != ReleaseFinal.Rel_Code5 && ReleaseFinal.Rel_Code5 != string.Empty)
                                        {
                                            return ReleaseFinal.Rel_Code5;
                                        }
                                        else
                                        {
                                            if (ReleasePosted.Rel_Code6 != ReleaseFinal.Rel_Code6 && ReleaseFinal.Rel_Code6 != string.Empty)
                                            {
                                                return ReleaseFinal.Rel_Code6;
                                            }
                                            else
                                            {
                                                if (ReleasePosted.Rel_Code7 != ReleaseFinal.Rel_Code7 && ReleaseFinal.Rel_Code7 != string.Empty)
                                                {
                                                    return ReleaseFinal.Rel_Code7;
                                                }
                                                else
                                                {
                                                    if (ReleasePosted.Rel_Code8 != ReleaseFinal.Rel_Code8 && ReleaseFinal.Rel_Code8 != string.Empty)
                                                    {
                                                        return ReleaseFinal.Rel_Code8;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                        }
                    }
                     // Reached when there is no final strategy or no slot qualified. Falls back to
                     // the first release code of the cached step whose group and strategy match
                     // GeneralReleaseInfo. If no step matches, the exception handler returns an
                     // empty string.
                     return CacheEngine.GetReleaseStepsList().Find(delegate(ReleaseStep rs)
                   {
                       return rs.ReleaseGroup == GeneralReleaseInfo.Rel_Group && rs.ReleaseStrategy == GeneralReleaseInfo.Rel_Strat;
                   }).ReleaseCode1;
                }
            }
            catch (Exception e)
            {
                logger.ErrorException(e.Message + " - Entry Sheet #" + EntrySheetId, e);
                return string.Empty;
            }
        }
        /// <summary>
        /// Adds the code only if it is non-null and its group+code key is not yet present, so
        /// repeated calls with the same pair add one entry. It has no posted code to compare
        /// against.
        /// </summary>
        public void AddReleaseGrpCode(string group, object code)
        {
            if (code != null && !this.OutstandingReleaseGrpCodes.ContainsKey(group + code.ToString()))
            {
                this.OutstandingReleaseGrpCodes.Add((group + (code != null ? code.ToString() : null)), new ReleaseClassification(group, code.ToString()));
            }
        }
        /// <summary>
        /// Lists releaseRequired as outstanding unless the posted code in the same slot has the
        /// same string form. A null releaseRequired adds nothing.
        /// </summary>
        private void AddReleaseGrpCode(string group, object alreadyReadyReleasedCode, object releaseRequired)
        {
            if (releaseRequired == null)
            {
                return;
            }
            // A null posted code means this slot has not been released, so any required code
            // counts as outstanding.
            bool notSame = false;
            if (alreadyReadyReleasedCode == null)
            {
                notSame = true;
            }
            else
            {
                if (releaseRequired.ToString() != alreadyReadyReleasedCode.ToString())
                {
                    notSame = true;
                }
            }
            if (notSame)
            {
                // The ContainsKey check lets the same code appearing in two slots produce a single
                // entry instead of making Add throw.
                if (!this.OutstandingReleaseGrpCodes.ContainsKey((group + (releaseRequired != null ? releaseRequired.ToString() : null))))
                {
                    this.OutstandingReleaseGrpCodes.Add((group + (releaseRequired != null ? releaseRequired.ToString() : null)), new ReleaseClassification(group, releaseRequired.ToString()));
                }
            }
        }
        #endregion

    }
    /// <summary>
    /// Plain pair of release group and release code. It is stored as the value under the
    /// concatenated key in OutstandingReleaseGrpCodes.
    /// </summary>
    public class ReleaseClassification
    {
        private string releaseGroup;
        private string releaseCode;

        public ReleaseClassification(string group, string code)
        {
            ReleaseGroup = group;
            ReleaseCode = code;
        }
        #region Public Properties
        public string ReleaseGroup
        {
            get { return releaseGroup; }
            set { releaseGroup = value; }
        }
        public string ReleaseCode
        {
            get { return releaseCode; }
            set { releaseCode = value; }
        }
        #endregion
    }
}
