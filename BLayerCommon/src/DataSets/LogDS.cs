// Typed DataSet LogDS (NLog entries, approval and clarification logs),
// hand-written in the style of the generated ones on TypedDataSetBase.cs. Schema: Database/ExpressSuite.sql.
using System;
using System.Data;

namespace BLayerCommon
{
    public partial class LogDS : DataSet
    {
        /// <summary>
        /// Creates the three log tables; each is registered under the TableName its constructor
        /// sets, and the properties below use that name to find it again.
        /// </summary>
        public LogDS()
        {
            DataSetName = "LogDS";
            Tables.Add(new tblLogDataTable());
            Tables.Add(new tblApprovalLogDataTable());
            Tables.Add(new tblClarificationLogDataTable());
        }

        /// <summary>
        /// Returns null rather than throwing if no table of this name was added, since the by-name
        /// indexer of the table collection gives null for an unknown name.
        /// </summary>
        public tblLogDataTable tblLog => (tblLogDataTable)Tables["tblLog"];
        public tblApprovalLogDataTable tblApprovalLog => (tblApprovalLogDataTable)Tables["tblApprovalLog"];
        public tblClarificationLogDataTable tblClarificationLog => (tblClarificationLogDataTable)Tables["tblClarificationLog"];

        public partial class tblLogDataTable : TypedTable<tblLogRow>
        {
            /// <summary>
            /// Fourteen columns as name/type pairs; LogId is the identity key, so rows added
            /// locally get keys counting down from -1. UserName is declared here too, so the column
            /// that GeByLogId joins in fills a typed column.
            /// </summary>
            public tblLogDataTable() : base("tblLog", "LogId", true,
                "LogId", typeof(int), "ProcessId", typeof(int), "LogTime", typeof(DateTime), "LogLevel", typeof(string),
                "MachineName", typeof(string), "SessionId", typeof(string), "UserId", typeof(int), "LogCallSite", typeof(string),
                "CallerObject", typeof(string), "Message", typeof(string), "StackTrace", typeof(string),
                "ExceptionMsg", typeof(string), "LogGuid", typeof(string), "UserName", typeof(string)) { }
            /// <summary>
            /// NewRow creates the row through NewRowFromBuilder, so the cast holds; the row stays
            /// detached until it is passed to AddtblLogRow.
            /// </summary>
            public tblLogRow NewtblLogRow() => (tblLogRow)NewRow();
            public void AddtblLogRow(tblLogRow row) => Rows.Add(row);
            /// <summary>
            /// Rows.Remove takes the row out of the collection at once; tblLogTableAdapter has no
            /// Update, so the database is not touched either way.
            /// </summary>
            public void RemovetblLogRow(tblLogRow row) => Rows.Remove(row);
            /// <summary>
            /// Uses the primary key that TypedTable sets up, and returns null when no row in the
            /// table has this LogId.
            /// </summary>
            public tblLogRow FindByLogId(int LogId) => (tblLogRow)Rows.Find(LogId);
            /// <summary>
            /// Fill and NewRow create rows here, so every row of this table is a tblLogRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblLogRow(builder);
        }

