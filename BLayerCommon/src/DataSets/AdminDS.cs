// Typed DataSet AdminDS (SAP connection, e-mail settings, auth methods, release indicators),
// hand-written in the style of the generated ones on TypedDataSetBase.cs. Schema: Database/ExpressSuite.sql.
using System;
using System.Data;

namespace BLayerCommon
{
    public partial class AdminDS : DataSet
    {
        /// <summary>
        /// Builds the four empty tables and registers them in the DataSet; each table's constructor
        /// sets its TableName, and that name is the key the typed properties below look up.
        /// </summary>
        public AdminDS()
        {
            DataSetName = "AdminDS";
            Tables.Add(new tblSAPConnectionDataTable());
            Tables.Add(new tblEmailSettingsDataTable());
            Tables.Add(new tblAuthMethodDataTable());
            Tables.Add(new tblReleaseIndicatorDataTable());
        }

        /// <summary>
        /// Looks the table up by name on each call. The by-name indexer gives null for an unknown
        /// name, so if the constructor stopped adding this table, the property would return null
        /// rather than throw.
        /// </summary>
        public tblSAPConnectionDataTable tblSAPConnection => (tblSAPConnectionDataTable)Tables["tblSAPConnection"];
        public tblEmailSettingsDataTable tblEmailSettings => (tblEmailSettingsDataTable)Tables["tblEmailSettings"];
        public tblAuthMethodDataTable tblAuthMethod => (tblAuthMethodDataTable)Tables["tblAuthMethod"];
        public tblReleaseIndicatorDataTable tblReleaseIndicator => (tblReleaseIndicatorDataTable)Tables["tblReleaseIndicator"];

        public partial class tblSAPConnectionDataTable : TypedTable<tblSAPConnectionRow>
        {
            /// <summary>
            /// Declares the fourteen columns as name/type pairs, in the order that InsertValues and
            /// the adapter's Insert rely on. SAPConnectionId is the identity key, so rows added
            /// locally get keys -1, -2 and so on until the adapter's Update reads the stored value
            /// back.
            /// </summary>
            public tblSAPConnectionDataTable() : base("tblSAPConnection", "SAPConnectionId", true,
                "SAPConnectionId", typeof(int), "Server", typeof(string), "SystemNo", typeof(string), "Client", typeof(string),
                "SystemUser", typeof(string), "SystemUserPwd", typeof(string), "PollSAPMinutes", typeof(string),
                "NetweaverURL", typeof(string), "WebAuthMethod", typeof(int), "MobileAuthMethod", typeof(int),
                "MSHost", typeof(string), "SystemId", typeof(string), "LogonGroup", typeof(string),
                "ConnectionType", typeof(string)) { }
            /// <summary>
            /// NewRow creates the row through NewRowFromBuilder, so the cast always holds; the row
            /// stays detached until it is passed to AddtblSAPConnectionRow.
            /// </summary>
            public tblSAPConnectionRow NewtblSAPConnectionRow() => (tblSAPConnectionRow)NewRow();
            public void AddtblSAPConnectionRow(tblSAPConnectionRow row) => Rows.Add(row);
            /// <summary>
            /// Rows.Remove takes the row out of the table at once instead of marking it Deleted, so
            /// a later Update sends no DELETE for it; call Delete on the row when the database row
            /// should go too.
            /// </summary>
            public void RemovetblSAPConnectionRow(tblSAPConnectionRow row) => Rows.Remove(row);
            /// <summary>
            /// Searches the primary-key index and returns null when no row has that key; casting
            /// null is allowed.
            /// </summary>
            public tblSAPConnectionRow FindBySAPConnectionId(int SAPConnectionId) => (tblSAPConnectionRow)Rows.Find(SAPConnectionId);
            /// <summary>
            /// Fill and NewRow both create rows through this override, which is why every row of
            /// this table is a tblSAPConnectionRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblSAPConnectionRow(builder);
        }

