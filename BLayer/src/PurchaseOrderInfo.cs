/*
 * Loads one SAP purchase order and answers questions about its release (approval) state. The
 * constructor runs a fixed sequence. First, LoadPODetails calls the purchase-order detail BAPI and
 * stores every returned table. Next, when the TrackDocChanges setting is on, the inherited
 * GetChanges is called for the PO's change documents. Then GetReleaseCodes fills
 * generalReleaseInfo, alreadyPosted and EffectedReleaseList, and finally GetApprovedByList walks
 * ChangesInfo. Later calls such as CancelApproval depend on that order, because they read
 * Header.Po_Number and GeneralReleaseInfo. The text and total helpers only read the stored tables,
 * while the release methods each make a fresh RFC call.
 */
using System;
using System.Web;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using NLog;

using SAP.Middleware.Connector;

using BLayerCommon;
using Common.Utility;
using SapConnector;

namespace BLayer
{
    /// <summary>
    /// Derives from HelperBase, which supplies GetChanges and the ChangesInfo list read by
    /// GetApprovedByList. Constructing an instance always makes RFC calls to SAP, at least the
    /// detail call and the release-info call.
    /// </summary>
    public class PurchaseOrderInfo : BLayerCommon.HelperBase
    {
        private static NLog.Logger logger = LogManager.GetCurrentClassLogger();

       #region Private Members
        /// <summary>
        /// Result tables of the detail BAPI, one per out or ref argument of that call.
        /// LoadPODetails replaces all of them together through the matching public properties.
        /// </summary>
        private BAPIEKKOL header;
        private BAPIEKPOTable items;
        private BAPIADDRESS address;
        private BAPIEKKNTable itemAccountAssignment;
        private BAPIPAREXTable extensionout;
        private BAPIEKKOTXTable headerTextTable;
        private BAPIEKESTable itemConfirmations;
        private BAPIESUCTable itemContractLimits;
        private BAPIEKBETable itemHistory;
        private BAPIEKBESTable itemHistoryTotals;
        private BAPIESUHTable itemLimits;
        private BAPIEKETTable itemSchedules;
        private BAPIESLLTable itemServices;
        private BAPIESKLTable itemSrvAccassValues;
        private BAPIEKPOTXTable itemTexts;
        private BAPIESLLTXTable servicesTexts;

        /// <summary>
        /// Processing status captured once during LoadPODetails. It stays false when the detail
        /// call returned no PO number, and it is not refreshed later; CancelApproval queries SAP
        /// again instead of reading it.
        /// </summary>
        private bool rejectedInSAP;
        /// <summary>
        /// Written by reference inside GetReleaseCodes. A null value is what GetReleaseCodes and
        /// its callers treat as a PO with no posted release yet.
        /// </summary>
        private GetReleaseInfoPO.BAPIRLCOPO alreadyPosted;
        /// <summary>
        /// Also written by reference in GetReleaseCodes. CancelApproval reads its Rel_Group when
        /// logging each reset, so it must be filled before that method is used.
        /// </summary>
        private GetReleaseInfoPO.BAPIRLGNPO generalReleaseInfo;
        /// <summary>
        /// Rebuilt by GetReleaseCodes only when a posted release exists. Otherwise it keeps its
        /// previous value, which is null on a fresh instance.
        /// </summary>
        private List<EffectedRelease> effectedReleaseList;
       #endregion

        /// <summary>
        /// LoadPODetails must run first, because GetReleaseCodes and IsRejectedInSAP read
        /// Header.Po_Number. GetApprovedByList runs after any change-document fetch. Exceptions
        /// from LoadPODetails, including the not-found exception from IsRejectedInSAP, leave the
        /// constructor unhandled, while GetReleaseCodes logs and swallows its own errors.
        /// </summary>
        public PurchaseOrderInfo(string poNumber)
        {
            this.LoadPODetails(poNumber);

            if (SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.TrackDocChanges) == true)
            {
                // retrieve SAP change document for PO header
                this.GetChanges("EINKBELEG", poNumber, SystemSetting.GetSetting(SystemSetting.SettingKeyBoolean.RetrieveErpChanges));
            }

            // Get Release Codes to find the next set of Approvers
            this.GetReleaseCodes();
            // The returned approver list is discarded here. The call does not reorder ChangesInfo.
            this.GetApprovedByList();
        }