        public partial class tblLogRow : TypedRow
        {
            /// <summary>
            /// Internal constructor: callers get rows from the table, not by calling new.
            /// </summary>
            internal tblLogRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// AllowDBNull is false on the key, so reading LogId on a row held in the table does
            /// not throw.
            /// </summary>
            public int LogId { get => Get<int>("LogId"); set => this["LogId"] = value; }
            public int ProcessId { get => Get<int>("ProcessId"); set => this["ProcessId"] = value; }
            public bool IsProcessIdNull() => IsNull("ProcessId");
            public void SetProcessIdNull() => this["ProcessId"] = DBNull.Value;
            /// <summary>
            /// LogTime has no IsLogTimeNull pair, and reading it while DBNull throws
            /// StrongTypingException; test with the base IsNull("LogTime") when the value may be
            /// missing.
            /// </summary>
            public DateTime LogTime { get => Get<DateTime>("LogTime"); set => this["LogTime"] = value; }
            public string LogLevel { get => Get<string>("LogLevel"); set => this["LogLevel"] = value; }
            public bool IsLogLevelNull() => IsNull("LogLevel");
            public void SetLogLevelNull() => this["LogLevel"] = DBNull.Value;
            public string MachineName { get => Get<string>("MachineName"); set => this["MachineName"] = value; }
            public bool IsMachineNameNull() => IsNull("MachineName");
            public void SetMachineNameNull() => this["MachineName"] = DBNull.Value;
            public string SessionId { get => Get<string>("SessionId"); set => this["SessionId"] = value; }
            public bool IsSessionIdNull() => IsNull("SessionId");
            public void SetSessionIdNull() => this["SessionId"] = DBNull.Value;
            /// <summary>
            /// UserId is an int, so DBNull throws on read; check IsUserIdNull first, as for
            /// ProcessId.
            /// </summary>
            public int UserId { get => Get<int>("UserId"); set => this["UserId"] = value; }
            public bool IsUserIdNull() => IsNull("UserId");
            public void SetUserIdNull() => this["UserId"] = DBNull.Value;
            public string LogCallSite { get => Get<string>("LogCallSite"); set => this["LogCallSite"] = value; }
            public bool IsLogCallSiteNull() => IsNull("LogCallSite");
            public void SetLogCallSiteNull() => this["LogCallSite"] = DBNull.Value;
            public string CallerObject { get => Get<string>("CallerObject"); set => this["CallerObject"] = value; }
            public bool IsCallerObjectNull() => IsNull("CallerObject");
            public void SetCallerObjectNull() => this["CallerObject"] = DBNull.Value;
            /// <summary>
            /// Message and the other string columns read as the empty string when DBNull; only
            /// IsMessageNull separates a stored empty string from a missing one.
            /// </summary>
            public string Message { get => Get<string>("Message"); set => this["Message"] = value; }
            public bool IsMessageNull() => IsNull("Message");
            public void SetMessageNull() => this["Message"] = DBNull.Value;
            public string StackTrace { get => Get<string>("StackTrace"); set => this["StackTrace"] = value; }
            public bool IsStackTraceNull() => IsNull("StackTrace");
            public void SetStackTraceNull() => this["StackTrace"] = DBNull.Value;
            public string ExceptionMsg { get => Get<string>("ExceptionMsg"); set => this["ExceptionMsg"] = value; }
            public bool IsExceptionMsgNull() => IsNull("ExceptionMsg");
            public void SetExceptionMsgNull() => this["ExceptionMsg"] = DBNull.Value;
            public string LogGuid { get => Get<string>("LogGuid"); set => this["LogGuid"] = value; }
            public bool IsLogGuidNull() => IsNull("LogGuid");
            public void SetLogGuidNull() => this["LogGuid"] = DBNull.Value;
            /// <summary>
            /// Filled by GeByLogId from tblUser. A log row with no matching user gets DBNull from
            /// the outer join, which reads here as an empty string.
            /// </summary>
            public string UserName { get => Get<string>("UserName"); set => this["UserName"] = value; }
            public bool IsUserNameNull() => IsNull("UserName");
            public void SetUserNameNull() => this["UserName"] = DBNull.Value;
        }

        public partial class tblApprovalLogDataTable : TypedTable<tblApprovalLogRow>
        {
            /// <summary>
            /// Thirteen columns; ApprovalLogId is the identity and is left out of InsertValues, so
            /// the twelve remaining ones, UserName through Action, match the Insert arguments in
            /// order.
            /// </summary>
            public tblApprovalLogDataTable() : base("tblApprovalLog", "ApprovalLogId", true,
                "ApprovalLogId", typeof(int), "UserName", typeof(string), "FirstName", typeof(string), "LastName", typeof(string),
                "Channel", typeof(string), "AuthMethod", typeof(int), "ApprovalDate", typeof(DateTime), "Item", typeof(string),
                "SubItem", typeof(string), "ReleaseGroup", typeof(string), "ReleaseCode", typeof(string),
                "Comments", typeof(string), "Action", typeof(string)) { }
            public tblApprovalLogRow NewtblApprovalLogRow() => (tblApprovalLogRow)NewRow();
            public void AddtblApprovalLogRow(tblApprovalLogRow row) => Rows.Add(row);
            /// <summary>
            /// Drops the row from the table only; tblApprovalLogTableAdapter has no Update, so no
            /// DELETE follows.
            /// </summary>
            public void RemovetblApprovalLogRow(tblApprovalLogRow row) => Rows.Remove(row);
            public tblApprovalLogRow FindByApprovalLogId(int ApprovalLogId) => (tblApprovalLogRow)Rows.Find(ApprovalLogId);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblApprovalLogRow(builder);
        }

