// Stand-in for the SAP system (not SAP's product): search helps, help values, SRM value lists,
// lock entries and office documents (attachments), answered from the data files.
using System;
using System.Collections.Generic;
using System.Linq;

namespace SapSystem
{
    public static partial class SapServer
    {
        private static void RegisterLookups()
        {
            Register("RHF4_RFC_FIELD_VALUE_REQUEST", FieldValueRequest);
            Register("BAPI_HELPVALUES_GET", HelpValuesGet);
            Register("BBP_CM_F4_PROC_TYPE", (call, user) => ValueList(call, "HELP_VALUES", "srm_proc_types",
                r => Same(r.Text("OBJECT_TYPE"), call.Import("OBJECT_TYPE")), "PROCESS_TYPE", "PROC_TYPE_TEXT"));
            Register("BBP_HELP_VALUE_PURCH_GROUP", (call, user) => ValueList(call, "HELP_VALUES", "srm_purch_groups", r => true, "OBJID", "STEXT"));
            Register("BBP_HELP_VALUE_PURCH_ORG", (call, user) => ValueList(call, "HELP_VALUES", "srm_purch_orgs", r => true, "OBJID", "STEXT"));
            Register("BBP_CM_F4_CURRENCIES", (call, user) => ValueList(call, "ET_CURRENCIES", "TCURT", r => true, "CURRENCY:WAERS", "CURRENCY_TEXT:LTEXT"));
            Register("ENQUEUE_READ", (call, user) => ValueList(call, "ENQ", "locks",
                r => Same(r.Text("GCLIENT"), call.Import("GCLIENT")) && Same(r.Text("GNAME"), call.Import("GNAME"))
                     && r.Text("GARG").StartsWith(call.Import("GARG").TrimEnd(), StringComparison.OrdinalIgnoreCase)
                     && (call.Import("GUNAME").Trim() == "" || Same(r.Text("GUNAME"), call.Import("GUNAME"))),
                "GCLIENT", "GNAME", "GARG", "GUNAME"));
            Register("SO_DOCUMENT_READ_API1", DocumentRead);
        }

        /// <summary>Copies the rows of a data file that pass the test into the named table, field
        /// by field ("OUT:IN" renames a field).</summary>
        private static void ValueList(RfcCall call, string table, string data, Func<RfcRow, bool> test, params string[] fields)
        {
            List<RfcRow> rows = call.Table(table);
            rows.Clear();
            foreach (RfcRow row in Table(data).Where(test))
            {
                var result = new RfcRow();
                foreach (string field in fields)
                    result[field.Split(':')[0]] = row.Text(field.Split(':').Last());
                rows.Add(result);
            }
        }

        /// <summary>
        /// RHF4_RFC_FIELD_VALUE_REQUEST: the search help for TABNAME-FIELDNAME (or the one named in
        /// SEARCHHELP), from data/f4.tsv, reads its value table; RETURN_TAB gets one row per field
        /// of each record, numbered by RECORDPOS.
        /// </summary>
        private static void FieldValueRequest(RfcCall call, string user)
        {
            RfcRow help = Table("f4").FirstOrDefault(h => Same(h.Text("TABNAME"), call.Import("TABNAME"))
                && Same(h.Text("FIELDNAME"), call.Import("FIELDNAME")) && Same(h.Text("SEARCHHELP"), call.Import("SEARCHHELP")));
            if (help == null) throw new SapAbapException("NO_HELP_FOR_FIELD");
            List<RfcRow> result = call.Table("RETURN_TAB");
            result.Clear();
            int position = 0;
            foreach (RfcRow record in Table(help.Text("TABLE")))
            {
                position++;
                foreach (string field in help.Text("FIELDS").Split(' '))
                    result.Add(new RfcRow { { "SHLPNAME", help.Text("SEARCHHELP") }, { "FIELDNAME", field },
                        { "RECORDPOS", position.ToString("0000") }, { "FIELDVAL", record.Text(field) }, { "RETFIELD", help.Text("TABNAME") + "-" + help.Text("FIELDNAME") } });
            }
        }

        /// <summary>
        /// BAPI_HELPVALUES_GET with an explicit search help (data/f4.tsv, by SEARCHHELP): the
        /// records matching SELECTION_FOR_HELPVALUES (EQ) as fixed-width HELPVALUES lines laid
        /// out as DESCRIPTION_FOR_HELPVALUES describes (the search help's FIELDS with widths).
        /// </summary>
        private static void HelpValuesGet(RfcCall call, string user)
        {
            string name = call.ImportStructure("EXPLICIT_SHLP").Text("SHLPNAME");
            RfcRow help = Table("f4").FirstOrDefault(h => Same(h.Text("SEARCHHELP"), name) && h.Text("WIDTHS") != "");
            if (help == null)
            {
                call.AddReturn("E", "BA", "101", "No help values for " + name);
                return;
            }
            string[] fields = help.Text("FIELDS").Split(' ');
            int[] widths = help.Text("WIDTHS").Split(' ').Select(int.Parse).ToArray();
            List<RfcRow> description = call.Table("DESCRIPTION_FOR_HELPVALUES"), values = call.Table("HELPVALUES");
            int offset = 0;
            for (int i = 0; i < fields.Length; offset += widths[i++])
                description.Add(new RfcRow { { "FIELDNAME", fields[i] }, { "OFFSET", offset }, { "LENG", widths[i] } });
            var selections = call.Table("SELECTION_FOR_HELPVALUES");
            foreach (RfcRow record in Table(help.Text("TABLE")).Where(r => selections.All(s => Same(r.Text(s.Text("SELECT_FLD")), s.Text("LOW")))))
                values.Add(new RfcRow { { "HELPVALUES", string.Concat(fields.Select((f, i) => record.Text(f).PadRight(widths[i]).Substring(0, widths[i]))) } });
        }

        /// <summary>
        /// SO_DOCUMENT_READ_API1: a stored document (data/documents.tsv) by DOCUMENT_ID: its file
        /// name in OBJECT_HEADER, a file's bytes as hex text in CONTENTS_HEX (255 bytes a line), or
        /// a link's address in OBJECT_CONTENT ("&amp;KEY&amp;address").
        /// </summary>
        private static void DocumentRead(RfcCall call, string user)
        {
            RfcRow document = Table("documents").FirstOrDefault(d => Same(d.Text("DOC_ID"), call.Import("DOCUMENT_ID")));
            if (document == null) throw new SapAbapException("DOCUMENT_ID_NOT_EXIST");
            call.Table("OBJECT_HEADER").Add(new RfcRow { { "LINE", "&SO_FILENAME=" + document.Text("FILENAME") } });
            if (document.Text("URL") != "")
                call.Table("OBJECT_CONTENT").Add(new RfcRow { { "LINE", "&KEY&" + document.Text("URL") } });
            string hex = document.Text("CONTENT_HEX");
            for (int i = 0; i < hex.Length; i += 510)
                call.Table("CONTENTS_HEX").Add(new RfcRow { { "LINE", hex.Substring(i, Math.Min(510, hex.Length - i)) } });
        }
    }
}
