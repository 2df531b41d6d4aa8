// Stand-in for the SAP system (not SAP's product): the basis function modules the project calls
// (table reads, texts, user details, password status, commit and rollback).
using System;
using System.Collections.Generic;
using System.Linq;

namespace SapSystem
{
    public static partial class SapServer
    {
        private static void RegisterBasis()
        {
            Register("RFC_READ_TABLE", ReadTable);
            Register("RFC_READ_TEXT", ReadText);
            Register("BAPI_USER_GET_DETAIL", UserGetDetail);
            Register("SUSR_USER_PASSWORD_STATUS_GET", (call, user) =>
            {
                RfcRow row = User(call.Import("USERNAME"));
                if (row == null) throw new SapAbapException("USER_NOT_FOUND");
                call.Exports["PWDSTATE"] = int.Parse("0" + row.Text("PWDSTATE"));
            });
            Register("BAPI_TRANSACTION_COMMIT", (call, user) => call.Exports["RETURN"] = new RfcRow());
            Register("BAPI_TRANSACTION_ROLLBACK", (call, user) => call.Exports["RETURN"] = new RfcRow());
        }

        /// <summary>
        /// RFC_READ_TABLE: the rows of QUERY_TABLE matching OPTIONS (an ABAP WHERE clause over its
        /// lines), the FIELDS asked for (all when none) joined by DELIMITER, in DATA (WA) and in
        /// ET_DATA (LINE), after ROWSKIPS rows and at most ROWCOUNT rows when that is set.
        /// </summary>
        private static void ReadTable(RfcCall call, string user)
        {
            List<RfcRow> rows = Table(call.Import("QUERY_TABLE"));
            if (rows == null) throw new SapAbapException("TABLE_NOT_AVAILABLE");
            string[] columns = rows.Count > 0 ? rows[0].Keys.ToArray() : new string[0];

            List<RfcRow> fields = call.Table("FIELDS");
            if (fields.Count == 0)
                fields.AddRange(columns.Select(c => new RfcRow { { "FIELDNAME", c } }));
            var names = fields.Select(f => f.Text("FIELDNAME").Trim()).ToList();
            if (names.Any(n => !columns.Contains(n, StringComparer.OrdinalIgnoreCase)))
                throw new SapAbapException("FIELD_NOT_VALID");

            Func<RfcRow, bool> where;
            try
            {
                where = WhereClause.Parse(string.Join(" ", call.Table("OPTIONS").Select(o => o.Text("TEXT"))));
            }
            catch (FormatException)
            {
                throw new SapAbapException("OPTION_NOT_VALID");
            }

            int offset = 0;
            for (int i = 0; i < fields.Count; i++)
            {
                int length = Math.Max(1, rows.Select(r => r.Text(names[i]).Length).DefaultIfEmpty(1).Max());
                fields[i]["FIELDNAME"] = names[i];
                fields[i]["OFFSET"] = offset.ToString("000000");
                fields[i]["LENGTH"] = length.ToString("000000");
                fields[i]["TYPE"] = "C";
                offset += length + call.Import("DELIMITER").Length;
            }

            int skip, count;
            int.TryParse(call.Import("ROWSKIPS"), out skip);
            int.TryParse(call.Import("ROWCOUNT"), out count);
            var found = rows.Where(where).Skip(skip);
            if (count > 0) found = found.Take(count);

            List<RfcRow> data = call.Table("DATA"), lines = call.Table("ET_DATA");
            data.Clear();
            lines.Clear();
            foreach (RfcRow row in found)
            {
                string wa = string.Join(call.Import("DELIMITER"), names.Select(n => row.Text(n)));
                data.Add(new RfcRow { { "WA", wa } });
                lines.Add(new RfcRow { { "LINE", wa } });
            }
        }

        /// <summary>
        /// RFC_READ_TEXT: TEXT_LINES comes in with one key row per text (TDOBJECT, TDNAME, TDID,
        /// TDSPRAS) and goes back with the lines of those texts; a text not found gives a message.
        /// </summary>
        private static void ReadText(RfcCall call, string user)
        {
            List<RfcRow> keys = call.Table("TEXT_LINES").ToList();
            List<RfcRow> lines = call.Table("TEXT_LINES");
            lines.Clear();
            foreach (RfcRow key in keys)
            {
                var text = Table("texts").Where(t => Same(t.Text("TDOBJECT"), key.Text("TDOBJECT")) && Same(t.Text("TDNAME"), key.Text("TDNAME"))
                                                     && Same(t.Text("TDID"), key.Text("TDID"))
                                                     && (key.Text("TDSPRAS").Trim() == "" || Same(t.Text("TDSPRAS"), key.Text("TDSPRAS")))).ToList();
                if (text.Count == 0)
                    call.Table("MESSAGES").Add(new RfcRow { { "TYPE", "W" }, { "ID", "TD" }, { "NUMBER", "600" },
                        { "MESSAGE", "Text " + key.Text("TDNAME").Trim() + " ID " + key.Text("TDID") + " not found" } });
                int counter = 0;
                foreach (RfcRow line in text)
                {
                    var row = new RfcRow(line) { { "MANDT", key.Text("MANDT") }, { "COUNTER", (++counter).ToString("000") } };
                    lines.Add(row);
                }
            }
        }

        /// <summary>BAPI_USER_GET_DETAIL: the user's address, defaults and logon data, or a RETURN error.</summary>
        private static void UserGetDetail(RfcCall call, string user)
        {
            RfcRow row = User(call.Import("USERNAME"));
            if (row == null)
            {
                call.AddReturn("E", "01", "124", "User " + call.Import("USERNAME").ToUpperInvariant() + " does not exist");
                return;
            }
            call.Exports["ADDRESS"] = new RfcRow { { "FIRSTNAME", row.Text("FIRSTNAME") }, { "LASTNAME", row.Text("LASTNAME") },
                { "FULLNAME", (row.Text("FIRSTNAME") + " " + row.Text("LASTNAME")).Trim() }, { "E_MAIL", row.Text("E_MAIL") } };
            call.Exports["DEFAULTS"] = new RfcRow { { "LANGU", row.Text("LANGU") } };
            call.Exports["LOGONDATA"] = new RfcRow { { "USTYP", "A" } };
        }
    }
}
