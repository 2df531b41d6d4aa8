/*
 * Reads and writes application settings kept as text rows of tblSystemSetting, keyed by the name
 * of an enum member. Each GetSetting overload turns its key into that name, reads it through Read
 * and a new Store, and converts the text to its type. UpdateSetting writes string keys with an
 * update-or-insert. Nothing is cached, so every call queries the table and sees changes at once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using NLog;

namespace BLayerCommon
{
    /// <summary>
    /// The application settings, stored by key name in tblSystemSetting (SettingKey, SettingValue).
    /// A key that is not stored reads as empty, false or 0, unless IntDefaults names a value.
    /// Member names are case-sensitive and distinct (e.g. DemoMode and DEMOMode).
    /// </summary>
    public static class SystemSetting
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The member names are the stored SettingKey values, so renaming a member makes it read a
        /// different row.
        /// </summary>
        public enum SettingKey
        {
            ApplicationUrl, AttachmentFolderPathPO, AttachmentLocation, AttachmentPath, AttachmentsDirectory, AuthMethod,
            CertificateLogoutRedirectURL, FileAttachmentPath, FormAuthMethod, License, License_EnterpriseEdition,
            License_EnterpriseEditionKey2, ProcStatRejectedCode, PublicKey, ReleaseStatusPORejected, SSOAuthMethod,
            SiteMinderDomain, SiteMinderLoggedOutKey, SiteMinderRedirect, SiteMinderSessionKey, SiteMinderUserKey,
            SqlAttachmentGeneralLocation, UserAgent, WindowsAuthDomain, WindowsAuthLdapPath, WindowsAuthMethod
        }

        public enum SettingKeyInt
        {
            LoginTokenExpiry, MaxFailedPwdAttempt, POUpdateTableMinutes, PeriodicEmailPORecordLimit,
            PoLockRetrySleepMilliseconds, RejectionsRowLimit
        }

        public enum SettingKeyBoolean
        {
            ADMINS_ONLY_MAINTAIN_FILTERS, AdminsCanViewAllPOs, AllowDownPayment, AllowForwards, AllowKeepUsersAnonymous,
            AllowUsersToMaintainFilters, AttachmentURLBrowser, BapiTestRun, BasicAuthCred, CAN_REJECT_PURCHASE_REQ,
            CheckNotifierBeforeApproval, CheckPwdStatus, CheckRegisterLocalUser, DEMOMode, Dalvavik, DemoMode,
            DisableSAPUserRefEntry, DisplayAllServiceEntries, DisplayHeaderInfo, DisplayHeaderSummaryOnOff,
            DoNotSendEmptySummaryReports, ENABLE_PO_RELEASE, EmailInfo, EnableDownPayment, EnableRejection,
            EnableVelriTra, EnableWebserviceApproverFullWorkflow, ExpressCensorDelegations,
            ExpressEmailCreatorOnApproveReject, ExpressSupportPRRejections, F4CacheLookupV2, ForwardPO,
            GCCustomApprovalGeeLong, GlobalSendEmail, HIDE_RELEASE_CODE_AND_GROUP, IgnoreTmpErrorPOReleaseNonIE,
            Invoice_AllowLineItemApproval, Invoice_ApprovalActiveWorkflow, IsDemo, IsEmailOnSubmission, IsLastNameHidden,
            IsPRBulkApproveDalvavik, LogEachOutgoingEmail, MENU_MobileApprovalsAllowRejections,
            MobileSEApprovalCanActAsRejection, NonAdminUserCanApproveServiceEntrySheetsWhenPOIsNotCreated,
            ObfuscateNamesEmailAddresses, POBulkApproval, POShowDownPmt, PRBulkApproveDalvavikOnOff,
            PRRejectApprovalsOnOff, PR_BULK_APPROVE_AND_REJECT_DALVAVIK, PreAuthenticate, PreloadPODetails, RFCReadUseV2,
            RetrieveErpChanges, SAPRetailMode, SEBulkApproval, SEBulkApproval_QueueBulkApproved,
            SEND_CONFIRMATION_EMAIL_TO_CREATOR, SSOAppendCredentials, SSOAppendURLParam, SSOBasicAuth,
            SendCreatorConfirmationEmailOnOff, SendCreatorConfirmations, ShowAttachments, ShowPipelineTab,
            ShowReleaseCombo, SiteMinderUseSysAcct, SkipReleaseStrategies, SupportDelegation, SupportRejections,
            TrackDocChanges, UseApprovalRouteCheckForRelease, UseCommentLog, UseExtSessionPwd,
            UseLoginPasswordMethodWhenWebLoginTicketFails, UseReleaseInd, UsersMaintainDelegates, WebUseDetailApproval,
            allowUsersToDoEverything, isBulkApproveEnable, isDalvavik, onlyAdminCanNotCreateNewUser,
            showQueuesForDelegates
        }

        // Where 0 cannot be meant: the forms ticket would expire at once, and an account would lock at
        // its first sign-in (the failed count is raised before the password is checked).
        private static readonly Dictionary<SettingKeyInt, int> IntDefaults = new Dictionary<SettingKeyInt, int>
            { { SettingKeyInt.LoginTokenExpiry, 30 }, { SettingKeyInt.MaxFailedPwdAttempt, 3 } };

        public static string GetSetting(SettingKey key)
        {
            // A missing key gives string.Empty rather than null, so callers cannot tell an unset
            // key from a stored empty value.
            return Read(key.ToString()) ?? string.Empty;
        }

        public static int GetSetting(SettingKeyInt key)
        {
            string value = Read(key.ToString());
            int defaultValue;
            // A stored value always wins over IntDefaults, even "0". Examples: an unstored
            // LoginTokenExpiry gives 30, an unstored PoLockRetrySleepMilliseconds gives 0, and a
            // stored "abc" throws FormatException from int.Parse.
            return value != null ? int.Parse(value) : IntDefaults.TryGetValue(key, out defaultValue) ? defaultValue : 0;
        }

        /// <summary>
        /// True for a stored "True", "1" or "Yes" (any case).
        /// </summary>
        public static bool GetSetting(SettingKeyBoolean key)
        {
            string value = Read(key.ToString());
            // Trimming and upper-casing with the invariant culture keep the comparison independent
            // of culture. For example, " yes " becomes "YES" and is true, while "On", "Y" or an
            // unstored key give false.
            return value != null && new[] { "TRUE", "1", "YES" }.Contains(value.Trim().ToUpperInvariant());
        }

        public static void UpdateSetting(SettingKey key, string value)
        {
            // Only string keys can be written here, and the value is stored as given.
            new Store().Write(key.ToString(), value);
            logger.Info(string.Format(Resources.BLayerCommon.SystemSetting0ChangedTo1, key, value));
        }

        private static string Read(string key)
        {
            // Each call creates a new Store, so no adapter state carries over between reads. A
            // null result is treated by the GetSetting overloads as a key that is not stored.
            string value = new Store().Read(key);
            if (value == null)
                logger.Debug(string.Format(Resources.BLayerCommon.SettingKey0NotFound, key));
            return value;
        }

        private class Store : TableAdapterBase<DataTable>
        {
            /// <summary>
            /// The base class receives a select of the whole table, while Read and Write run their
            /// own parameterized statements.
            /// </summary>
            public Store() : base("SELECT SettingKey, SettingValue FROM tblSystemSetting") { }

            public string Read(string key)
            {
                return (string)Scalar("SELECT SettingValue FROM tblSystemSetting WHERE SettingKey = @SettingKey", "@SettingKey", key);
            }

            public void Write(string key, string value)
            {
                // The update runs first and the insert only when no row matched. Saving an
                // existing key therefore changes its row, and saving a new key adds one.
                if (Execute("UPDATE tblSystemSetting SET SettingValue = @SettingValue WHERE SettingKey = @SettingKey", "@SettingValue", value, "@SettingKey", key) == 0)
                    Execute("INSERT INTO tblSystemSetting (SettingKey, SettingValue) VALUES (@SettingKey, @SettingValue)", "@SettingKey", key, "@SettingValue", value);
            }
        }
    }
}