        public partial class tblApprovalLogRow : TypedRow
        {
            internal tblApprovalLogRow(DataRowBuilder builder) : base(builder) { }
            public int ApprovalLogId { get => Get<int>("ApprovalLogId"); set => this["ApprovalLogId"] = value; }
            public string UserName { get => Get<string>("UserName"); set => this["UserName"] = value; }
            public bool IsUserNameNull() => IsNull("UserName");
            public void SetUserNameNull() => this["UserName"] = DBNull.Value;
            public string FirstName { get => Get<string>("FirstName"); set => this["FirstName"] = value; }
            public bool IsFirstNameNull() => IsNull("FirstName");
            public void SetFirstNameNull() => this["FirstName"] = DBNull.Value;
            public string LastName { get => Get<string>("LastName"); set => this["LastName"] = value; }
            public bool IsLastNameNull() => IsNull("LastName");
            public void SetLastNameNull() => this["LastName"] = DBNull.Value;
            public string Channel { get => Get<string>("Channel"); set => this["Channel"] = value; }
            public bool IsChannelNull() => IsNull("Channel");
            public void SetChannelNull() => this["Channel"] = DBNull.Value;
            /// <summary>
            /// AuthMethod is an int column; DBNull throws on read, so check IsAuthMethodNull. The
            /// adapter's Insert takes int? and stores null as DBNull.
            /// </summary>
            public int AuthMethod { get => Get<int>("AuthMethod"); set => this["AuthMethod"] = value; }
            public bool IsAuthMethodNull() => IsNull("AuthMethod");
            public void SetAuthMethodNull() => this["AuthMethod"] = DBNull.Value;
            /// <summary>
            /// Unlike the string columns, a DateTime column that is DBNull throws
            /// StrongTypingException on read instead of giving a default date.
            /// </summary>
            public DateTime ApprovalDate { get => Get<DateTime>("ApprovalDate"); set => this["ApprovalDate"] = value; }
            public bool IsApprovalDateNull() => IsNull("ApprovalDate");
            public void SetApprovalDateNull() => this["ApprovalDate"] = DBNull.Value;
            /// <summary>
            /// This is the column that GetCommentsByItemId filters on.
            /// </summary>
            public string Item { get => Get<string>("Item"); set => this["Item"] = value; }
            public bool IsItemNull() => IsNull("Item");
            public void SetItemNull() => this["Item"] = DBNull.Value;
            public string SubItem { get => Get<string>("SubItem"); set => this["SubItem"] = value; }
            public bool IsSubItemNull() => IsNull("SubItem");
            public void SetSubItemNull() => this["SubItem"] = DBNull.Value;
            public string ReleaseGroup { get => Get<string>("ReleaseGroup"); set => this["ReleaseGroup"] = value; }
            public bool IsReleaseGroupNull() => IsNull("ReleaseGroup");
            public void SetReleaseGroupNull() => this["ReleaseGroup"] = DBNull.Value;
            public string ReleaseCode { get => Get<string>("ReleaseCode"); set => this["ReleaseCode"] = value; }
            public bool IsReleaseCodeNull() => IsNull("ReleaseCode");
            public void SetReleaseCodeNull() => this["ReleaseCode"] = DBNull.Value;
            /// <summary>
            /// Reads as empty when DBNull, whereas GetCommentsByItemId returns null for a DBNull
            /// value.
            /// </summary>
            public string Comments { get => Get<string>("Comments"); set => this["Comments"] = value; }
            public bool IsCommentsNull() => IsNull("Comments");
            public void SetCommentsNull() => this["Comments"] = DBNull.Value;
            public string Action { get => Get<string>("Action"); set => this["Action"] = value; }
            public bool IsActionNull() => IsNull("Action");
            public void SetActionNull() => this["Action"] = DBNull.Value;
        }