        /// <summary>
        /// The locals shadow the fields because the proxy needs out and ref variables. The results
        /// reach the fields only through the property setters at the end. The literal "X" and
        /// empty-string arguments are positional, so their meaning follows the proxy's parameter
        /// order.
        /// </summary>
        private void LoadPODetails(string poNumber)
        {
            BAPIEKKOL header = new BAPIEKKOL();
            BAPIEKPOTable items = new BAPIEKPOTable();
            BAPIADDRESS address = new BAPIADDRESS();
            BAPIEKKNTable itemAccountAssignment = new BAPIEKKNTable();
            BAPIPAREXTable extensionout = new BAPIPAREXTable();
            BAPIEKKOTXTable headerTextTable = new BAPIEKKOTXTable();
            BAPIEKESTable itemConfirmations = new BAPIEKESTable();
            BAPIESUCTable itemContractLimits = new BAPIESUCTable();
            BAPIEKBETable itemHistory = new BAPIEKBETable();
            BAPIEKBESTable itemHistoryTotals = new BAPIEKBESTable();
            BAPIESUHTable itemLimits = new BAPIESUHTable();
            BAPIEKETTable itemSchedules = new BAPIEKETTable();
            BAPIESLLTable itemServices = new BAPIESLLTable();
            BAPIESKLTable itemSrvAccassValues = new BAPIESKLTable();
            BAPIEKPOTXTable itemTexts = new BAPIEKPOTXTable();
            BAPIESLLTXTable servicesTexts = new BAPIESLLTXTable();
            BAPIRETURNTable returnMesg = new BAPIRETURNTable();

            SapConnector.GetPODetails rfc = new SapConnector.GetPODetails();
            // Uses the shared master connection, not the acting user's credentials. The connection
            // is handed back right after the call, before the results are examined.
            rfc.Connection = BLayerCommon.SAPSettings.MasterConnection;
            rfc.Bapi_Po_Getdetail(
                "X",
                string.Empty,
                string.Empty,
                "X",
                "X",
                "X",
                "X",
                poNumber,
                "X",
                string.Empty,
                string.Empty,
                out address,
                out header,
                ref extensionout,
                ref headerTextTable,
                ref itemAccountAssignment,
                ref itemConfirmations,
                ref itemContractLimits,
                ref itemHistory,
                ref itemHistoryTotals,
                ref itemLimits,
                ref itemSchedules,
                ref itemServices,
                ref itemSrvAccassValues,
                ref itemTexts,
                ref items,
                ref servicesTexts,
                ref returnMesg);

            SAP.Connector.Connection.ReturnConnection(rfc.Connection);

            //Log any error
            foreach (BAPIRETURN item in returnMesg)
            {
                // Only error (E) and abort (A) messages are logged, as warnings, and none of them
                // stops loading: the tables are still assigned, possibly empty. The message text
                // is rewritten in the local table with the PO number prefixed, so message M for PO
                // P becomes "[PO: P - M".
                if (item.Type == "E" || item.Type == "A")
                {
                    item.Message = string.Format("[PO: {0} - {1}", poNumber, item.Message);
                    logger.Warn(item.Message);
                }
            }

            // Assigned through the setters so every table from this call replaces the previous one
            // at the same time.
            this.Address = address;
            this.Header = header;
            this.HeaderTextTable = headerTextTable;
            this.ItemConfirmations = itemConfirmations;
            this.ItemContractLimits = itemContractLimits;
            this.ItemHistory = itemHistory;
            this.ItemHistoryTotals = itemHistoryTotals;
            this.ItemLimits = itemLimits;
            this.ItemSchedules = itemSchedules;
            this.ItemServices = itemServices;
            this.ItemSrvAccassValues = itemSrvAccassValues;
            this.ItemTexts = itemTexts;
            this.ServicesTexts = servicesTexts;
            this.Extensionout = extensionout;
            this.ItemAccountAssignment = itemAccountAssignment;
            this.Items = items;

            // Rejection status is only looked up when the detail call returned a PO number.
            // IsRejectedInSAP throws when the PO is missing from EKKO, and that exception
            // propagates out of the constructor.
            if (!string.IsNullOrEmpty(Header.Po_Number))
            {
                this.rejectedInSAP = this.IsRejectedInSAP();
            }

        }

        #region Public Members
        /// <summary>
        /// Pass-through properties. Replacing a table through a setter changes what the totals and
        /// text helpers below report.
        /// </summary>
        public BAPIEKKOL Header
        {
            get { return header; }
            set { header = value; }
        }

        public BAPIEKPOTable Items
        {
            get { return items; }
            set { items = value; }
        }

        public BAPIADDRESS Address
        {
            get { return address; }
            set { address = value; }
        }

        public BAPIEKKNTable ItemAccountAssignment
        {
            get { return itemAccountAssignment; }
            set { itemAccountAssignment = value; }
        }

        public BAPIPAREXTable Extensionout
        {
            get { return extensionout; }
            set { extensionout = value; }
        }

        public BAPIEKKOTXTable HeaderTextTable
        {
            get { return headerTextTable; }
            set { headerTextTable = value; }
        }

        public BAPIEKESTable ItemConfirmations
        {
            get { return itemConfirmations; }
            set { itemConfirmations = value; }
        }

        public BAPIESUCTable ItemContractLimits
        {
            get { return itemContractLimits; }
            set { itemContractLimits = value; }
        }

        public BAPIEKBETable ItemHistory
        {
            get { return itemHistory; }
            set { itemHistory = value; }
        }

        public BAPIEKBESTable ItemHistoryTotals
        {
            get { return itemHistoryTotals; }
            set { itemHistoryTotals = value; }
        }

        public BAPIESUHTable ItemLimits
        {
            get { return itemLimits; }
            set { itemLimits = value; }
        }

