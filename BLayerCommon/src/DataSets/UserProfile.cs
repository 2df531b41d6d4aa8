// Typed DataSet UserProfile (users, user filters, delegations, filter ranges),
// hand-written in the style of the generated ones on TypedDataSetBase.cs. Schema: Database/ExpressSuite.sql.
using System;
using System.Data;

namespace BLayerCommon
{
    public partial class UserProfile : DataSet
    {
        public UserProfile()
        {
            // DataSetName becomes the root element name when the DataSet is written or read as
            // XML, so changing it changes that element name.
            DataSetName = "UserProfile";
            // The four tables are added under the names their own constructors pass to the base
            // class. DataTableCollection.Add throws DuplicateNameException if two tables share a
            // name, so each name must stay distinct.
            Tables.Add(new tblUserDataTable());
            Tables.Add(new tblUserFilterDataTable());
            Tables.Add(new tblUserDelegationDataTable());
            Tables.Add(new tblFilterRangeDataTable());
        }

        /// <summary>
        /// Each accessor looks its table up by name on every call and casts the result. The string
        /// must match the name the table's constructor passes to its base. With a mismatch the
        /// indexer finds no table, and the property returns null instead of throwing.
        /// </summary>
        public tblUserDataTable tblUser => (tblUserDataTable)Tables["tblUser"];
        public tblUserFilterDataTable tblUserFilter => (tblUserFilterDataTable)Tables["tblUserFilter"];
        public tblUserDelegationDataTable tblUserDelegation => (tblUserDelegationDataTable)Tables["tblUserDelegation"];
        public tblFilterRangeDataTable tblFilterRange => (tblFilterRangeDataTable)Tables["tblFilterRange"];

        public partial class tblUserDataTable : TypedTable<tblUserRow>
        {
            /// <summary>
            /// After the table name, the key column and a flag come 18 pairs of column name and
            /// column type. The flag is true here and for two other tables, and false only for
            /// tblFilterRange. Row properties read columns by these exact names, so renaming a
            /// column here without also renaming it in tblUserRow makes that property fail when it
            /// runs.
            /// </summary>
            public tblUserDataTable() : base("tblUser", "UserId", true,
                "UserId", typeof(int), "UserName", typeof(string), "FirstName", typeof(string), "LastName", typeof(string),
                "EmailAddress", typeof(string), "SAPUserName", typeof(string), "RoleId", typeof(int), "IsRegistered", typeof(bool),
                "AccountStatus", typeof(int), "PwdFailedCount", typeof(int), "UserPwd", typeof(string),
                "ExtSessionPwd", typeof(string), "NotificationsFrom", typeof(DateTime), "NotificationsTo", typeof(DateTime),
                "SummaryFrequencyId", typeof(int), "SuppressNotifications", typeof(bool), "TimeZone", typeof(string),
                "LastSummaryRun", typeof(DateTime)) { }
            /// <summary>
            /// NewRow builds a detached row with this table's columns and defaults. The row joins
            /// the table only when it is passed to AddtblUserRow. The cast succeeds because
            /// NewRowFromBuilder below makes NewRow produce a tblUserRow.
            /// </summary>
            public tblUserRow NewtblUserRow() => (tblUserRow)NewRow();
            /// <summary>
            /// Rows.Add puts the row in the Added state. It throws ConstraintException if the
            /// primary key already holds a row with the same UserId.
            /// </summary>
            public void AddtblUserRow(tblUserRow row) => Rows.Add(row);
            /// <summary>
            /// DataRowCollection.Remove is the same as Delete followed by AcceptChanges. The row
            /// disappears and is never left in the Deleted state, so no later update can see it as
            /// a deletion. Call Delete on the row instead when the removal must be written back.
            /// </summary>
            public void RemovetblUserRow(tblUserRow row) => Rows.Remove(row);
            /// <summary>
            /// Rows.Find searches the table's primary key. It returns null when no row has this
            /// UserId, and the cast passes that null through. It throws MissingPrimaryKeyException
            /// if the table has no primary key.
            /// </summary>
            public tblUserRow FindByUserId(int UserId) => (tblUserRow)Rows.Find(UserId);
            /// <summary>
            /// DataTable calls this hook whenever it creates a row, both for NewRow and when rows
            /// are loaded. This makes every row in the table a tblUserRow, which is what the casts
            /// in this class and in callers rely on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblUserRow(builder);
        }