        public partial class tblClarificationLogDataTable : TypedTable<tblClarificationLogRow>
        {
            /// <summary>
            /// Eleven columns; ClarificationLogId is the identity, so the ten after it, LogDate
            /// through Message, are the values the adapter's Insert passes in this order.
            /// </summary>
            public tblClarificationLogDataTable() : base("tblClarificationLog", "ClarificationLogId", true,
                "ClarificationLogId", typeof(int), "LogDate", typeof(DateTime), "RequestBySAPName", typeof(string),
                "RequestByName", typeof(string), "RequestToSAPName", typeof(string), "RequestToEmail", typeof(string),
                "DocumentType", typeof(string), "WorkItemId", typeof(string), "WorkItemDesc", typeof(string),
                "DocumentId", typeof(string), "Message", typeof(string)) { }
            public tblClarificationLogRow NewtblClarificationLogRow() => (tblClarificationLogRow)NewRow();
            public void AddtblClarificationLogRow(tblClarificationLogRow row) => Rows.Add(row);
            public void RemovetblClarificationLogRow(tblClarificationLogRow row) => Rows.Remove(row);
            /// <summary>
            /// Looks the row up in the primary-key index and returns null when it is not found.
            /// </summary>
            public tblClarificationLogRow FindByClarificationLogId(int ClarificationLogId) => (tblClarificationLogRow)Rows.Find(ClarificationLogId);
            /// <summary>
            /// Makes Fill and NewRow produce tblClarificationLogRow instances.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblClarificationLogRow(builder);
        }

        public partial class tblClarificationLogRow : TypedRow
        {
            internal tblClarificationLogRow(DataRowBuilder builder) : base(builder) { }
            public int ClarificationLogId { get => Get<int>("ClarificationLogId"); set => this["ClarificationLogId"] = value; }
            /// <summary>
            /// LogDate is a DateTime, so check IsLogDateNull before reading; DBNull throws.
            /// </summary>
            public DateTime LogDate { get => Get<DateTime>("LogDate"); set => this["LogDate"] = value; }
            public bool IsLogDateNull() => IsNull("LogDate");
            public void SetLogDateNull() => this["LogDate"] = DBNull.Value;
            public string RequestBySAPName { get => Get<string>("RequestBySAPName"); set => this["RequestBySAPName"] = value; }
            public bool IsRequestBySAPNameNull() => IsNull("RequestBySAPName");
            public void SetRequestBySAPNameNull() => this["RequestBySAPName"] = DBNull.Value;
            public string RequestByName { get => Get<string>("RequestByName"); set => this["RequestByName"] = value; }
            public bool IsRequestByNameNull() => IsNull("RequestByName");
            public void SetRequestByNameNull() => this["RequestByName"] = DBNull.Value;
            public string RequestToSAPName { get => Get<string>("RequestToSAPName"); set => this["RequestToSAPName"] = value; }
            public bool IsRequestToSAPNameNull() => IsNull("RequestToSAPName");
            public void SetRequestToSAPNameNull() => this["RequestToSAPName"] = DBNull.Value;
            public string RequestToEmail { get => Get<string>("RequestToEmail"); set => this["RequestToEmail"] = value; }
            public bool IsRequestToEmailNull() => IsNull("RequestToEmail");
            public void SetRequestToEmailNull() => this["RequestToEmail"] = DBNull.Value;
            public string DocumentType { get => Get<string>("DocumentType"); set => this["DocumentType"] = value; }
            public bool IsDocumentTypeNull() => IsNull("DocumentType");
            public void SetDocumentTypeNull() => this["DocumentType"] = DBNull.Value;
            public string WorkItemId { get => Get<string>("WorkItemId"); set => this["WorkItemId"] = value; }
            public bool IsWorkItemIdNull() => IsNull("WorkItemId");
            public void SetWorkItemIdNull() => this["WorkItemId"] = DBNull.Value;
            public string WorkItemDesc { get => Get<string>("WorkItemDesc"); set => this["WorkItemDesc"] = value; }
            public bool IsWorkItemDescNull() => IsNull("WorkItemDesc");
            public void SetWorkItemDescNull() => this["WorkItemDesc"] = DBNull.Value;
            public string DocumentId { get => Get<string>("DocumentId"); set => this["DocumentId"] = value; }
            public bool IsDocumentIdNull() => IsNull("DocumentId");
            public void SetDocumentIdNull() => this["DocumentId"] = DBNull.Value;
            public string Message { get => Get<string>("Message"); set => this["Message"] = value; }
            public bool IsMessageNull() => IsNull("Message");
            public void SetMessageNull() => this["Message"] = DBNull.Value;
        }
    }
}