        public BAPIEKETTable ItemSchedules
        {
            get { return itemSchedules; }
            set { itemSchedules = value; }
        }

        public BAPIESLLTable ItemServices
        {
            get { return itemServices; }
            set { itemServices = value; }
        }

        public BAPIESKLTable ItemSrvAccassValues
        {
            get { return itemSrvAccassValues; }
            set { itemSrvAccassValues = value; }
        }

        public BAPIEKPOTXTable ItemTexts
        {
            get { return itemTexts; }
            set { itemTexts = value; }
        }

        public BAPIESLLTXTable ServicesTexts
        {
            get { return servicesTexts; }
            set { servicesTexts = value; }
        }

        /// <summary>
        /// These have setters, but GetReleaseCodes writes the backing fields directly by reference,
        /// so a value set here is overwritten on the next GetReleaseCodes call.
        /// </summary>
        public GetReleaseInfoPO.BAPIRLCOPO AlreadyPosted
        {
            get { return alreadyPosted; }
            set { alreadyPosted = value; }
        }

        public GetReleaseInfoPO.BAPIRLGNPO GeneralReleaseInfo
        {
            get { return generalReleaseInfo; }
            set { generalReleaseInfo = value; }
        }

        public List<EffectedRelease> EffectedReleaseList
        {
            get { return effectedReleaseList; }
            set { effectedReleaseList = value; }
        }
        #endregion

        /// <summary>
        /// Returns the row at the index FindBy gives for the PO_Item column. When FindBy returns -1
        /// it returns a new empty record, so callers get an empty record rather than null for a
        /// missing item.
        /// </summary>
        public BAPIEKKN GetAccountAssignmentRecord(string itemId)
        {
            int index = this.ItemAccountAssignment.FindBy("PO_Item", itemId);

            if (index > -1)
            {
                return this.ItemAccountAssignment[index];
            }

            return new BAPIEKKN();
        }

        /// <summary>
        /// Same lookup against the line-item table. A missing item yields an empty BAPIEKPO rather
        /// than null.
        /// </summary>
        public BAPIEKPO GetLineItemRecord(string itemId)
        {
            int index = this.Items.FindBy("PO_Item", itemId);

            if (index > -1)
            {
                return this.Items[index];
            }

            return new BAPIEKPO();
        }

        /// <summary>
        /// Sums Gros_Value over all line items. new decimal() is zero, so a PO with no items totals
        /// 0; items of 100.00 and 250.50 give 350.50.
        /// </summary>
        public decimal TotalPOValue
        {
            get
            {
                decimal totalValue = new decimal();

                foreach (BAPIEKPO po in Items)
                {
                    totalValue += po.Gros_Value;
                }

                return totalValue;
            }
        }

        /// <summary>
        /// Same summation as TotalPOValue, over Eff_Value.
        /// </summary>
        public decimal TotalEffectiveValue
        {
            get
            {
                decimal totalValue = new decimal();

                foreach (BAPIEKPO po in Items)
                {
                    totalValue += po.Eff_Value;
                }

                return totalValue;
            }
        }

        /// <summary>
        /// Same summation as TotalPOValue, over Nond_Itax.
        /// </summary>
        public decimal TotalNodDeductibleTaxValue
        {
            get
            {
                decimal totalValue = new decimal();

                foreach (BAPIEKPO po in Items)
                {
                    totalValue += po.Nond_Itax;
                }

                return totalValue;
            }
        }