        public partial class tblUserRow : TypedRow
        {
            /// <summary>
            /// The constructor is internal, so code outside this assembly can get rows only from
            /// the table's NewRow path, never by constructing them.
            /// </summary>
            internal tblUserRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Each getter reads its column by name through Get&lt;T&gt;. Each setter writes
            /// through the DataRow indexer, which converts the value to the column's declared type
            /// or throws when it cannot.
            /// </summary>
            public int UserId { get => Get<int>("UserId"); set => this["UserId"] = value; }
            /// <summary>
            /// UserId and UserName, like IsRegistered, have no IsNull or SetNull helpers. Every
            /// other column in this row has both.
            /// </summary>
            public string UserName { get => Get<string>("UserName"); set => this["UserName"] = value; }
            public string FirstName { get => Get<string>("FirstName"); set => this["FirstName"] = value; }
            /// <summary>
            /// Test this before reading FirstName whenever the stored value may be DBNull rather
            /// than a string.
            /// </summary>
            public bool IsFirstNameNull() => IsNull("FirstName");
            /// <summary>
            /// A column is cleared by storing DBNull.Value, and the paired Is...Null method then
            /// returns true. The same pattern repeats for every nullable column below.
            /// </summary>
            public void SetFirstNameNull() => this["FirstName"] = DBNull.Value;
            public string LastName { get => Get<string>("LastName"); set => this["LastName"] = value; }
            public bool IsLastNameNull() => IsNull("LastName");
            public void SetLastNameNull() => this["LastName"] = DBNull.Value;
            public string EmailAddress { get => Get<string>("EmailAddress"); set => this["EmailAddress"] = value; }
            public bool IsEmailAddressNull() => IsNull("EmailAddress");
            public void SetEmailAddressNull() => this["EmailAddress"] = DBNull.Value;
            public string SAPUserName { get => Get<string>("SAPUserName"); set => this["SAPUserName"] = value; }
            public bool IsSAPUserNameNull() => IsNull("SAPUserName");
            public void SetSAPUserNameNull() => this["SAPUserName"] = DBNull.Value;
            /// <summary>
            /// RoleId is an int, but the column can also hold DBNull. Check IsRoleIdNull before
            /// reading it on rows that may not have a role set.
            /// </summary>
            public int RoleId { get => Get<int>("RoleId"); set => this["RoleId"] = value; }
            public bool IsRoleIdNull() => IsNull("RoleId");
            public void SetRoleIdNull() => this["RoleId"] = DBNull.Value;
            /// <summary>
            /// IsRegistered has no null helpers, unlike SuppressNotifications, the other bool
            /// column.
            /// </summary>
            public bool IsRegistered { get => Get<bool>("IsRegistered"); set => this["IsRegistered"] = value; }
            public int AccountStatus { get => Get<int>("AccountStatus"); set => this["AccountStatus"] = value; }
            public bool IsAccountStatusNull() => IsNull("AccountStatus");
            public void SetAccountStatusNull() => this["AccountStatus"] = DBNull.Value;
            public int PwdFailedCount { get => Get<int>("PwdFailedCount"); set => this["PwdFailedCount"] = value; }
            public bool IsPwdFailedCountNull() => IsNull("PwdFailedCount");
            public void SetPwdFailedCountNull() => this["PwdFailedCount"] = DBNull.Value;
            public string UserPwd { get => Get<string>("UserPwd"); set => this["UserPwd"] = value; }
            public bool IsUserPwdNull() => IsNull("UserPwd");
            public void SetUserPwdNull() => this["UserPwd"] = DBNull.Value;
            public string ExtSessionPwd { get => Get<string>("ExtSessionPwd"); set => this["ExtSessionPwd"] = value; }
            public bool IsExtSessionPwdNull() => IsNull("ExtSessionPwd");
            public void SetExtSessionPwdNull() => this["ExtSessionPwd"] = DBNull.Value;
            /// <summary>
            /// NotificationsFrom and NotificationsTo have separate null helpers. Either end can be
            /// empty while the other holds a DateTime, so read each one only after checking its own
            /// helper.
            /// </summary>
            public DateTime NotificationsFrom { get => Get<DateTime>("NotificationsFrom"); set => this["NotificationsFrom"] = value; }
            public bool IsNotificationsFromNull() => IsNull("NotificationsFrom");
            public void SetNotificationsFromNull() => this["NotificationsFrom"] = DBNull.Value;
            public DateTime NotificationsTo { get => Get<DateTime>("NotificationsTo"); set => this["NotificationsTo"] = value; }
            public bool IsNotificationsToNull() => IsNull("NotificationsTo");
            public void SetNotificationsToNull() => this["NotificationsTo"] = DBNull.Value;
            public int SummaryFrequencyId { get => Get<int>("SummaryFrequencyId"); set => this["SummaryFrequencyId"] = value; }
            public bool IsSummaryFrequencyIdNull() => IsNull("SummaryFrequencyId");
            public void SetSummaryFrequencyIdNull() => this["SummaryFrequencyId"] = DBNull.Value;
            public bool SuppressNotifications { get => Get<bool>("SuppressNotifications"); set => this["SuppressNotifications"] = value; }
            public bool IsSuppressNotificationsNull() => IsNull("SuppressNotifications");
            public void SetSuppressNotificationsNull() => this["SuppressNotifications"] = DBNull.Value;
            public string TimeZone { get => Get<string>("TimeZone"); set => this["TimeZone"] = value; }
            public bool IsTimeZoneNull() => IsNull("TimeZone");
            public void SetTimeZoneNull() => this["TimeZone"] = DBNull.Value;
            /// <summary>
            /// LastSummaryRun has its own null helper, so a row can have no recorded run at all.
            /// Check IsLastSummaryRunNull before reading it.
            /// </summary>
            public DateTime LastSummaryRun { get => Get<DateTime>("LastSummaryRun"); set => this["LastSummaryRun"] = value; }
            public bool IsLastSummaryRunNull() => IsNull("LastSummaryRun");
            public void SetLastSummaryRunNull() => this["LastSummaryRun"] = DBNull.Value;
        }

