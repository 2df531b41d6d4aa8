// Stand-in for the SAP system (not SAP's product): one remote function call as both connector
// stand-ins hand it over, with every parameter under its ABAP name.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace SapSystem
{
    /// <summary>A row of a structure or table: field ABAP name to value (string, int or decimal).</summary>
    public class RfcRow : Dictionary<string, object>
    {
        public RfcRow() : base(StringComparer.OrdinalIgnoreCase) { }

        public RfcRow(IDictionary<string, object> values) : base(values, StringComparer.OrdinalIgnoreCase) { }

        /// <summary>The field as text, "" when it is not set.</summary>
        public string Text(string field)
        {
            object value;
            if (!TryGetValue(field, out value) || value == null) return "";
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }

    public class RfcCall
    {
        public RfcCall(string function)
        {
            Function = function;
        }

        public string Function { get; private set; }

        /// <summary>Import parameters: a scalar value, or an RfcRow for a structure.</summary>
        public Dictionary<string, object> Imports { get; } = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Export parameters the function sets: a scalar value, or an RfcRow for a structure.</summary>
        public Dictionary<string, object> Exports { get; } = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Table parameters, both those sent and those the function fills.</summary>
        public Dictionary<string, List<RfcRow>> Tables { get; } = new Dictionary<string, List<RfcRow>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>A scalar import as text, "" when it was not sent.</summary>
        public string Import(string name)
        {
            object value;
            if (!Imports.TryGetValue(name, out value) || value == null) return "";
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>A structure import, empty when it was not sent.</summary>
        public RfcRow ImportStructure(string name)
        {
            object value;
            Imports.TryGetValue(name, out value);
            return value as RfcRow ?? new RfcRow();
        }

        /// <summary>The named table, created empty when it was not sent.</summary>
        public List<RfcRow> Table(string name)
        {
            List<RfcRow> rows;
            if (!Tables.TryGetValue(name, out rows))
            {
                rows = new List<RfcRow>();
                Tables[name] = rows;
            }
            return rows;
        }

        /// <summary>Appends a BAPI message row (TYPE, ID, NUMBER, MESSAGE) to the RETURN table.</summary>
        public void AddReturn(string type, string id, string number, string message)
        {
            Table("RETURN").Add(new RfcRow { { "TYPE", type }, { "ID", id }, { "NUMBER", number }, { "CODE", id + number }, { "MESSAGE", message } });
        }
    }

    /// <summary>The logon was refused (unknown user, wrong password, locked user).</summary>
    public class SapLogonException : Exception
    {
        public SapLogonException(string message) : base(message) { }
    }

    /// <summary>The partner system could not be reached under the given address.</summary>
    public class SapCommunicationException : Exception
    {
        public SapCommunicationException(string message) : base(message) { }
    }

    /// <summary>A function module raised an ABAP exception; Message is the exception's name.</summary>
    public class SapAbapException : Exception
    {
        public SapAbapException(string name) : base(name) { }
    }
}