        public partial class tblSAPConnectionRow : TypedRow
        {
            /// <summary>
            /// Internal, so code outside this assembly gets rows only from the table's NewRow or
            /// from a Fill.
            /// </summary>
            internal tblSAPConnectionRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// AllowDBNull is false on the key column, so this getter does not throw for a row held
            /// in the table.
            /// </summary>
            public int SAPConnectionId { get => Get<int>("SAPConnectionId"); set => this["SAPConnectionId"] = value; }
            /// <summary>
            /// String columns read through Get return the empty string for DBNull, so an empty
            /// value and a missing one look alike here; IsServerNull tells them apart.
            /// </summary>
            public string Server { get => Get<string>("Server"); set => this["Server"] = value; }
            public bool IsServerNull() => IsNull("Server");
            public void SetServerNull() => this["Server"] = DBNull.Value;
            public string SystemNo { get => Get<string>("SystemNo"); set => this["SystemNo"] = value; }
            public bool IsSystemNoNull() => IsNull("SystemNo");
            public void SetSystemNoNull() => this["SystemNo"] = DBNull.Value;
            public string Client { get => Get<string>("Client"); set => this["Client"] = value; }
            public bool IsClientNull() => IsNull("Client");
            public void SetClientNull() => this["Client"] = DBNull.Value;
            public string SystemUser { get => Get<string>("SystemUser"); set => this["SystemUser"] = value; }
            public bool IsSystemUserNull() => IsNull("SystemUser");
            public void SetSystemUserNull() => this["SystemUser"] = DBNull.Value;
            public string SystemUserPwd { get => Get<string>("SystemUserPwd"); set => this["SystemUserPwd"] = value; }
            public bool IsSystemUserPwdNull() => IsNull("SystemUserPwd");
            public void SetSystemUserPwdNull() => this["SystemUserPwd"] = DBNull.Value;
            /// <summary>
            /// The column is typed string, so any conversion of this value to a number is left to
            /// the caller.
            /// </summary>
            public string PollSAPMinutes { get => Get<string>("PollSAPMinutes"); set => this["PollSAPMinutes"] = value; }
            public bool IsPollSAPMinutesNull() => IsNull("PollSAPMinutes");
            public void SetPollSAPMinutesNull() => this["PollSAPMinutes"] = DBNull.Value;
            public string NetweaverURL { get => Get<string>("NetweaverURL"); set => this["NetweaverURL"] = value; }
            public bool IsNetweaverURLNull() => IsNull("NetweaverURL");
            public void SetNetweaverURLNull() => this["NetweaverURL"] = DBNull.Value;
            /// <summary>
            /// An int column read while DBNull throws StrongTypingException, so check
            /// IsWebAuthMethodNull first; this DataSet defines no DataRelation, so the value is not
            /// checked against tblAuthMethod.
            /// </summary>
            public int WebAuthMethod { get => Get<int>("WebAuthMethod"); set => this["WebAuthMethod"] = value; }
            public bool IsWebAuthMethodNull() => IsNull("WebAuthMethod");
            public void SetWebAuthMethodNull() => this["WebAuthMethod"] = DBNull.Value;
            public int MobileAuthMethod { get => Get<int>("MobileAuthMethod"); set => this["MobileAuthMethod"] = value; }
            public bool IsMobileAuthMethodNull() => IsNull("MobileAuthMethod");
            public void SetMobileAuthMethodNull() => this["MobileAuthMethod"] = DBNull.Value;
            public string MSHost { get => Get<string>("MSHost"); set => this["MSHost"] = value; }
            public bool IsMSHostNull() => IsNull("MSHost");
            public void SetMSHostNull() => this["MSHost"] = DBNull.Value;
            public string SystemId { get => Get<string>("SystemId"); set => this["SystemId"] = value; }
            public bool IsSystemIdNull() => IsNull("SystemId");
            public void SetSystemIdNull() => this["SystemId"] = DBNull.Value;
            public string LogonGroup { get => Get<string>("LogonGroup"); set => this["LogonGroup"] = value; }
            public bool IsLogonGroupNull() => IsNull("LogonGroup");
            public void SetLogonGroupNull() => this["LogonGroup"] = DBNull.Value;
            public string ConnectionType { get => Get<string>("ConnectionType"); set => this["ConnectionType"] = value; }
            public bool IsConnectionTypeNull() => IsNull("ConnectionType");
            public void SetConnectionTypeNull() => this["ConnectionType"] = DBNull.Value;
        }