        public partial class tblUserFilterDataTable : TypedTable<tblUserFilterRow>
        {
            /// <summary>
            /// The 38 columns are the key, the owning UserId, two single-value release columns and
            /// mostly From/To criteria pairs, plus a few single columns. The criteria pairs are
            /// strings except AmountFrom and AmountTo, which are decimal. The Insert method on the
            /// adapter takes every column after UserFilterId in this same order.
            /// </summary>
            public tblUserFilterDataTable() : base("tblUserFilter", "UserFilterId", true,
                "UserFilterId", typeof(int), "UserId", typeof(int), "ReleaseCode", typeof(string), "ReleaseGroup", typeof(string),
                "PurchOrgFrom", typeof(string), "PurchOrgTo", typeof(string), "PurchGrpFrom", typeof(string),
                "PurchGrpTo", typeof(string), "DocTypeFrom", typeof(string), "DocTypeTo", typeof(string),
                "SupplyingPlantFrom", typeof(string), "SupplyingPlantTo", typeof(string), "CostCentreFrom", typeof(string),
                "CostCentreTo", typeof(string), "BusinessAreaFrom", typeof(string), "BusinessAreaTo", typeof(string),
                "ProfitCentreFrom", typeof(string), "ProfitCentreTo", typeof(string), "OrderNoFrom", typeof(string),
                "OrderNoTo", typeof(string), "GLAccFrom", typeof(string), "GLAccTo", typeof(string),
                "WBSElementFrom", typeof(string), "WBSElementTo", typeof(string), "AcctAssignmentCatFrom", typeof(string),
                "AcctAssignmentCatTo", typeof(string), "AmountFrom", typeof(decimal), "AmountTo", typeof(decimal),
                "FilterRangeId", typeof(int), "VendorFrom", typeof(string), "VendorTo", typeof(string),
                "CreatedBy", typeof(string), "TrackingNoFrom", typeof(string), "TrackingNoTo", typeof(string),
                "MaterialGrpFrom", typeof(string), "MaterialGrpTo", typeof(string), "UnloadingPoint", typeof(string),
                "PreqName", typeof(string)) { }
            /// <summary>
            /// The row returned here is detached and only joins the table when it is passed to
            /// AddtblUserFilterRow.
            /// </summary>
            public tblUserFilterRow NewtblUserFilterRow() => (tblUserFilterRow)NewRow();
            public void AddtblUserFilterRow(tblUserFilterRow row) => Rows.Add(row);
            /// <summary>
            /// As with the other tables, Remove drops the row outright instead of marking it
            /// Deleted.
            /// </summary>
            public void RemovetblUserFilterRow(tblUserFilterRow row) => Rows.Remove(row);
            /// <summary>
            /// Returns null when no row carries this UserFilterId, and throws
            /// MissingPrimaryKeyException if the table has no primary key.
            /// </summary>
            public tblUserFilterRow FindByUserFilterId(int UserFilterId) => (tblUserFilterRow)Rows.Find(UserFilterId);
            /// <summary>
            /// Makes every created or loaded row a tblUserFilterRow, which the casts above depend
            /// on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblUserFilterRow(builder);
        }

