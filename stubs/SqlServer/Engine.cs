// Stand-in for Microsoft SQL Server (not Microsoft's product): the SQLite side. One catalog is one
// database file, made from the schema script on first use; T-SQL is translated by Tsql, run here
// statement by statement, and the results go back as TDS tokens.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServer
{
    public sealed class SqlError : Exception
    {
        public readonly int Number;
        public readonly byte Class;
        public SqlError(int number, byte cls, string message) : base(message) { Number = number; Class = cls; }
    }

    public sealed class Engine : IDisposable
    {
        static readonly object CreateLock = new object();
        readonly SqliteConnection conn;
        readonly sqlite3 db;
        bool noCount;

        Engine(string file)
        {
            conn = new SqliteConnection("Data Source=" + file + ";Pooling=False");
            // Returns the time as text in Tsql.Format's layout rather than as a datetime value,
            // which is what SQL Server's GETDATE returns.
            conn.CreateFunction("getdate", () => Tsql.Format(DateTime.Now));
            conn.CreateFunction("getutcdate", () => Tsql.Format(DateTime.UtcNow));
            conn.CreateFunction("newid", () => Guid.NewGuid().ToString());
            conn.CreateFunction("len", (string s) => s?.TrimEnd().Length);
            conn.Open();
            db = conn.Handle;
            // Answers from SQLite's last inserted rowid for the whole connection, with no notion
            // of scope, and @@IDENTITY is translated to this same function.
            conn.CreateFunction("scope_identity", () => raw.sqlite3_last_insert_rowid(db) is long id && id != 0 ? id : (long?)null);
            raw.sqlite3_busy_timeout(db, 30000);
        }

        /// <summary>Opens the catalog's database file, creating it from the schema (and seed) script first.</summary>
        public static Engine Open(Settings settings, string catalog)
        {
            if (!Regex.IsMatch(catalog, @"^\w+$")) throw new SqlError(4060, 11, $"Cannot open database \"{catalog}\" requested by the login. The login failed.");
            string file = Path.Combine(settings.DataFolder, catalog + ".db");
            lock (CreateLock)
            {
                if (!File.Exists(file))
                {
                    if (settings.SchemaScript == null || !File.Exists(settings.SchemaScript))
                        throw new SqlError(4060, 11, $"Cannot open database \"{catalog}\": schema script {settings.SchemaScript} not found.");
                    Directory.CreateDirectory(settings.DataFolder);
                    string tmp = file + ".new";
                    File.Delete(tmp);
                    using (var e = new Engine(tmp))
                    {
                        e.Exec(null, "PRAGMA journal_mode=WAL", null, 0, false);
                        e.Script(settings.SchemaScript);
                        if (settings.SeedScript != null) e.Script(settings.SeedScript);
                    }
                    File.Move(tmp, file);
                }
            }
            return new Engine(file);
        }

        void Script(string path)
        {
            foreach (string stmt in Tsql.Split(File.ReadAllText(path)))
            {
                try { Exec(null, stmt, null, 0, false); }
                catch (SqlError e) { throw new SqlError(4060, 11, $"Schema script {Path.GetFileName(path)} failed: {e.Message} in: {stmt}"); }
            }
        }

        /// <summary>Connection reset of a pooled connection: session options back, open transaction rolled back.</summary>
        public void Reset()
        {
            // Only NOCOUNT and an open transaction are reset here, while SQL Server's connection
            // reset also restores the rest of the session state.
            noCount = false;
            if (raw.sqlite3_get_autocommit(db) == 0) raw.sqlite3_exec(db, "ROLLBACK");
        }

        /// <summary>Runs a batch (or the statement of sp_executesql) and writes its tokens. An error ends the batch.</summary>
        public void Run(Tokens w, string sql, Dictionary<string, object> ps, bool rpc)
        {
            byte done = rpc ? Tokens.DoneInProc : Tokens.Done;
            bool sessionNoCount = noCount; // SET inside sp_executesql lasts until its end
            try
            {
                List<string> stmts = Tsql.Split(sql);
                for (int i = 0; i < stmts.Count; i++) Exec(w, stmts[i], ps, done, rpc || i < stmts.Count - 1);
                if (rpc) { w.ReturnStatus(0); w.Finish(Tokens.DoneProc, 0, 0, 0); }
                else if (stmts.Count == 0) w.Finish(Tokens.Done, 0, 0, 0);
            }
            catch (Exception e)
            {
                var err = e as SqlError ?? new SqlError(50000, 16, e.Message);
                Console.Error.WriteLine($"error {err.Number}: {err.Message} in: {sql}");
                w.Error(err.Number, err.Class, err.Message);
                w.Finish(rpc ? Tokens.DoneProc : Tokens.Done, 2, 0, 0);
            }
            if (rpc) noCount = sessionNoCount;
        }

        void Exec(Tokens w, string sql, Dictionary<string, object> ps, byte done, bool more)
        {
            ushort status = (ushort)(more ? 1 : 0);
            Match set = Regex.Match(sql, @"^SET\s+(\w+)\s*(\w*)", RegexOptions.IgnoreCase);
            if (set.Success)
            {
                // NOCOUNT is the only SET option that takes effect; any other SET statement is
                // accepted and ignored, while SQL Server applies it.
                if (set.Groups[1].Value.Equals("NOCOUNT", StringComparison.OrdinalIgnoreCase)) noCount = set.Groups[2].Value.Equals("ON", StringComparison.OrdinalIgnoreCase);
                w?.Finish(done, status, 0, 0);
                return;
            }
            if (raw.sqlite3_prepare_v2(db, sql, out sqlite3_stmt stmt) != raw.SQLITE_OK) throw Fail(sql);
            using (stmt)
            {
                for (int i = 1; i <= raw.sqlite3_bind_parameter_count(stmt); i++)
                {
                    string name = raw.sqlite3_bind_parameter_name(stmt, i).utf8_to_string();
                    if (ps == null || !ps.TryGetValue(name, out object v)) throw new SqlError(137, 15, $"Must declare the scalar variable \"{name}\".");
                    _ = v switch
                    {
                        null => raw.sqlite3_bind_null(stmt, i),
                        long l => raw.sqlite3_bind_int64(stmt, i, l),
                        double d => raw.sqlite3_bind_double(stmt, i, d),
                        byte[] b => raw.sqlite3_bind_blob(stmt, i, b),
                        _ => raw.sqlite3_bind_text(stmt, i, (string)v)
                    };
                }
                int n = raw.sqlite3_column_count(stmt), step;
                var rows = new List<object[]>();
                while ((step = raw.sqlite3_step(stmt)) == raw.SQLITE_ROW)
                {
                    var row = new object[n];
                    for (int i = 0; i < n; i++)
                        row[i] = raw.sqlite3_column_type(stmt, i) switch
                        {
                            raw.SQLITE_INTEGER => raw.sqlite3_column_int64(stmt, i),
                            raw.SQLITE_FLOAT => raw.sqlite3_column_double(stmt, i),
                            raw.SQLITE_TEXT => raw.sqlite3_column_text(stmt, i).utf8_to_string(),
                            raw.SQLITE_BLOB => raw.sqlite3_column_blob(stmt, i).ToArray(),
                            _ => null
                        };
                    rows.Add(row);
                }
                if (step != raw.SQLITE_DONE) throw Fail(sql);
                if (w == null) return;
                if (n > 0)
                {
                    var cols = new Col[n];
                    for (int i = 0; i < n; i++)
                        cols[i] = Col.Describe(raw.sqlite3_column_name(stmt, i).utf8_to_string(), raw.sqlite3_column_decltype(stmt, i).utf8_to_string(), rows, i);
                    w.ColMetadata(cols);
                    foreach (object[] row in rows) w.Row(cols, row);
                    w.Finish(done, (ushort)(status | (noCount ? 0 : 0x10)), 0xC1, rows.Count);
                    return;
                }
                string verb = sql.Split((char[])null, 2, StringSplitOptions.RemoveEmptyEntries)[0].ToUpperInvariant();
                ushort cmd = verb switch { "INSERT" => 0xC3, "DELETE" => 0xC4, "UPDATE" => 0xC5, _ => 0 };
                if (cmd != 0 && !noCount) status |= 0x10;
                w.Finish(done, status, cmd, cmd != 0 ? raw.sqlite3_changes(db) : 0);
            }
        }

        SqlError Fail(string sql)
        {
            string msg = raw.sqlite3_errmsg(db).utf8_to_string();
            Match m;
            if ((m = Regex.Match(msg, "no such table: (.*)")).Success) return new SqlError(208, 16, $"Invalid object name '{m.Groups[1].Value}'.");
            if ((m = Regex.Match(msg, "no such column: (.*)")).Success) return new SqlError(207, 16, $"Invalid column name '{m.Groups[1].Value}'.");
            if (msg.Contains("syntax error") || msg.Contains("incomplete input")) return new SqlError(102, 15, $"Incorrect syntax ({msg}).");
            // Every UNIQUE failure becomes error 2627, whereas SQL Server gives 2601 for a
            // duplicate in a unique index that is not a constraint.
            if (msg.Contains("UNIQUE constraint")) return new SqlError(2627, 14, $"Violation of UNIQUE KEY constraint ({msg}).");
            if (msg.Contains("FOREIGN KEY constraint")) return new SqlError(547, 16, $"The statement conflicted with a FOREIGN KEY constraint ({msg}).");
            if (msg.Contains("NOT NULL constraint")) return new SqlError(515, 16, $"Cannot insert the value NULL ({msg}).");
            return new SqlError(50000, 16, msg);
        }

        public void Dispose() => conn.Dispose();
    }

    /// <summary>The translation of the T-SQL forms the project uses into SQLite's dialect.</summary>
    public static class Tsql
    {
        const RegexOptions I = RegexOptions.IgnoreCase;

        public static string Format(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);

        /// <summary>Splits a batch into statements (at ';' and GO lines) and translates each.</summary>
        public static List<string> Split(string sql)
        {
            var list = new List<string>();
            var lits = new List<string>();
            foreach (string chunk in Regex.Split(sql, @"^\s*GO\s*$", RegexOptions.Multiline | I))
            {
                var sb = new System.Text.StringBuilder();
                for (int i = 0; i < chunk.Length; i++)
                {
                    char c = chunk[i], next = i + 1 < chunk.Length ? chunk[i + 1] : '\0';
                    if (c == '\'' || c == '"' || c == '[')
                    {
                        char end = c == '[' ? ']' : c;
                        int j = i + 1;
                        for (; ; j++)
                        {
                            if (j >= chunk.Length) throw new SqlError(105, 15, "Unclosed quotation mark after the character string.");
                            if (chunk[j] != end) continue;
                            if (j + 1 < chunk.Length && chunk[j + 1] == end) { j++; continue; }
                            break;
                        }
                        string tok = chunk.Substring(i, j - i + 1);
                        if (c != '\'') sb.Append('"').Append(tok.Substring(1, tok.Length - 2).Replace("]]", "]").Replace("\"\"", "\"").Replace("\"", "\"\"")).Append('"');
                        else { sb.Append('\x01').Append(lits.Count).Append('\x02'); lits.Add(tok); }
                        i = j;
                    }
                    else if (c == '-' && next == '-') { while (i < chunk.Length && chunk[i] != '\n') i++; sb.Append('\n'); }
                    else if (c == '/' && next == '*') { int j = chunk.IndexOf("*/", i + 2, StringComparison.Ordinal); i = j < 0 ? chunk.Length : j + 1; sb.Append(' '); }
                    else if (c == ';') { Add(list, sb.ToString(), lits); sb.Clear(); }
                    else sb.Append(c);
                }
                Add(list, sb.ToString(), lits);
            }
            return list;
        }

        static void Add(List<string> list, string s, List<string> lits)
        {
            s = Translate(s.Trim());
            if (s.Length > 0) list.Add(Regex.Replace(s, @"\x01(\d+)\x02", m => lits[int.Parse(m.Groups[1].Value)]));
        }

        static string Translate(string s)
        {
            if (s.Length == 0) return s;
            s = Regex.Replace(s, @"(""dbo""|\bdbo)\s*\.\s*", "", I);
            s = Regex.Replace(s, @"(?<![\w@""])N(?=\x01)", "");
            s = Regex.Replace(s, @"@@IDENTITY\b", "scope_identity()", I);
            // changes() counts only the rows changed by the last INSERT, UPDATE or DELETE, so
            // unlike SQL Server's @@ROWCOUNT it is not set by a SELECT.
            s = Regex.Replace(s, @"@@ROWCOUNT\b", "changes()", I);
            s = Regex.Replace(s, @"@@VERSION\b", "'Microsoft SQL Server stand-in 11.0 (SQLite " + raw.sqlite3_libversion().utf8_to_string() + ")'", I);
            // @@SPID is always 51, and @@TRANCOUNT is always 0 even inside an open transaction,
            // unlike in SQL Server.
            s = Regex.Replace(s, @"@@SPID\b", "51", I);
            s = Regex.Replace(s, @"@@TRANCOUNT\b", "0", I);
            s = Regex.Replace(s, @"@(\w+)", m => "@" + m.Groups[1].Value.ToLowerInvariant());
            s = Regex.Replace(s, @"\bISNULL\s*\(", "ifnull(", I);
            s = Regex.Replace(s, @"\bCURRENT_TIMESTAMP\b", "getdate()", I);
            s = Regex.Replace(s, @"\bWITH\s*\(\s*NOLOCK\s*\)", "", I);
            s = Regex.Replace(s, @"\(\s*max\s*\)", "(-1)", I);
            s = Regex.Replace(s, @"^INSERT\s+(?!INTO\b)", "INSERT INTO ", I);
            s = Regex.Replace(s, @"^DELETE\s+(?!FROM\b)", "DELETE FROM ", I);
            s = Regex.Replace(s, @"^(BEGIN|COMMIT|ROLLBACK)\s+TRAN(SACTION)?\b.*$", "$1", I | RegexOptions.Singleline);
            Match top = Regex.Match(s, @"\bTOP\s*(\(\s*)?(\d+|@\w+)\s*\)?", I);
            if (top.Success) s = s.Remove(top.Index, top.Length) + " LIMIT " + top.Groups[2].Value;
            if (Regex.IsMatch(s, @"^CREATE\b", I))
            {
                string id = null;
                // Explicit collations are removed, and text columns then get NOCASE below, which
                // folds only ASCII letters, so a case-sensitive collation in the schema is lost.
                s = Regex.Replace(s, @"\bCOLLATE\s+\w+", "", I);
                // An IDENTITY column becomes an AUTOINCREMENT rowid, so any seed and increment it
                // gives are dropped and numbering starts at 1 in steps of 1.
                s = Regex.Replace(s, @"(""[^""]+""|\w+)\s+""?\w+""?\s+IDENTITY\b(\s*\(\s*\d+\s*,\s*\d+\s*\))?(\s+(NOT\s+NULL|NULL|PRIMARY\s+KEY|(NON)?CLUSTERED))*",
                    m => { id = m.Groups[1].Value.Trim('"'); return m.Groups[1].Value + " INTEGER PRIMARY KEY AUTOINCREMENT"; }, I);
                if (id != null)
                    s = Regex.Replace(s, @",\s*(CONSTRAINT\s+(""[^""]+""|\w+)\s+)?PRIMARY\s+KEY\s*((NON)?CLUSTERED\s*)?\(\s*""?" + Regex.Escape(id) + @"""?(\s+ASC)?\s*\)", "", I);
                s = Regex.Replace(s, @"\b(NON)?CLUSTERED\b|\bWITH\s*\([^()]*\)|\b(TEXTIMAGE_)?ON\s+(""PRIMARY""|PRIMARY)", "", I);
                s = Regex.Replace(s, @"\bDEFAULT\s+(\w+\s*\(\s*\))", "DEFAULT ($1)", I);
                if (Regex.IsMatch(s, @"^CREATE\s+TABLE\b", I)) // column types unquoted; text columns compare case-insensitively
                    s = Regex.Replace(s, @"([(,]\s*)(""[^""]+""|\w+)\s+""?(\w+)""?(\s*\(\s*-?\d+(\s*,\s*\d+)?\s*\))?", m =>
                        Regex.IsMatch(m.Groups[2].Value, "^(CONSTRAINT|PRIMARY|FOREIGN|UNIQUE|CHECK)$", I) ? m.Value
                        : m.Groups[1].Value + m.Groups[2].Value + " " + m.Groups[3].Value + m.Groups[4].Value
                          + (Regex.IsMatch(m.Groups[3].Value, "^(n?varchar|n?char|n?text|sysname)$", I) ? " COLLATE NOCASE" : ""), I);
            }
            return s.Trim();
        }
    }
}