        public partial class tblEmailSettingsDataTable : TypedTable<tblEmailSettingsRow>
        {
            /// <summary>
            /// EmailSettingsId is the identity key and is left out of inserts; the other six
            /// columns, SMTPServer through SecureConnection, are in the order of the adapter's
            /// Insert arguments.
            /// </summary>
            public tblEmailSettingsDataTable() : base("tblEmailSettings", "EmailSettingsId", true,
                "EmailSettingsId", typeof(int), "SMTPServer", typeof(string), "EmailAddress", typeof(string),
                "UserName", typeof(string), "Password", typeof(string), "Port", typeof(int), "SecureConnection", typeof(bool)) { }
            public tblEmailSettingsRow NewtblEmailSettingsRow() => (tblEmailSettingsRow)NewRow();
            public void AddtblEmailSettingsRow(tblEmailSettingsRow row) => Rows.Add(row);
            public void RemovetblEmailSettingsRow(tblEmailSettingsRow row) => Rows.Remove(row);
            public tblEmailSettingsRow FindByEmailSettingsId(int EmailSettingsId) => (tblEmailSettingsRow)Rows.Find(EmailSettingsId);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblEmailSettingsRow(builder);
        }

        public partial class tblEmailSettingsRow : TypedRow
        {
            internal tblEmailSettingsRow(DataRowBuilder builder) : base(builder) { }
            public int EmailSettingsId { get => Get<int>("EmailSettingsId"); set => this["EmailSettingsId"] = value; }
            public string SMTPServer { get => Get<string>("SMTPServer"); set => this["SMTPServer"] = value; }
            public bool IsSMTPServerNull() => IsNull("SMTPServer");
            public void SetSMTPServerNull() => this["SMTPServer"] = DBNull.Value;
            public string EmailAddress { get => Get<string>("EmailAddress"); set => this["EmailAddress"] = value; }
            public bool IsEmailAddressNull() => IsNull("EmailAddress");
            public void SetEmailAddressNull() => this["EmailAddress"] = DBNull.Value;
            public string UserName { get => Get<string>("UserName"); set => this["UserName"] = value; }
            public bool IsUserNameNull() => IsNull("UserName");
            public void SetUserNameNull() => this["UserName"] = DBNull.Value;
            public string Password { get => Get<string>("Password"); set => this["Password"] = value; }
            public bool IsPasswordNull() => IsNull("Password");
            public void SetPasswordNull() => this["Password"] = DBNull.Value;
            /// <summary>
            /// Port is an int column, so reading it while DBNull throws; use IsPortNull. The
            /// adapter's Insert takes int? and writes null as DBNull.
            /// </summary>
            public int Port { get => Get<int>("Port"); set => this["Port"] = value; }
            public bool IsPortNull() => IsNull("Port");
            public void SetPortNull() => this["Port"] = DBNull.Value;
            /// <summary>
            /// This column has no IsNull/SetNull pair; reading DBNull through this property throws
            /// StrongTypingException, so test with the base IsNull("SecureConnection") when the
            /// value may be missing.
            /// </summary>
            public bool SecureConnection { get => Get<bool>("SecureConnection"); set => this["SecureConnection"] = value; }
        }

        public partial class tblAuthMethodDataTable : TypedTable<tblAuthMethodRow>
        {
            /// <summary>
            /// The key is not an identity, so AuthMethodId must be set before a row is added;
            /// AllowDBNull is false on it, so adding a row with no key throws.
            /// </summary>
            public tblAuthMethodDataTable() : base("tblAuthMethod", "AuthMethodId", false,
                "AuthMethodId", typeof(int), "Description", typeof(string)) { }
            public tblAuthMethodRow NewtblAuthMethodRow() => (tblAuthMethodRow)NewRow();
            public void AddtblAuthMethodRow(tblAuthMethodRow row) => Rows.Add(row);
            public void RemovetblAuthMethodRow(tblAuthMethodRow row) => Rows.Remove(row);
            public tblAuthMethodRow FindByAuthMethodId(int AuthMethodId) => (tblAuthMethodRow)Rows.Find(AuthMethodId);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblAuthMethodRow(builder);
        }

        public partial class tblAuthMethodRow : TypedRow
        {
            internal tblAuthMethodRow(DataRowBuilder builder) : base(builder) { }
            public int AuthMethodId { get => Get<int>("AuthMethodId"); set => this["AuthMethodId"] = value; }
            /// <summary>
            /// Reads as the empty string when the stored Description is DBNull.
            /// </summary>
            public string Description { get => Get<string>("Description"); set => this["Description"] = value; }
            public bool IsDescriptionNull() => IsNull("Description");
            public void SetDescriptionNull() => this["Description"] = DBNull.Value;
        }