        public partial class tblUserFilterRow : TypedRow
        {
            internal tblUserFilterRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// UserFilterId, UserId, ReleaseCode and ReleaseGroup have no null helpers. Every later
            /// column has both helpers.
            /// </summary>
            public int UserFilterId { get => Get<int>("UserFilterId"); set => this["UserFilterId"] = value; }
            public int UserId { get => Get<int>("UserId"); set => this["UserId"] = value; }
            public string ReleaseCode { get => Get<string>("ReleaseCode"); set => this["ReleaseCode"] = value; }
            public string ReleaseGroup { get => Get<string>("ReleaseGroup"); set => this["ReleaseGroup"] = value; }
            /// <summary>
            /// Each From and To column has its own null pair. One end of a range can be DBNull
            /// while the other holds a value, so callers must check each end separately.
            /// </summary>
            public string PurchOrgFrom { get => Get<string>("PurchOrgFrom"); set => this["PurchOrgFrom"] = value; }
            public bool IsPurchOrgFromNull() => IsNull("PurchOrgFrom");
            public void SetPurchOrgFromNull() => this["PurchOrgFrom"] = DBNull.Value;
            public string PurchOrgTo { get => Get<string>("PurchOrgTo"); set => this["PurchOrgTo"] = value; }
            public bool IsPurchOrgToNull() => IsNull("PurchOrgTo");
            public void SetPurchOrgToNull() => this["PurchOrgTo"] = DBNull.Value;
            public string PurchGrpFrom { get => Get<string>("PurchGrpFrom"); set => this["PurchGrpFrom"] = value; }
            public bool IsPurchGrpFromNull() => IsNull("PurchGrpFrom");
            public void SetPurchGrpFromNull() => this["PurchGrpFrom"] = DBNull.Value;
            public string PurchGrpTo { get => Get<string>("PurchGrpTo"); set => this["PurchGrpTo"] = value; }
            public bool IsPurchGrpToNull() => IsNull("PurchGrpTo");
            public void SetPurchGrpToNull() => this["PurchGrpTo"] = DBNull.Value;
            public string DocTypeFrom { get => Get<string>("DocTypeFrom"); set => this["DocTypeFrom"] = value; }
            public bool IsDocTypeFromNull() => IsNull("DocTypeFrom");
            public void SetDocTypeFromNull() => this["DocTypeFrom"] = DBNull.Value;
            public string DocTypeTo { get => Get<string>("DocTypeTo"); set => this["DocTypeTo"] = value; }
            public bool IsDocTypeToNull() => IsNull("DocTypeTo");
            public void SetDocTypeToNull() => this["DocTypeTo"] = DBNull.Value;
            public string SupplyingPlantFrom { get => Get<string>("SupplyingPlantFrom"); set => this["SupplyingPlantFrom"] = value; }
            public bool IsSupplyingPlantFromNull() => IsNull("SupplyingPlantFrom");
            public void SetSupplyingPlantFromNull() => this["SupplyingPlantFrom"] = DBNull.Value;
            public string SupplyingPlantTo { get => Get<string>("SupplyingPlantTo"); set => this["SupplyingPlantTo"] = value; }
            public bool IsSupplyingPlantToNull() => IsNull("SupplyingPlantTo");
            public void SetSupplyingPlantToNull() => this["SupplyingPlantTo"] = DBNull.Value;
            public string CostCentreFrom { get => Get<string>("CostCentreFrom"); set => this["CostCentreFrom"] = value; }
            public bool IsCostCentreFromNull() => IsNull("CostCentreFrom");
            public void SetCostCentreFromNull() => this["CostCentreFrom"] = DBNull.Value;
            public string CostCentreTo { get => Get<string>("CostCentreTo"); set => this["CostCentreTo"] = value; }
            public bool IsCostCentreToNull() => IsNull("CostCentreTo");
            public void SetCostCentreToNull() => this["CostCentreTo"] = DBNull.Value;
            public string BusinessAreaFrom { get => Get<string>("BusinessAreaFrom"); set => this["BusinessAreaFrom"] = value; }
            public bool IsBusinessAreaFromNull() => IsNull("BusinessAreaFrom");
            public void SetBusinessAreaFromNull() => this["BusinessAreaFrom"] = DBNull.Value;
            public string BusinessAreaTo { get => Get<string>("BusinessAreaTo"); set => this["BusinessAreaTo"] = value; }
            public bool IsBusinessAreaToNull() => IsNull("BusinessAreaTo");
            public void SetBusinessAreaToNull() => this["BusinessAreaTo"] = DBNull.Value;
            public string ProfitCentreFrom { get => Get<string>("ProfitCentreFrom"); set => this["ProfitCentreFrom"] = value; }
            public bool IsProfitCentreFromNull() => IsNull("ProfitCentreFrom");
            public void SetProfitCentreFromNull() => this["ProfitCentreFrom"] = DBNull.Value;
            public string ProfitCentreTo { get => Get<string>("ProfitCentreTo"); set => this["ProfitCentreTo"] = value; }
            public bool IsProfitCentreToNull() => IsNull("ProfitCentreTo");
            public void SetProfitCentreToNull() => this["ProfitCentreTo"] = DBNull.Value;
            public string OrderNoFrom { get => Get<string>("OrderNoFrom"); set => this["OrderNoFrom"] = value; }
            public bool IsOrderNoFromNull() => IsNull("OrderNoFrom");
            public void SetOrderNoFromNull() => this["OrderNoFrom"] = DBNull.Value;
            public string OrderNoTo { get => Get<string>("OrderNoTo"); set => this["OrderNoTo"] = value; }
            public bool IsOrderNoToNull() => IsNull("OrderNoTo");
            public void SetOrderNoToNull() => this["OrderNoTo"] = DBNull.Value;
            public string GLAccFrom { get => Get<string>("GLAccFrom"); set => this["GLAccFrom"] = value; }
            public bool IsGLAccFromNull() => IsNull("GLAccFrom");
            public void SetGLAccFromNull() => this["GLAccFrom"] = DBNull.Value;
            public string GLAccTo { get => Get<string>("GLAccTo"); set => this["GLAccTo"] = value; }
            public bool IsGLAccToNull() => IsNull("GLAccTo");
            public void SetGLAccToNull() => this["GLAccTo"] = DBNull.Value;
            public string WBSElementFrom { get => Get<string>("WBSElementFrom"); set => this["WBSElementFrom"] = value; }
            public bool IsWBSElementFromNull() => IsNull("WBSElementFrom");
            public void SetWBSElementFromNull() => this["WBSElementFrom"] = DBNull.Value;
            public string WBSElementTo { get => Get<string>("WBSElementTo"); set => this["WBSElementTo"] = value; }
            public bool IsWBSElementToNull() => IsNull("WBSElementTo");
            public void SetWBSElementToNull() => this["WBSElementTo"] = DBNull.Value;
            public string AcctAssignmentCatFrom { get => Get<string>("AcctAssignmentCatFrom"); set => this["AcctAssignmentCatFrom"] = value; }
            public bool IsAcctAssignmentCatFromNull() => IsNull("AcctAssignmentCatFrom");
            public void SetAcctAssignmentCatFromNull() => this["AcctAssignmentCatFrom"] = DBNull.Value;
            public string AcctAssignmentCatTo { get => Get<string>("AcctAssignmentCatTo"); set => this["AcctAssignmentCatTo"] = value; }
            public bool IsAcctAssignmentCatToNull() => IsNull("AcctAssignmentCatTo");
            public void SetAcctAssignmentCatToNull() => this["AcctAssignmentCatTo"] = DBNull.Value;
            /// <summary>
            /// AmountFrom and AmountTo are the only decimal criteria. The Insert method accepts
            /// them as decimal?, unlike the string columns, which take plain strings.
            /// </summary>
            public decimal AmountFrom { get => Get<decimal>("AmountFrom"); set => this["AmountFrom"] = value; }
            public bool IsAmountFromNull() => IsNull("AmountFrom");
            public void SetAmountFromNull() => this["AmountFrom"] = DBNull.Value;
            public decimal AmountTo { get => Get<decimal>("AmountTo"); set => this["AmountTo"] = value; }
            public bool IsAmountToNull() => IsNull("AmountTo");
            public void SetAmountToNull() => this["AmountTo"] = DBNull.Value;
            /// <summary>
            /// FilterRangeId holds a value from tblFilterRange.FilterRangeId. The DataSet
            /// constructor adds no relations between tables, so nothing here checks that the value
            /// exists in that table.
            /// </summary>
            public int FilterRangeId { get => Get<int>("FilterRangeId"); set => this["FilterRangeId"] = value; }
            public bool IsFilterRangeIdNull() => IsNull("FilterRangeId");
            public void SetFilterRangeIdNull() => this["FilterRangeId"] = DBNull.Value;
            public string VendorFrom { get => Get<string>("VendorFrom"); set => this["VendorFrom"] = value; }
            public bool IsVendorFromNull() => IsNull("VendorFrom");
            public void SetVendorFromNull() => this["VendorFrom"] = DBNull.Value;
            public string VendorTo { get => Get<string>("VendorTo"); set => this["VendorTo"] = value; }
            public bool IsVendorToNull() => IsNull("VendorTo");
            public void SetVendorToNull() => this["VendorTo"] = DBNull.Value;
            /// <summary>
            /// CreatedBy, UnloadingPoint and PreqName are single values, not From/To pairs.
            /// </summary>
            public string CreatedBy { get => Get<string>("CreatedBy"); set => this["CreatedBy"] = value; }
            public bool IsCreatedByNull() => IsNull("CreatedBy");
            public void SetCreatedByNull() => this["CreatedBy"] = DBNull.Value;
            public string TrackingNoFrom { get => Get<string>("TrackingNoFrom"); set => this["TrackingNoFrom"] = value; }
            public bool IsTrackingNoFromNull() => IsNull("TrackingNoFrom");
            public void SetTrackingNoFromNull() => this["TrackingNoFrom"] = DBNull.Value;
            public string TrackingNoTo { get => Get<string>("TrackingNoTo"); set => this["TrackingNoTo"] = value; }
            public bool IsTrackingNoToNull() => IsNull("TrackingNoTo");
            public void SetTrackingNoToNull() => this["TrackingNoTo"] = DBNull.Value;
            public string MaterialGrpFrom { get => Get<string>("MaterialGrpFrom"); set => this["MaterialGrpFrom"] = value; }
            public bool IsMaterialGrpFromNull() => IsNull("MaterialGrpFrom");
            public void SetMaterialGrpFromNull() => this["MaterialGrpFrom"] = DBNull.Value;
            public string MaterialGrpTo { get => Get<string>("MaterialGrpTo"); set => this["MaterialGrpTo"] = value; }
            public bool IsMaterialGrpToNull() => IsNull("MaterialGrpTo");
            public void SetMaterialGrpToNull() => this["MaterialGrpTo"] = DBNull.Value;
            public string UnloadingPoint { get => Get<string>("UnloadingPoint"); set => this["UnloadingPoint"] = value; }
            public bool IsUnloadingPointNull() => IsNull("UnloadingPoint");
            public void SetUnloadingPointNull() => this["UnloadingPoint"] = DBNull.Value;
            public string PreqName { get => Get<string>("PreqName"); set => this["PreqName"] = value; }
            public bool IsPreqNameNull() => IsNull("PreqName");
            public void SetPreqNameNull() => this["PreqName"] = DBNull.Value;
        }