namespace BLayerCommon.LogDSTableAdapters
{
    public partial class tblLogTableAdapter : TableAdapterBase<LogDS.tblLogDataTable>
    {
        /// <summary>
        /// Fill and GetData return the whole log, newest first by descending LogId.
        /// </summary>
        public tblLogTableAdapter() : base("SELECT * FROM tblLog ORDER BY LogId DESC") { }
        /// <summary>
        /// Returns a new table holding the row with this LogId, or no rows if none matches. The
        /// LEFT OUTER JOIN keeps the log row even when UserId matches no user, and u.UserName lands
        /// in the UserName column.
        /// </summary>
        public LogDS.tblLogDataTable GeByLogId(int LogId) => GetBy("SELECT l.*, u.UserName FROM tblLog l LEFT OUTER JOIN tblUser u ON u.UserId = l.UserId WHERE l.LogId = @LogId", "@LogId", LogId);
        /// <summary>
        /// COUNT(*) always yields one row, so for this query Scalar gives an int and ToInt does not
        /// return null; the result is 0 when no row has LogLevel 'Error'.
        /// </summary>
        public int? ErrorCount() => ToInt(Scalar("SELECT COUNT(*) FROM tblLog WHERE LogLevel = 'Error'"));
        /// <summary>
        /// Same as ErrorCount, but for LogLevel 'Fatal'.
        /// </summary>
        public int? FatalCount() => ToInt(Scalar("SELECT COUNT(*) FROM tblLog WHERE LogLevel = 'Fatal'"));
    }

    public partial class tblApprovalLogTableAdapter : TableAdapterBase<LogDS.tblApprovalLogDataTable>
    {
        /// <summary>
        /// Rows come newest first. This adapter has an Insert but no Update, so changes made to a
        /// filled table are not written back.
        /// </summary>
        public tblApprovalLogTableAdapter() : base("SELECT * FROM tblApprovalLog ORDER BY ApprovalLogId DESC") { }
        /// <summary>
        /// Passes the twelve non-identity values in column order to InsertValues. Null strings and
        /// a null AuthMethod or ApprovalDate become DBNull, and the result is the affected-row
        /// count, not the new ApprovalLogId.
        /// </summary>
        public int Insert(string UserName, string FirstName, string LastName, string Channel, int? AuthMethod, DateTime? ApprovalDate, string Item, string SubItem, string ReleaseGroup, string ReleaseCode, string Comments, string Action) => InsertValues(UserName, FirstName, LastName, Channel, AuthMethod, ApprovalDate, Item, SubItem, ReleaseGroup, ReleaseCode, Comments, Action);
        /// <summary>
        /// Row count of tblApprovalLog; with COUNT(*) the value is never null.
        /// </summary>
        public int? TotalRecords() => ToInt(Scalar("SELECT COUNT(*) FROM tblApprovalLog"));
        /// <summary>
        /// ExecuteScalar reads the first column of the first row, and the descending sort makes
        /// that the Comments of the latest entry for this Item. Returns null when no entry matches
        /// or when its Comments is DBNull.
        /// </summary>
        public string GetCommentsByItemId(string ItemId) => Scalar("SELECT Comments FROM tblApprovalLog WHERE Item = @ItemId ORDER BY ApprovalLogId DESC", "@ItemId", ItemId) as string;
    }

    public partial class tblClarificationLogTableAdapter : TableAdapterBase<LogDS.tblClarificationLogDataTable>
    {
        /// <summary>
        /// Newest entries first; the adapter has an Insert but no Update.
        /// </summary>
        public tblClarificationLogTableAdapter() : base("SELECT * FROM tblClarificationLog ORDER BY ClarificationLogId DESC") { }
        /// <summary>
        /// Takes ten values, LogDate through Message, in column order; null arguments are stored as
        /// DBNull, and the return is the affected-row count.
        /// </summary>
        public int Insert(DateTime? LogDate, string RequestBySAPName, string RequestByName, string RequestToSAPName, string RequestToEmail, string DocumentType, string WorkItemId, string WorkItemDesc, string DocumentId, string Message) => InsertValues(LogDate, RequestBySAPName, RequestByName, RequestToSAPName, RequestToEmail, DocumentType, WorkItemId, WorkItemDesc, DocumentId, Message);
    }
}