        public partial class tblReleaseIndicatorDataTable : TypedTable<tblReleaseIndicatorRow>
        {
            /// <summary>
            /// The single string column is also the key, and it is set by the caller since there is
            /// no identity.
            /// </summary>
            public tblReleaseIndicatorDataTable() : base("tblReleaseIndicator", "ReleaseInd", false,
                "ReleaseInd", typeof(string)) { }
            public tblReleaseIndicatorRow NewtblReleaseIndicatorRow() => (tblReleaseIndicatorRow)NewRow();
            public void AddtblReleaseIndicatorRow(tblReleaseIndicatorRow row) => Rows.Add(row);
            public void RemovetblReleaseIndicatorRow(tblReleaseIndicatorRow row) => Rows.Remove(row);
            /// <summary>
            /// String keys are compared using the table's CaseSensitive setting, which is false by
            /// default, so "a" and "A" find the same row, and the key constraint treats them as
            /// duplicates, unless that setting is changed.
            /// </summary>
            public tblReleaseIndicatorRow FindByReleaseInd(string ReleaseInd) => (tblReleaseIndicatorRow)Rows.Find(ReleaseInd);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblReleaseIndicatorRow(builder);
        }

        public partial class tblReleaseIndicatorRow : TypedRow
        {
            internal tblReleaseIndicatorRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// The key column never holds DBNull in the table, so this returns the stored string as
            /// it is.
            /// </summary>
            public string ReleaseInd { get => Get<string>("ReleaseInd"); set => this["ReleaseInd"] = value; }
        }
    }
}

namespace BLayerCommon.AdminDSTableAdapters
{
    public partial class tblSAPConnectionTableAdapter : UpdatingTableAdapter<AdminDS.tblSAPConnectionDataTable>
    {
        /// <summary>
        /// Fill and GetData run this select; the Update inherited from UpdatingTableAdapter builds
        /// its commands from the same table's columns and key.
        /// </summary>
        public tblSAPConnectionTableAdapter() : base("SELECT * FROM tblSAPConnection") { }
        public int Insert(string Server, string SystemNo, string Client, string SystemUser, string SystemUserPwd, string PollSAPMinutes, string NetweaverURL, int WebAuthMethod, int MobileAuthMethod, string MSHost, string SystemId, string LogonGroup, string ConnectionType) => InsertValues(Server, SystemNo, Client, SystemUser, SystemUserPwd, PollSAPMinutes, NetweaverURL, WebAuthMethod, MobileAuthMethod, MSHost, SystemId, LogonGroup, ConnectionType);
    }

    public partial class tblEmailSettingsTableAdapter : UpdatingTableAdapter<AdminDS.tblEmailSettingsDataTable>
    {
        public tblEmailSettingsTableAdapter() : base("SELECT * FROM tblEmailSettings") { }
        /// <summary>
        /// Port is nullable here and is written as DBNull when null, while SecureConnection must
        /// always be given.
        /// </summary>
        public int Insert(string SMTPServer, string EmailAddress, string UserName, string Password, int? Port, bool SecureConnection) => InsertValues(SMTPServer, EmailAddress, UserName, Password, Port, SecureConnection);
    }

    public partial class tblAuthMethodTableAdapter : TableAdapterBase<AdminDS.tblAuthMethodDataTable>
    {
        /// <summary>
        /// Read-only adapter: TableAdapterBase offers Fill and GetData but no Update or Insert;
        /// rows come back ordered by AuthMethodId.
        /// </summary>
        public tblAuthMethodTableAdapter() : base("SELECT * FROM tblAuthMethod ORDER BY AuthMethodId") { }
    }

    public partial class tblReleaseIndicatorTableAdapter : TableAdapterBase<AdminDS.tblReleaseIndicatorDataTable>
    {
        /// <summary>
        /// Read-only as well, with rows sorted by ReleaseInd.
        /// </summary>
        public tblReleaseIndicatorTableAdapter() : base("SELECT * FROM tblReleaseIndicator ORDER BY ReleaseInd") { }
    }
}