        public partial class tblUserDelegationDataTable : TypedTable<tblUserDelegationRow>
        {
            /// <summary>
            /// None of the seven columns of the delegation table gets a null helper in
            /// tblUserDelegationRow.
            /// </summary>
            public tblUserDelegationDataTable() : base("tblUserDelegation", "UserDelegationId", true,
                "UserDelegationId", typeof(int), "PrimaryUserId", typeof(int), "DelegateUserId", typeof(int),
                "RequiresNotifications", typeof(bool), "RequiresSummary", typeof(bool), "DateCreated", typeof(DateTime),
                "DateModified", typeof(DateTime)) { }
            /// <summary>
            /// The new row is detached until it is passed to AddtblUserDelegationRow.
            /// </summary>
            public tblUserDelegationRow NewtblUserDelegationRow() => (tblUserDelegationRow)NewRow();
            public void AddtblUserDelegationRow(tblUserDelegationRow row) => Rows.Add(row);
            /// <summary>
            /// Remove drops the row without leaving it in the Deleted state.
            /// </summary>
            public void RemovetblUserDelegationRow(tblUserDelegationRow row) => Rows.Remove(row);
            /// <summary>
            /// Returns null when no delegation has this key.
            /// </summary>
            public tblUserDelegationRow FindByUserDelegationId(int UserDelegationId) => (tblUserDelegationRow)Rows.Find(UserDelegationId);
            /// <summary>
            /// Makes every created or loaded row a tblUserDelegationRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblUserDelegationRow(builder);
        }

