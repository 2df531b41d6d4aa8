// Shared plumbing of the hand-written typed DataSets (AdminDS, LogDS, UserProfile), in the style of
// the generated ones: typed tables and rows, and TableAdapters on SqlConnection whose connection
// string is Settings.ExpressConnectionString (config: BLayerCommon.Properties.Settings.ExpressConnectionString).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace BLayerCommon
{
    /// <summary>Typed table: columns from name/type pairs; the key column, identity when asked.</summary>
    public abstract class TypedTable<TRow> : DataTable, IEnumerable<TRow> where TRow : DataRow
    {
        /// <summary>
        /// columns alternates name and type, so an odd length makes columns[i + 1] throw
        /// IndexOutOfRangeException. With identity, rows added locally get keys -1, -2 and so on,
        /// which keeps them apart from stored keys until the real value is read back; seed and step
        /// have no effect when AutoIncrement is false.
        /// </summary>
        protected TypedTable(string tableName, string key, bool identity, params object[] columns)
        {
            TableName = tableName;
            for (int i = 0; i < columns.Length; i += 2)
                Columns.Add((string)columns[i], (Type)columns[i + 1]);
            DataColumn keyColumn = Columns[key];
            keyColumn.AllowDBNull = false;
            keyColumn.AutoIncrement = identity;
            keyColumn.AutoIncrementSeed = -1;
            keyColumn.AutoIncrementStep = -1;
            PrimaryKey = new[] { keyColumn };
        }

        /// <summary>
        /// Hidden from designer property grids; the count includes rows marked Deleted, since they
        /// stay in Rows until AcceptChanges.
        /// </summary>
        [Browsable(false)]
        public int Count => Rows.Count;
        /// <summary>
        /// Deleted rows are included here too; the cast relies on the subclass's NewRowFromBuilder
        /// creating TRow.
        /// </summary>
        public TRow this[int index] => (TRow)Rows[index];
        /// <summary>
        /// Deleted rows are enumerated as well, and reading their columns throws
        /// DeletedRowInaccessibleException.
        /// </summary>
        public IEnumerator<TRow> GetEnumerator() => Rows.Cast<TRow>().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => Rows.GetEnumerator();
        // The row type makes Select return typed arrays (TRow[]).
        protected override Type GetRowType() => typeof(TRow);
        /// <summary>
        /// Clone and Copy create the new table through this, so they return the same typed class;
        /// this needs a public parameterless constructor, which each typed table has.
        /// </summary>
        protected override DataTable CreateInstance() => (DataTable)Activator.CreateInstance(GetType());
    }

    /// <summary>Typed row: a DBNull string reads as empty (NullValue=Empty); other DBNulls throw.</summary>
    public abstract class TypedRow : DataRow
    {
        protected TypedRow(DataRowBuilder builder) : base(builder) { }

        /// <summary>
        /// The cast is an unbox, so T must match the column type exactly: an int column read as
        /// Get&lt;int&gt; works, but Get&lt;long&gt; on it throws InvalidCastException.
        /// </summary>
        protected T Get<T>(string column)
        {
            object value = this[column];
            if (!(value is DBNull)) return (T)value;
            if (typeof(T) == typeof(string)) return (T)(object)string.Empty;
            throw new StrongTypingException("The value for column '" + column + "' in table '" + Table.TableName + "' is DBNull.", new InvalidCastException());
        }
    }

    /// <summary>TableAdapter: Fill/GetData with its select; queries take @name/value pairs.</summary>
    public abstract class TableAdapterBase<TTable> : Component where TTable : DataTable, new()
    {
        private readonly string selectCommandText;
        private SqlConnection connection;

        protected TableAdapterBase(string selectCommandText) { this.selectCommandText = selectCommandText; }

        public SqlConnection Connection
        {
            // Created from the setting on first use and then kept. Assigning a connection lets
            // several adapters share one, and assigning null makes the next get create a new one.
            get { return connection ?? (connection = new SqlConnection(Properties.Settings.Default.ExpressConnectionString)); }
            set { connection = value; }
        }
        /// <summary>
        /// When true, Fill empties the table first. When false, rows are added to what is already
        /// there, and because every typed table has a primary key, rows with a matching key are
        /// refreshed instead of duplicated.
        /// </summary>
        public bool ClearBeforeFill { get; set; } = true;

        public virtual int Fill(TTable dataTable) => FillBy(dataTable, selectCommandText);
        public virtual TTable GetData() => GetBy(selectCommandText);

        protected internal int FillBy(DataTable dataTable, string sql, params object[] parameters)
        {
            if (ClearBeforeFill) dataTable.Clear();
            // SqlDataAdapter opens a closed connection for the fill and closes it afterwards, and
            // leaves an already open connection open.
            using (SqlDataAdapter adapter = new SqlDataAdapter(Command(sql, parameters)))
                return adapter.Fill(dataTable);
        }

        protected internal TTable GetBy(string sql, params object[] parameters)
        {
            TTable dataTable = new TTable();
            FillBy(dataTable, sql, parameters);
            return dataTable;
        }

        protected internal int Execute(string sql, params object[] parameters) => Run(Command(sql, parameters), c => c.ExecuteNonQuery());

        /// <summary>First column of the first row; null for no row or DBNull.</summary>
        protected internal object Scalar(string sql, params object[] parameters)
        {
            object value = Run(Command(sql, parameters), c => c.ExecuteScalar());
            // Turns DBNull into null, so a SQL NULL and no row at all look the same to callers.
            return value is DBNull ? null : value;
        }

        /// <summary>
        /// Convert.ToInt32 accepts the int that COUNT(*) returns as well as other numeric types; a
        /// value outside the int range throws OverflowException.
        /// </summary>
        protected static int? ToInt(object value) => value == null ? (int?)null : Convert.ToInt32(value);

        /// <summary>INSERT of the given values into the table's columns (identity left out), in column order.</summary>
        protected int InsertValues(params object[] values)
        {
            // An empty table is built only to read its columns and name. DataColumns drops the
            // auto-increment key, so for tblEmailSettings values[0] binds to @SMTPServer and
            // values[5] to @SecureConnection.
            TTable table = new TTable();
            DataColumn[] columns = DataColumns(table);
            object[] parameters = new object[values.Length * 2];
            for (int i = 0; i < values.Length; i++)
            {
                parameters[2 * i] = "@" + columns[i].ColumnName;
                parameters[2 * i + 1] = values[i];
            }
            return Execute(InsertText(columns, table.TableName), parameters);
        }

        protected SqlCommand Command(string sql, object[] parameters)
        {
            SqlCommand command = new SqlCommand(sql, Connection);
            for (int i = 0; i < parameters.Length; i += 2)
                command.Parameters.AddWithValue((string)parameters[i], parameters[i + 1] ?? DBNull.Value);
            return command;
        }

        protected static DataColumn[] DataColumns(DataTable table) => table.Columns.Cast<DataColumn>().Where(c => !c.AutoIncrement).ToArray();

        protected static string InsertText(DataColumn[] columns, string table) =>
            "INSERT INTO " + table + " (" + string.Join(", ", columns.Select(c => c.ColumnName)) + ") VALUES (" + string.Join(", ", columns.Select(c => "@" + c.ColumnName)) + ")";

        // Opens the connection for the command when it is closed, and closes it again after.
        private T Run<T>(SqlCommand command, Func<SqlCommand, T> run)
        {
            // Records whether this call opened the connection, so a connection the caller opened
            // is left open.
            bool wasClosed = command.Connection.State == ConnectionState.Closed;
            if (wasClosed) command.Connection.Open();
            try { return run(command); }
            finally { if (wasClosed) command.Connection.Close(); }
        }
    }

    /// <summary>TableAdapter that also writes changed rows back (INSERT/UPDATE/DELETE by primary key).</summary>
    public abstract class UpdatingTableAdapter<TTable> : TableAdapterBase<TTable> where TTable : DataTable, new()
    {
        protected UpdatingTableAdapter(string selectCommandText) : base(selectCommandText) { }

        public virtual int Update(TTable dataTable) => Update(a => a.Update(dataTable));
        public virtual int Update(DataRow dataRow) => Update(a => a.Update(new[] { dataRow }));
        public virtual int Update(DataRow[] dataRows) => Update(a => a.Update(dataRows));

        private int Update(Func<SqlDataAdapter, int> update)
        {
            TTable table = new TTable();
            DataColumn[] columns = DataColumns(table);
            // Update and Delete match on the key's Original version, so a row whose key was edited
            // locally still finds its stored row; for tblSAPConnection this gives " WHERE
            // SAPConnectionId = @Original_SAPConnectionId".
            string key = table.PrimaryKey[0].ColumnName, where = " WHERE " + key + " = @Original_" + key;
            using (SqlDataAdapter adapter = new SqlDataAdapter())
            {
                // As generated: the inserted row is read back, so it gets its identity value.
                adapter.InsertCommand = RowCommand(InsertText(columns, table.TableName) + "; SELECT * FROM " + table.TableName + " WHERE " + key + " = SCOPE_IDENTITY()", columns, null);
                // Every non-identity column is written, whether or not it changed.
                adapter.UpdateCommand = RowCommand("UPDATE " + table.TableName + " SET " + string.Join(", ", columns.Select(c => c.ColumnName + " = @" + c.ColumnName)) + where, columns, key);
                adapter.DeleteCommand = RowCommand("DELETE FROM " + table.TableName + where, new DataColumn[0], key);
                return update(adapter);
            }
        }

        private SqlCommand RowCommand(string sql, DataColumn[] columns, string originalKey)
        {
            SqlCommand command = Command(sql, new object[0]);
            foreach (DataColumn column in columns)
                command.Parameters.Add(new SqlParameter("@" + column.ColumnName, DBNull.Value) { SourceColumn = column.ColumnName });
            if (originalKey != null)
                command.Parameters.Add(new SqlParameter("@Original_" + originalKey, DBNull.Value) { SourceColumn = originalKey, SourceVersion = DataRowVersion.Original });
            return command;
        }
    }
}
