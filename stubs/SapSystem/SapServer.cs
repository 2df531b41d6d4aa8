// Stand-in for the SAP system (not SAP's product). Both connector stand-ins hand it each logon and
// each function call. It loads its data from the tab-separated files in data/ (copied beside this
// assembly as SapData/, or the folder named by SAPSYSTEM_DATA) and answers from that data and the
// call's inputs. Changes a call makes (a release, say) stay in memory, so later calls see them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SapSystem
{
    public static partial class SapServer
    {
        private static readonly object Gate = new object();
        private static readonly Dictionary<string, Action<RfcCall, string>> Functions =
            new Dictionary<string, Action<RfcCall, string>>(StringComparer.OrdinalIgnoreCase);
        private static Dictionary<string, List<RfcRow>> tables;

        static SapServer()
        {
            // One line per file of function modules.
            RegisterBasis();
            RegisterLookups();
            RegisterPurchaseOrders();
            RegisterRequisitions();
            RegisterEntrySheets();
            RegisterInvoices();
        }

        /// <summary>The folder the data files are read from.</summary>
        public static string DataFolder
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable("SAPSYSTEM_DATA");
                if (!string.IsNullOrEmpty(folder)) return folder;
                string assembly = new Uri(typeof(SapServer).Assembly.CodeBase).LocalPath;
                return Path.Combine(Path.GetDirectoryName(assembly), "SapData");
            }
        }

        /// <summary>Drops every change made since the data files were read.</summary>
        public static void Reset()
        {
            lock (Gate) tables = null;
        }

        /// <summary>
        /// Checks the logon parameters (ASHOST/SYSNR or MSHOST/R3NAME, CLIENT, USER/PASSWD) against
        /// the system's settings and users and returns the user's name.
        /// </summary>
        public static string Logon(IDictionary<string, string> parameters)
        {
            lock (Gate)
            {
                var p = new Dictionary<string, string>(parameters, StringComparer.OrdinalIgnoreCase);
                RfcRow system = Table("system").First();
                string host = Value(p, "ASHOST");
                bool viaMessageServer = host == "";
                if (viaMessageServer) host = Value(p, "MSHOST");
                bool known = system.Text("HOSTS").Split(' ').Contains(host, StringComparer.OrdinalIgnoreCase);
                if (!known || (viaMessageServer ? !Same(Value(p, "R3NAME") + Value(p, "SYSID"), system.Text("SYSID"))
                                                : !Same(Value(p, "SYSNR"), system.Text("SYSNR"))))
                    throw new SapCommunicationException("partner '" + host + "' not reached");
                if (!Same(Value(p, "CLIENT"), system.Text("CLIENT")))
                    throw new SapLogonException("Client " + Value(p, "CLIENT") + " is not available in this system");
                if (Value(p, "MYSAPSSO2") != "" || Value(p, "X509CERT") != "")
                    throw new SapLogonException("No issuing system is trusted for this logon ticket or certificate");

                string user = Value(p, "USER").ToUpperInvariant();
                RfcRow row = User(user);
                if (row == null || row.Text("PASSWORD") != Value(p, "PASSWD"))
                    throw new SapLogonException("Name or password is incorrect (repeat logon)");
                if (row.Text("LOCKED") == "X")
                    throw new SapLogonException("User is locked. Please notify the person responsible");
                return user;
            }
        }

        /// <summary>Runs the function module as the given (logged on) user.</summary>
        public static void Invoke(string user, RfcCall call)
        {
            lock (Gate)
            {
                Action<RfcCall, string> function;
                if (!Functions.TryGetValue(call.Function, out function))
                    throw new SapAbapException("FU_NOT_FOUND: function module " + call.Function + " not found");
                function(call, user);
            }
        }

        /// <summary>The rows of a data file (data/NAME.tsv or data/tables/NAME.tsv), loaded once.</summary>
        internal static List<RfcRow> Table(string name)
        {
            if (tables == null) tables = new Dictionary<string, List<RfcRow>>(StringComparer.OrdinalIgnoreCase);
            List<RfcRow> rows;
            if (tables.TryGetValue(name, out rows)) return rows;
            string file = new[] { Path.Combine(DataFolder, name + ".tsv"), Path.Combine(DataFolder, "tables", name + ".tsv") }
                .FirstOrDefault(File.Exists);
            if (file == null) return null;
            rows = new List<RfcRow>();
            string[] header = null;
            foreach (string line in File.ReadAllLines(file))
            {
                if (line.Trim() == "" || line.StartsWith("#")) continue;
                string[] cells = line.Split('\t');
                if (header == null) { header = cells; continue; }
                var row = new RfcRow();
                for (int i = 0; i < header.Length; i++) row[header[i]] = i < cells.Length ? cells[i] : "";
                rows.Add(row);
            }
            tables[name] = rows;
            return rows;
        }

        internal static RfcRow User(string name)
        {
            return Table("users").FirstOrDefault(u => Same(u.Text("BNAME"), name));
        }

        internal static bool Same(string a, string b)
        {
            return string.Equals((a ?? "").Trim(), (b ?? "").Trim(), StringComparison.OrdinalIgnoreCase);
        }

        private static string Value(Dictionary<string, string> p, string key)
        {
            string value;
            return p.TryGetValue(key, out value) && value != null ? value.Trim() : "";
        }

        private static void Register(string function, Action<RfcCall, string> body)
        {
            Functions[function] = body;
        }
    }
}