        public partial class tblUserDelegationRow : TypedRow
        {
            /// <summary>
            /// This row type exposes only typed properties. To test a column for DBNull, call the
            /// inherited DataRow.IsNull directly.
            /// </summary>
            internal tblUserDelegationRow(DataRowBuilder builder) : base(builder) { }
            public int UserDelegationId { get => Get<int>("UserDelegationId"); set => this["UserDelegationId"] = value; }
            /// <summary>
            /// PrimaryUserId and DelegateUserId both hold user ids, but no relation in this DataSet
            /// ties them to tblUser. Adding a delegation therefore does not check that either user
            /// exists or is loaded.
            /// </summary>
            public int PrimaryUserId { get => Get<int>("PrimaryUserId"); set => this["PrimaryUserId"] = value; }
            public int DelegateUserId { get => Get<int>("DelegateUserId"); set => this["DelegateUserId"] = value; }
            /// <summary>
            /// RequiresNotifications and RequiresSummary are separate flags, so a delegation can
            /// carry either, both or neither.
            /// </summary>
            public bool RequiresNotifications { get => Get<bool>("RequiresNotifications"); set => this["RequiresNotifications"] = value; }
            public bool RequiresSummary { get => Get<bool>("RequiresSummary"); set => this["RequiresSummary"] = value; }
            /// <summary>
            /// DateCreated and DateModified are plain properties. Nothing in these classes fills
            /// them in, so the caller or the database must supply them.
            /// </summary>
            public DateTime DateCreated { get => Get<DateTime>("DateCreated"); set => this["DateCreated"] = value; }
            public DateTime DateModified { get => Get<DateTime>("DateModified"); set => this["DateModified"] = value; }
        }

