// Stand-in for SAP .NET Connector 3.0 (not SAP's product): the members the project calls. A
// function is filled by name, and Invoke hands it with the destination's logon parameters to the
// SAP system stand-in (stubs/SapSystem). It defines no type named Connection (the 2.0 stand-in
// has one, and three files import both namespaces).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using SapSystem;

namespace SAP.Middleware.Connector
{
    public class RfcConfigParameters : Dictionary<string, string>
    {
        public RfcConfigParameters() : base(StringComparer.OrdinalIgnoreCase) { }
    }

    public interface IDestinationConfiguration
    {
        RfcConfigParameters GetParameters(string destinationName);
        bool ChangeEventsSupported();
        event RfcDestinationManager.ConfigurationChangeHandler ConfigurationChanged;
    }

    public static class RfcDestinationManager
    {
        public delegate void ConfigurationChangeHandler(string destinationName, EventArgs args);

        public static RfcDestination GetDestination(RfcConfigParameters parameters)
        {
            return new RfcDestination(parameters);
        }
    }

    public class RfcDestination
    {
        internal RfcDestination(RfcConfigParameters parameters)
        {
            Parameters = parameters;
            Repository = new RfcRepository();
        }

        internal RfcConfigParameters Parameters { get; }

        public RfcRepository Repository { get; }
    }

    public class RfcRepository
    {
        /// <summary>
        /// Any name gives a function here, with no metadata behind it. NCo instead reads the
        /// function's interface from the SAP system through the repository and fails for a name
        /// that system does not know.
        /// </summary>
        public IRfcFunction CreateFunction(string name)
        {
            return new RfcFunction(name);
        }
    }

    public class RfcElementMetadata
    {
        internal RfcElementMetadata(string name) { Name = name; }

        public string Name { get; }
    }

    public interface IRfcStructure
    {
        string GetString(string name);
        int GetInt(string name);
        decimal GetDecimal(string name);
        object GetValue(string name);
        void SetValue(string name, string value);
    }

    public interface IRfcTable : IEnumerable<IRfcStructure>
    {
        int RowCount { get; }
        int ElementCount { get; }
        IRfcStructure this[int index] { get; }
        void Append();
        void SetValue(string name, string value);
        RfcElementMetadata GetElementMetadata(int index);
    }

    public interface IRfcFunction
    {
        void SetValue(string name, object value);
        void Invoke(RfcDestination destination);
        IRfcTable GetTable(string name);
        IRfcStructure GetStructure(string name);
        string GetString(string name);
        int GetInt(string name);
    }

    internal class RfcStructure : IRfcStructure
    {
        internal RfcStructure(RfcRow row) { Row = row; }

        internal RfcRow Row { get; }

        public string GetString(string name) { return Row.Text(name); }

        public int GetInt(string name)
        {
            string text = Row.Text(name).Trim();
            return text == "" ? 0 : int.Parse(text, CultureInfo.InvariantCulture);
        }

        public decimal GetDecimal(string name)
        {
            string text = Row.Text(name).Trim();
            return text == "" ? 0m : decimal.Parse(text, CultureInfo.InvariantCulture);
        }

        public object GetValue(string name) { return Row.Text(name); }

        public void SetValue(string name, string value) { Row[name] = value; }
    }

    internal class RfcTable : IRfcTable
    {
        internal List<RfcRow> Rows { get; set; } = new List<RfcRow>();

        public int RowCount => Rows.Count;

        // The fields are those the rows hold; a table with no rows has none.
        private List<string> Fields => Rows.SelectMany(r => r.Keys).Distinct(StringComparer.OrdinalIgnoreCase).ToList();

        /// <summary>
        /// NCo takes a table's fields from the function's metadata, so it counts them even when the
        /// table has no rows.
        /// </summary>
        public int ElementCount => Fields.Count;

        public IRfcStructure this[int index] => new RfcStructure(Rows[index]);

        public void Append() { Rows.Add(new RfcRow()); }

        public void SetValue(string name, string value) { Rows[Rows.Count - 1][name] = value; }

        public RfcElementMetadata GetElementMetadata(int index) { return new RfcElementMetadata(Fields[index]); }

        public IEnumerator<IRfcStructure> GetEnumerator() { return Rows.Select(r => (IRfcStructure)new RfcStructure(r)).GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    internal class RfcFunction : IRfcFunction
    {
        private readonly string name;
        private readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        internal RfcFunction(string name) { this.name = name; }

        /// <summary>
        /// Any parameter name is accepted and stored here. GetString and GetInt give "" and 0 for a
        /// name never set, where NCo throws for a name the function's metadata does not list.
        /// </summary>
        public void SetValue(string parameter, object value)
        {
            values[parameter] = value is IConvertible ? Convert.ToString(value, CultureInfo.InvariantCulture) : value;
        }

        public IRfcTable GetTable(string parameter)
        {
            object value;
            if (!values.TryGetValue(parameter, out value) || !(value is RfcTable)) values[parameter] = value = new RfcTable();
            return (IRfcTable)value;
        }

        public IRfcStructure GetStructure(string parameter)
        {
            object value;
            if (!values.TryGetValue(parameter, out value) || !(value is RfcStructure)) values[parameter] = value = new RfcStructure(new RfcRow());
            return (IRfcStructure)value;
        }

        public string GetString(string parameter)
        {
            object value;
            return values.TryGetValue(parameter, out value) && value is string ? (string)value : "";
        }

        public int GetInt(string parameter)
        {
            string text = GetString(parameter).Trim();
            return text == "" ? 0 : int.Parse(text, CultureInfo.InvariantCulture);
        }

        public void Invoke(RfcDestination destination)
        {
            var call = new RfcCall(name);
            foreach (var value in values)
            {
                if (value.Value is RfcTable) call.Tables[value.Key] = ((RfcTable)value.Value).Rows;
                else if (value.Value is RfcStructure) call.Imports[value.Key] = ((RfcStructure)value.Value).Row;
                else call.Imports[value.Key] = value.Value;
            }
            try
            {
                SapServer.Invoke(SapServer.Logon(destination.Parameters), call);
            }
            catch (SapLogonException ex) { throw new RfcLogonException(ex.Message); }
            catch (SapCommunicationException ex) { throw new RfcCommunicationException(ex.Message); }
            catch (SapAbapException ex) { throw new RfcAbapException(ex.Message); }
            foreach (var table in call.Tables) values[table.Key] = new RfcTable { Rows = table.Value };
            foreach (var export in call.Exports)
                values[export.Key] = export.Value is RfcRow ? new RfcStructure((RfcRow)export.Value) : (object)Convert.ToString(export.Value, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// These three exceptions derive straight from Exception. NCo's derive, directly or through
    /// other connector classes, from its common RfcBaseException.
    /// </summary>
    public class RfcCommunicationException : Exception
    {
        public RfcCommunicationException(string message) : base(message) { }
    }

    public class RfcLogonException : Exception
    {
        public RfcLogonException(string message) : base(message) { }
    }

    public class RfcAbapException : Exception
    {
        public RfcAbapException(string message) : base(message) { }
    }
}