        /// <summary>
        /// Joins, in table order, the Text_Line of every item-text row whose Po_Item equals itemId
        /// and whose Text_Id is F01, ending each line with "\n". For example, rows "Line A" and
        /// "Line B" give "Line A\nLine B\n". No match returns an empty string. The id comparison is
        /// plain string equality, so the id must be in the same format as Po_Item. Any exception is
        /// logged and the text gathered so far is returned.
        /// </summary>
        public string GetItemText(string itemId)
        {
            string text = string.Empty;

            try
            {
                foreach (BAPIEKPOTX itemText in this.itemTexts)
                {
                    if (itemId == itemText.Po_Item)
                    {
                        if (itemText.Text_Id == "F01")
                        {
                            text = text + itemText.Text_Line + "\n";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.LogException(LogLevel.Error, "Error getting GetItemText - " + ex.Message, ex);
            }

            return text;
        }

        /// <summary>
        /// Header counterpart of GetItemText for Text_Id F01, with the same newline-per-line
        /// joining. It has no exception handling, so a failure here reaches the caller.
        /// </summary>
        public string HeaderText
        {
            get
            {
                string headerTxt = string.Empty;

                foreach (BAPIEKKOTX txt in this.HeaderTextTable)
                {
                    if (txt.Text_Id == "F01")
                    {
                        headerTxt = headerTxt + txt.Text_Line + "\n";
                    }
                }

                return headerTxt;
            }
        }


        /// <summary>
        /// Same joining as HeaderText, but for header text rows with Text_Id F02.
        /// </summary>
        public string HeaderNote
        {
            get
            {
                string headerNote = string.Empty;

                foreach (BAPIEKKOTX txt in this.HeaderTextTable)
                {
                    if (txt.Text_Id == "F02")
                    {
                        headerNote = headerNote + txt.Text_Line + "\n";
                    }
                }

                return headerNote;
            }
        }

        /// <summary>
        /// Works like GetItemText, except that it collects rows with Text_Id F03.
        /// </summary>
        public string GetMaterialPOText(string itemId)
        {
            string text = string.Empty;

            try
            {
                foreach (BAPIEKPOTX itemText in this.itemTexts)
                {
                    if (itemId == itemText.Po_Item)
                    {
                        if (itemText.Text_Id == "F03")
                        {
                            text = text + itemText.Text_Line + "\n";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.LogException(LogLevel.Error, "Error getting GetMaterialPOText - " + ex.Message, ex);
            }

            return text;
        }

        /// <summary>
        /// Returns the value taken at load time and does not query SAP, unlike IsRejectedInSAP.
        /// </summary>
        public bool RejectedInSAP
        {
            get
            {
                return this.rejectedInSAP;
            }
        }

        /// <summary>
        /// Builds the list of users who changed the FRGZU field in ChangesInfo, each user once, in
        /// first-occurrence order after reversing a copy of the list. For example, changes ordered
        /// [C by u2, B by u1, A by u1] are walked as A, B, C and give [u1, u2]. A user whose
        /// profile lookup fails gets a placeholder with FirstName "Unknown" and the user name in
        /// parentheses as LastName.
        /// </summary>
        public List<SAPUserProfile> GetApprovedByList()
        {
            List<SAPUserProfile> appList = new List<SAPUserProfile>();
            SAPUser profile = new SAPUser();
            Hashtable duplicates = new Hashtable();

            //need to sort, oldest to newest
            List<ChangePos> sortedChanges = new List<ChangePos>(this.ChangesInfo);
            // Reversing the copy decides the walk order, and that walk order is the order users
            // appear in the result.
            sortedChanges.Reverse();

            foreach (ChangePos position in sortedChanges)
            {

                if (position.FieldName == "FRGZU")
                {
                    // The Hashtable keyed by SAP user name skips later FRGZU changes by a user
                    // already listed, so the profile lookup runs at most once per user.
                    if (!duplicates.ContainsKey(position.SAPUserName))
                    {
                        SAPUserProfile up = new SAPUserProfile();
                        if (!profile.GetProfile(position.SAPUserName, out up))
                        {
                            up = new SAPUserProfile();
                            up.FirstName = "Unknown";
                            up.LastName = "(" + position.SAPUserName + ")";
                            up.UserName = position.SAPUserName;
                        }

                        if (!duplicates.ContainsKey(position.SAPUserName))
                        {
                            duplicates.Add(position.SAPUserName, position.SAPUserName);
                            appList.Add(up);
                        }
                    }
                }
            }

            return appList;
        }

        /// <summary>
        /// Calls the PO release-info BAPI on the master connection and writes generalReleaseInfo
        /// and alreadyPosted directly by reference. With nothing posted and at least one effected
        /// row, it returns every non-empty code of the first row in slot order 1 to 8. Otherwise it
        /// returns the first row's codes that differ from the posted code in the same slot. Any
        /// exception is logged and yields an empty list, even if the fields were already
        /// overwritten.
        /// </summary>
        public List<string> GetReleaseCodes()
        {
            List<string> releaseCodes = new List<string>();

            try
            {
                GetReleaseInfoPO.BAPIRLCOPOTable effectedRelList = new GetReleaseInfoPO.BAPIRLCOPOTable();
                GetReleaseInfoPO.BAPIRLCOPO effectedReleaseInfo = null;
                GetReleaseInfoPO.BAPIRETURNTable returnMesg = new GetReleaseInfoPO.BAPIRETURNTable();

                GetReleaseInfoPO.GetReleaseInfoPO rfcGetRelInfo = new GetReleaseInfoPO.GetReleaseInfoPO();
                rfcGetRelInfo.Connection = BLayerCommon.SAPSettings.MasterConnection;
                rfcGetRelInfo.Bapi_Po_Getrelinfo(
                    string.Empty,
                    this.Header.Po_Number,
                    ref this.generalReleaseInfo,
                    ref this.alreadyPosted,
                    ref effectedReleaseInfo,
                    ref effectedRelList,
                    ref returnMesg);

                SAP.Connector.Connection.ReturnConnection(rfcGetRelInfo.Connection);

                // Example for this branch: a first row with codes [R1, R2, "", ...] gives [R1,
                // R2].
                if (AlreadyPosted == null && effectedRelList != null && effectedRelList.Count > 0)
                {
                    //PO has not been released yet
                    GetReleaseInfoPO.BAPIRLCOPO initialPO = effectedRelList[0];

                    if (!string.IsNullOrEmpty(initialPO.Rel_Code1))
                        releaseCodes.Add(initialPO.Rel_Code1);

                    if (!string.IsNullOrEmpty(initialPO.Rel_Code2))
                        releaseCodes.Add(initialPO.Rel_Code2);

                    if (!string.IsNullOrEmpty(initialPO.Rel_Code3))
                        releaseCodes.Add(initialPO.Rel_Code3);

                    if (!string.IsNullOrEmpty(initialPO.Rel_Code4))
                        releaseCodes.Add(initialPO.Rel_Code4);

                    if (!string.IsNullOrEmpty(initialPO.Rel_Code5))
                        releaseCodes.Add(initialPO.Rel_Code5);

                    if (!string.IsNullOrEmpty(initialPO.Rel_Code6))
                        releaseCodes.Add(initialPO.Rel_Code6);

                    if (!string.IsNullOrEmpty(initialPO.Rel_Code7))
                        releaseCodes.Add(initialPO.Rel_Code7);

                    if (!string.IsNullOrEmpty(initialPO.Rel_Code8))
                        releaseCodes.Add(initialPO.Rel_Code8);
                }
                else
                {
                    // Reached when something is posted, or when nothing is posted and the effected
                    // list is empty or null; in the latter case indexing throws and the catch
                    // returns an empty list. Example: effected [R1, R2, R3] with posted [R1, "",
                    // ""] gives [R2, R3], because only slot 1 matches.
                    GetReleaseInfoPO.BAPIRLCOPO currentPO = effectedRelList[0];

                    if (currentPO.Rel_Code1 != string.Empty && this.AlreadyPosted.Rel_Code1 != currentPO.Rel_Code1)
                        releaseCodes.Add(currentPO.Rel_Code1);

                    if (currentPO.Rel_Code2 != string.Empty && this.AlreadyPosted.Rel_Code2 != currentPO.Rel_Code2)
                        releaseCodes.Add(currentPO.Rel_Code2);

                    if (currentPO.Rel_Code3 != string.Empty && this.AlreadyPosted.Rel_Code3 != currentPO.Rel_Code3)
                        releaseCodes.Add(currentPO.Rel_Code3);

                    if (currentPO.Rel_Code4 != string.Empty && this.AlreadyPosted.Rel_Code4 != currentPO.Rel_Code4)
                        releaseCodes.Add(currentPO.Rel_Code4);

                    if (currentPO.Rel_Code5 != string.Empty && this.AlreadyPosted.Rel_Code5 != currentPO.Rel_Code5)
                        releaseCodes.Add(currentPO.Rel_Code5);

                    if (currentPO.Rel_Code6 != string.Empty && this.AlreadyPosted.Rel_Code6 != currentPO.Rel_Code6)
                        releaseCodes.Add(currentPO.Rel_Code6);

                    if (currentPO.Rel_Code7 != string.Empty && this.AlreadyPosted.Rel_Code7 != currentPO.Rel_Code7)
                        releaseCodes.Add(currentPO.Rel_Code7);

                    if (currentPO.Rel_Code8 != string.Empty && this.AlreadyPosted.Rel_Code8 != currentPO.Rel_Code8)
                        releaseCodes.Add(currentPO.Rel_Code8);
                }

                // Rebuilt only when something is posted, with one entry per non-empty posted code,
                // its text and an empty user profile. For example, posted [R1, "", ...] gives a
                // single R1 entry. A throw earlier in the try skips this rebuild and leaves the
                // previous list.
                if (AlreadyPosted != null)
                {
                    EffectedReleaseList = new List<EffectedRelease>();

                    if (this.AlreadyPosted.Rel_Code1 != string.Empty)
                        EffectedReleaseList.Add(new EffectedRelease(this.AlreadyPosted.Rel_Code1, this.AlreadyPosted.Rel_Cd_Tx1, new SAPUserProfile()));

                    if (this.AlreadyPosted.Rel_Code2 != string.Empty)
                        EffectedReleaseList.Add(new EffectedRelease(this.AlreadyPosted.Rel_Code2, this.AlreadyPosted.Rel_Cd_Tx2, new SAPUserProfile()));

                    if (this.AlreadyPosted.Rel_Code3 != string.Empty)
                        EffectedReleaseList.Add(new EffectedRelease(this.AlreadyPosted.Rel_Code3, this.AlreadyPosted.Rel_Cd_Tx3, new SAPUserProfile()));

                    if (this.AlreadyPosted.Rel_Code4 != string.Empty)
                        EffectedReleaseList.Add(new EffectedRelease(this.AlreadyPosted.Rel_Code4, this.AlreadyPosted.Rel_Cd_Tx4, new SAPUserProfile()));

                    if (this.AlreadyPosted.Rel_Code5 != string.Empty)
                        EffectedReleaseList.Add(new EffectedRelease(this.AlreadyPosted.Rel_Code5, this.AlreadyPosted.Rel_Cd_Tx5, new SAPUserProfile()));

                    if (this.AlreadyPosted.Rel_Code6 != string.Empty)
                        EffectedReleaseList.Add(new EffectedRelease(this.AlreadyPosted.Rel_Code6, this.AlreadyPosted.Rel_Cd_Tx6, new SAPUserProfile()));

                    if (this.AlreadyPosted.Rel_Code7 != string.Empty)
                        EffectedReleaseList.Add(new EffectedRelease(this.AlreadyPosted.Rel_Code7, this.AlreadyPosted.Rel_Cd_Tx7, new SAPUserProfile()));

                    if (this.AlreadyPosted.Rel_Code8 != string.Empty)
                        EffectedReleaseList.Add(new EffectedRelease(this.AlreadyPosted.Rel_Code8, this.AlreadyPosted.Rel_Cd_Tx8, new SAPUserProfile()));
                }
            }
            catch (Exception ex)
            {
                logger.ErrorException(ex.Message, ex);
                return new List<string>();
            }

            return releaseCodes;
        }

        /// <summary>
        /// Resets the PO's release for each given code under the acting user's own SAP destination,
        /// built from approveMethod, username, pwd and request, and logs each successful reset. The
        /// rejection check comes first and sits outside the try, so its not-found exception reaches
        /// the caller. Returns true only when every code was reset. The first failure adds a
        /// ValidationMsg and returns false, and resets already made for earlier codes are not
        /// undone here. An empty code list returns true.
        /// </summary>
        public bool CancelApproval(ref List<ValidationMsg> response, string username, string pwd, string firstName, string lastName, int userId, BLayerCommon.SAPSettings.AuthMethod approveMethod, HttpRequest request, CacheEngineBase.Channel channel, string comments, bool isAdminOrPowerUser, List<string> releaseCodes)
        {
            if (this.IsRejectedInSAP())
            {
                ValidationMsg ret1 = new ValidationMsg("CancelApproval", EventLogEntryType.Error, "This purchase order has already been rejected");

                response.Add(ret1);
                return false;
            }

            Log log = new Log();

            // Reverses the caller's list in place, so codes are reset last-first and the caller
            // sees the reversed order afterwards. For example, [R1, R2, R3] is processed as R3,
            // R2, R1.
            releaseCodes.Reverse();

            foreach (string code in releaseCodes)
            {
                try
                {
                    // The function metadata comes from the shared destination's repository, while
                    // Invoke runs the function on the destination built for the acting user.
                    IRfcFunction bapiPoResetRelease = BLayerCommon.SAPSettings.GetRfcDestination.Repository.CreateFunction("BAPI_PO_RESET_RELEASE");
                    bapiPoResetRelease.SetValue("PURCHASEORDER", this.Header.Po_Number);
                    bapiPoResetRelease.SetValue("PO_REL_CODE", code);
                    bapiPoResetRelease.SetValue("USE_EXCEPTIONS", "X");
                    bapiPoResetRelease.Invoke(new BLayerCommon.SAPSettings().GetUserRfcDestination(approveMethod, username, pwd, request));

                    foreach (IRfcStructure item in bapiPoResetRelease.GetTable("RETURN"))
                    {
                        // Only rows of type E are treated as errors; other row types are ignored.
                        if (item.GetString("TYPE") == "E")
                        {
                            response.Add(new ValidationMsg("CancelRelease", EventLogEntryType.Error, item.GetString("MESSAGE")));
                            logger.Error("Error calling BAPI_PO_RESET_RELEASE - Error Code = " + item.GetString("CODE") + ", Error Message + " + item.GetString("MESSAGE"));
                        }
                    }

                    // Counts every entry in response, including any present before this call. A
                    // list that arrives non-empty therefore stops the loop with false after the
                    // first reset.
                    if (response.Count > 0)
                        return false;
                    else
                    {
                        // Reads GeneralReleaseInfo set by GetReleaseCodes. If it is null, the
                        // NullReferenceException lands in the generic catch after the reset for
                        // this code has already been invoked.
                        log.LogCancelRelease(this.Header.Po_Number, this.GeneralReleaseInfo.Rel_Group, code, username, firstName, lastName, channel.ToString(), approveMethod, comments);
                    }
                }
                catch (RfcCommunicationException ex)
                {
                    // Network-level failure: the user sees a fixed connectivity message while the
                    // exception detail goes to the log.
                    ValidationMsg ret = new ValidationMsg("CancelApproval", EventLogEntryType.Error, "Cannot connect to SAP. Please check your network and connection settings.");
                    
                    response.Add(ret);
                    logger.Warn(ex.Message, ex);

                    return false;
                }
                catch (RfcLogonException ex)
                {
                    // Logon failures pass SAP's message through to the user unchanged.
                    ValidationMsg ret = new ValidationMsg("CancelApproval", EventLogEntryType.Error, ex.Message);
                    
                    response.Add(ret);
                    logger.Warn(ex.Message, ex);

                    return false;
                }
                catch (RfcAbapException ex)
                {
                    string msg;

                    // The ABAP exception name arrives as the message text and is translated to a
                    // readable message. An unlisted name is shown as it is, or as "Unknown Error"
                    // when empty.
                    if (ex.Message == "ENQUEUE_FAIL")
                    {
                        msg = "This Purchase Order is blocked. (ENQUEUE_FAIL).";
                    }
                    else if (ex.Message == "AUTHORITY_CHECK_FAIL")
                    {
                        msg = "No Authorization to Release (AUTHORITY_CHECK_FAIL).";
                    }
                    else if (ex.Message == "DOCUMENT_NOT_FOUND")
                    {
                        msg = "Purchase Order not found (DOCUMENT_NOT_FOUND).";
                    }
                    else if (ex.Message == "PREREQUISITE_FAIL")
                    {
                        msg = "Release Prerequisite Not Satisfied (PREREQUISITE_FAIL).";
                    }
                    else if (ex.Message == "RELEASE_ALREADY_POSTED")
                    {
                        msg = "Release Already Effected (RELEASE_ALREADY_POSTED).";
                    }
                    else if (ex.Message == "RESPONSIBILITY_FAIL")
                    {
                        msg = "Responsibility for Release Missing (RESPONSIBILITY_FAIL).";
                    }
                    else
                    {
                        msg = "An ABAP exception occurred - " + (ex.Message == string.Empty ? "Unknown Error" : ex.Message);
                    }

                    ValidationMsg ret = new ValidationMsg("CancelApproval", EventLogEntryType.Error, msg);

                    response.Add(ret);
                    logger.ErrorException(ex.Message, ex);

                    return false;
                }
                catch (Exception ex)
                {
                    // Any other exception also ends the loop, so later codes are not attempted.
                    ValidationMsg ret = new ValidationMsg("CancelApproval", EventLogEntryType.Error, ex.Message);

                    response.Add(ret);
                    logger.ErrorException(ex.Message, ex);

                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Makes its own release-info call into locals, leaving the instance's release fields
        /// untouched. Returns true when a posted release record with a non-empty PO number came
        /// back. Any exception is logged and reported as false, so false covers both "nothing
        /// posted" and "call failed".
        /// </summary>
        public bool AnyApprovalStepsCompleted()
        {
            List<string> releaseCodes = new List<string>();

            GetReleaseInfoPO.BAPIRLGNPO generalReleaseInfo = null;
            GetReleaseInfoPO.BAPIRLCOPOTable effectedRelList = new GetReleaseInfoPO.BAPIRLCOPOTable();
            GetReleaseInfoPO.BAPIRLCOPO effectedReleaseInfo = null;
            GetReleaseInfoPO.BAPIRLCOPO alreadyPosted = null;
            GetReleaseInfoPO.BAPIRETURNTable returnMesg = new GetReleaseInfoPO.BAPIRETURNTable();

            try
            {
                GetReleaseInfoPO.GetReleaseInfoPO rfcGetRelInfo = new GetReleaseInfoPO.GetReleaseInfoPO();
                rfcGetRelInfo.Connection = BLayerCommon.SAPSettings.MasterConnection;
                rfcGetRelInfo.Bapi_Po_Getrelinfo(
                    string.Empty,
                    this.Header.Po_Number,
                    ref generalReleaseInfo,
                    ref alreadyPosted,
                    ref effectedReleaseInfo,
                    ref effectedRelList,
                    ref returnMesg);

                SAP.Connector.Connection.ReturnConnection(rfcGetRelInfo.Connection);

                return (alreadyPosted != null && alreadyPosted.Po_Number != string.Empty);
            }
            catch (Exception ex)
            {
                logger.ErrorException(ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// Returns at most one code from a fresh release-info call held in locals, unless the
        /// fallback below runs. With nothing posted, it returns Rel_Code1 of the first effected
        /// row. Otherwise it returns the first slot, 1 to 8, whose code is non-empty and differs
        /// from the posted code in that slot. If no code is found, it falls back to
        /// GetReleaseCodes, which also rewrites the instance's release fields and
        /// EffectedReleaseList. Errors are logged and give an empty list.
        /// </summary>
        public List<string> GetNextReleaseCodes()
        {
            List<string> releaseCodes = new List<string>();

            GetReleaseInfoPO.BAPIRLGNPO generalReleaseInfo = null;
            GetReleaseInfoPO.BAPIRLCOPOTable effectedRelList;
            GetReleaseInfoPO.BAPIRLCOPO effectedReleaseInfo = null;
            GetReleaseInfoPO.BAPIRLCOPO alreadyPosted = null;
            GetReleaseInfoPO.BAPIRETURNTable returnMesg = new GetReleaseInfoPO.BAPIRETURNTable();

            try
            {
                effectedRelList = new GetReleaseInfoPO.BAPIRLCOPOTable();

                GetReleaseInfoPO.GetReleaseInfoPO rfcGetRelInfo = new GetReleaseInfoPO.GetReleaseInfoPO();
                rfcGetRelInfo.Connection = BLayerCommon.SAPSettings.MasterConnection;
                rfcGetRelInfo.Bapi_Po_Getrelinfo(
                    string.Empty,
                    this.Header.Po_Number,
                    ref generalReleaseInfo,
                    ref alreadyPosted,
                    ref effectedReleaseInfo,
                    ref effectedRelList,
                    ref returnMesg);

                SAP.Connector.Connection.ReturnConnection(rfcGetRelInfo.Connection);

                if (alreadyPosted == null && effectedRelList != null && effectedRelList.Count > 0)
                {
                    //PO has not been released yet
                    GetReleaseInfoPO.BAPIRLCOPO initialPO = effectedRelList[0];

                    // Added without an empty check: an empty Rel_Code1 gives a one-element list
                    // holding an empty string, which also prevents the fallback below.
                    releaseCodes.Add(initialPO.Rel_Code1);
                }
                else
                {
                    // Compares against alreadyPosted. An empty list here throws, and the catch
                    // returns an empty list.
                    if ((effectedRelList[0].Rel_Code1 != string.Empty) && (effectedRelList[0].Rel_Code1 != alreadyPosted.Rel_Code1) && (releaseCodes.Count == 0))
                    {
                        releaseCodes.Add(effectedRelList[0].Rel_Code1);
                    }
                    else if ((effectedRelList[0].Rel_Code2 != string.Empty) && (effectedRelList[0].Rel_Code2 != alreadyPosted.Rel_Code2) && (releaseCodes.Count == 0))
                    {
                        releaseCodes.Add(effectedRelList[0].Rel_Code2);
                    }
                    else if ((effectedRelList[0].Rel_Code3 != string.Empty) && (effectedRelList[0].Rel_Code3 != alreadyPosted.Rel_Code3) && (releaseCodes.Count == 0))
                    {
                        releaseCodes.Add(effectedRelList[0].Rel_Code3);
                    }
                    else if ((effectedRelList[0].Rel_Code4 != string.Empty) && (effectedRelList[0].Rel_Code4 != alreadyPosted.Rel_Code4) && (releaseCodes.Count == 0))
                    {
                        releaseCodes.Add(effectedRelList[0].Rel_Code4);
                    }
                    else if ((effectedRelList[0].Rel_Code5 != string.Empty) && (effectedRelList[0].Rel_Code5 != alreadyPosted.Rel_Code5) && (releaseCodes.Count == 0))
                    {
                        releaseCodes.Add(effectedRelList[0].Rel_Code5);
                    }
                    else if ((effectedRelList[0].Rel_Code6 != string.Empty) && (effectedRelList[0].Rel_Code6 != alreadyPosted.Rel_Code6) && (releaseCodes.Count == 0))
                    {
                        releaseCodes.Add(effectedRelList[0].Rel_Code6);
                    }
                    else if ((effectedRelList[0].Rel_Code7 != string.Empty) && (effectedRelList[0].Rel_Code7 != alreadyPosted.Rel_Code7) && (releaseCodes.Count == 0))
                    {
                        releaseCodes.Add(effectedRelList[0].Rel_Code7);
                    }
                    else if ((effectedRelList[0].Rel_Code8 != string.Empty) && (effectedRelList[0].Rel_Code8 != alreadyPosted.Rel_Code8) && (releaseCodes.Count == 0))
                    {
                        releaseCodes.Add(effectedRelList[0].Rel_Code8);
                    }
                }

                // Example: effected [R1, R2, R3] with posted [R1, "", ""] picks R2 in the chain
                // above, so the fallback is skipped. GetReleaseCodes runs only when every slot is
                // empty or matches its posted code.
                if (releaseCodes.Count == 0)
                    releaseCodes = this.GetReleaseCodes();
            }
            catch (Exception ex)
            {
                logger.ErrorException(ex.Message, ex);
                return new List<string>();
            }

            return releaseCodes;
        }

        /// <summary>
        /// Reads EKKO through ReadTableHelper for the PO number and processing status, and compares
        /// the status with the ReleaseStatusPORejected setting. Single quotes in the PO number are
        /// doubled for the WHERE text, so A'B becomes EBELN = 'A''B', and a null number becomes an
        /// empty literal. When no rows come back, it throws an exception carrying the not-found
        /// resource message.
        /// </summary>
        private bool IsRejectedInSAP()
        {
            //Get PoHeader from SAP to get latest processing status

            List<string> fields = new List<string>();
            fields.Add("EBELN"); //PO NUMBER
            fields.Add("PROCSTAT"); //PROCESSING STATUS

            string criteria = "EBELN = '" + (this.Header.Po_Number ?? string.Empty).Replace("'", "''") + "'";

            List<string> criterium = new List<string>();
            criterium.Add(criteria);

            ReadTableHelper rth = new ReadTableHelper();
            List<string> result = rth.CallReadRFCTable("EKKO", fields, criterium);

            if (result == null || result.Count == 0)
                throw new Exception(string.Format(ExpressPO_BLayer.ThisPurchaseOrder0WasNotFoundInTheSystem, this.Header.Po_Number));
            else
            {
                // The first row is split on '~' in the order the fields were listed, so index 1 is
                // PROCSTAT. A row without a '~' makes this indexing throw.
                string procInd = result[0].Split(new char[] { '~' })[1];
                string rejectedInd = SystemSetting.GetSetting(SystemSetting.SettingKey.ReleaseStatusPORejected);

                return procInd == rejectedInd;
            }
        }
    }
}