        public partial class tblFilterRangeDataTable : TypedTable<tblFilterRangeRow>
        {
            /// <summary>
            /// This table passes false for the constructor flag that the other three tables pass as
            /// true. It has only two columns: the key and Description.
            /// </summary>
            public tblFilterRangeDataTable() : base("tblFilterRange", "FilterRangeId", false,
                "FilterRangeId", typeof(int), "Description", typeof(string)) { }
            /// <summary>
            /// Detached until it is passed to AddtblFilterRangeRow.
            /// </summary>
            public tblFilterRangeRow NewtblFilterRangeRow() => (tblFilterRangeRow)NewRow();
            public void AddtblFilterRangeRow(tblFilterRangeRow row) => Rows.Add(row);
            public void RemovetblFilterRangeRow(tblFilterRangeRow row) => Rows.Remove(row);
            /// <summary>
            /// Returns null when no range has this id. tblUserFilterRow.FilterRangeId values can be
            /// looked up here once this table has been loaded.
            /// </summary>
            public tblFilterRangeRow FindByFilterRangeId(int FilterRangeId) => (tblFilterRangeRow)Rows.Find(FilterRangeId);
            /// <summary>
            /// Makes every created or loaded row a tblFilterRangeRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblFilterRangeRow(builder);
        }

        public partial class tblFilterRangeRow : TypedRow
        {
            internal tblFilterRangeRow(DataRowBuilder builder) : base(builder) { }
            public int FilterRangeId { get => Get<int>("FilterRangeId"); set => this["FilterRangeId"] = value; }
            /// <summary>
            /// Description has no null helper. Use DataRow.IsNull when the stored value may be
            /// DBNull.
            /// </summary>
            public string Description { get => Get<string>("Description"); set => this["Description"] = value; }
        }
    }
}

namespace BLayerCommon.UserProfileTableAdapters
{
    public partial class tblUserTableAdapter : UpdatingTableAdapter<UserProfile.tblUserDataTable>
    {
        /// <summary>
        /// The base SELECT returns every user sorted by UserName. This adapter derives from
        /// UpdatingTableAdapter, as do the filter and delegation adapters.
        /// </summary>
        public tblUserTableAdapter() : base("SELECT * FROM tblUser ORDER BY UserName") { }
    }

    public partial class tblUserFilterTableAdapter : UpdatingTableAdapter<UserProfile.tblUserFilterDataTable>
    {
        /// <summary>
        /// Sorting by UserId and then UserFilterId keeps each user's filters together, in key
        /// order, in the loaded table.
        /// </summary>
        public tblUserFilterTableAdapter() : base("SELECT * FROM tblUserFilter ORDER BY UserId, UserFilterId") { }
        public UserProfile.tblUserFilterDataTable GetByUserFilterId(int UserFilterId) => GetBy("SELECT * FROM tblUserFilter WHERE UserFilterId = @UserFilterId", "@UserFilterId", UserFilterId);
        /// <summary>
        /// Returns only this user's filters, sorted by UserFilterId to match the order the full
        /// select gives within one user.
        /// </summary>
        public UserProfile.tblUserFilterDataTable GetByUserId(int UserId) => GetBy("SELECT * FROM tblUserFilter WHERE UserId = @UserId ORDER BY UserFilterId", "@UserId", UserId);
        /// <summary>
        /// Takes every column except UserFilterId, in the order the table constructor declares
        /// them. FilterRangeId is a plain int here, so every row inserted through this method
        /// carries a FilterRangeId value. AmountFrom and AmountTo are decimal? and can be passed as
        /// null.
        /// </summary>
        public int Insert(int UserId, string ReleaseCode, string ReleaseGroup, string PurchOrgFrom, string PurchOrgTo, string PurchGrpFrom, string PurchGrpTo, string DocTypeFrom, string DocTypeTo, string SupplyingPlantFrom, string SupplyingPlantTo, string CostCentreFrom, string CostCentreTo, string BusinessAreaFrom, string BusinessAreaTo, string ProfitCentreFrom, string ProfitCentreTo, string OrderNoFrom, string OrderNoTo, string GLAccFrom, string GLAccTo, string WBSElementFrom, string WBSElementTo, string AcctAssignmentCatFrom, string AcctAssignmentCatTo, decimal? AmountFrom, decimal? AmountTo, int FilterRangeId, string VendorFrom, string VendorTo, string CreatedBy, string TrackingNoFrom, string TrackingNoTo, string MaterialGrpFrom, string MaterialGrpTo, string UnloadingPoint, string PreqName) => InsertValues(UserId, ReleaseCode, ReleaseGroup, PurchOrgFrom, PurchOrgTo, PurchGrpFrom, PurchGrpTo, DocTypeFrom, DocTypeTo, SupplyingPlantFrom, SupplyingPlantTo, CostCentreFrom, CostCentreTo, BusinessAreaFrom, BusinessAreaTo, ProfitCentreFrom, ProfitCentreTo, OrderNoFrom, OrderNoTo, GLAccFrom, GLAccTo, WBSElementFrom, WBSElementTo, AcctAssignmentCatFrom, AcctAssignmentCatTo, AmountFrom, AmountTo, FilterRangeId, VendorFrom, VendorTo, CreatedBy, TrackingNoFrom, TrackingNoTo, MaterialGrpFrom, MaterialGrpTo, UnloadingPoint, PreqName);
        /// <summary>
        /// Runs a DELETE through SQL rather than through a loaded table, so reload any
        /// tblUserFilterDataTable that holds this row.
        /// </summary>
        public int DeleteByUserFilterId(int UserFilterId) => Execute("DELETE FROM tblUserFilter WHERE UserFilterId = @UserFilterId", "@UserFilterId", UserFilterId);
        /// <summary>
        /// Deletes all filters of the user in one statement. It is a no-op for a user with none.
        /// </summary>
        public int DeleteByUserId(int UserId) => Execute("DELETE FROM tblUserFilter WHERE UserId = @UserId", "@UserId", UserId);
        /// <summary>
        /// Copies every filter row of CopyFromUserId into new rows owned by CopyToUserId.
        /// UserFilterId is left out of the column list, so the database supplies the new keys. The
        /// target's existing filters are kept: calling this twice, or with both ids equal,
        /// duplicates rows. A source user with no filters inserts nothing. The first argument is
        /// the destination.
        /// </summary>
        public int CopyUserFilters(int CopyToUserId, int CopyFromUserId) => Execute("INSERT INTO tblUserFilter (UserId, ReleaseCode, ReleaseGroup, PurchOrgFrom, PurchOrgTo, PurchGrpFrom, PurchGrpTo, DocTypeFrom, DocTypeTo, SupplyingPlantFrom, SupplyingPlantTo, CostCentreFrom, CostCentreTo, BusinessAreaFrom, BusinessAreaTo, ProfitCentreFrom, ProfitCentreTo, OrderNoFrom, OrderNoTo, GLAccFrom, GLAccTo, WBSElementFrom, WBSElementTo, AcctAssignmentCatFrom, AcctAssignmentCatTo, AmountFrom, AmountTo, FilterRangeId, VendorFrom, VendorTo, CreatedBy, TrackingNoFrom, TrackingNoTo, MaterialGrpFrom, MaterialGrpTo, UnloadingPoint, PreqName) SELECT @CopyToUserId, ReleaseCode, ReleaseGroup, PurchOrgFrom, PurchOrgTo, PurchGrpFrom, PurchGrpTo, DocTypeFrom, DocTypeTo, SupplyingPlantFrom, SupplyingPlantTo, CostCentreFrom, CostCentreTo, BusinessAreaFrom, BusinessAreaTo, ProfitCentreFrom, ProfitCentreTo, OrderNoFrom, OrderNoTo, GLAccFrom, GLAccTo, WBSElementFrom, WBSElementTo, AcctAssignmentCatFrom, AcctAssignmentCatTo, AmountFrom, AmountTo, FilterRangeId, VendorFrom, VendorTo, CreatedBy, TrackingNoFrom, TrackingNoTo, MaterialGrpFrom, MaterialGrpTo, UnloadingPoint, PreqName FROM tblUserFilter WHERE UserId = @CopyFromUserId", "@CopyToUserId", CopyToUserId, "@CopyFromUserId", CopyFromUserId);
    }

    public partial class tblUserDelegationTableAdapter : UpdatingTableAdapter<UserProfile.tblUserDelegationDataTable>
    {
        /// <summary>
        /// The base SELECT loads all delegations sorted by UserDelegationId.
        /// </summary>
        public tblUserDelegationTableAdapter() : base("SELECT * FROM tblUserDelegation ORDER BY UserDelegationId") { }
    }

    public partial class tblFilterRangeTableAdapter : TableAdapterBase<UserProfile.tblFilterRangeDataTable>
    {
        /// <summary>
        /// This adapter derives from TableAdapterBase, not UpdatingTableAdapter like the other
        /// three. Its base SELECT loads all ranges sorted by FilterRangeId.
        /// </summary>
        public tblFilterRangeTableAdapter() : base("SELECT * FROM tblFilterRange ORDER BY FilterRangeId") { }
    }
}
