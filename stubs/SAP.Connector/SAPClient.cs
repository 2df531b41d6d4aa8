// Stand-in for SAP .NET Connector 2.0 (not SAP's product): the client base class of the generated
// proxies, the connection and its pool, and the destination. Every call goes to the SAP system
// stand-in (stubs/SapSystem) with its parameters under their ABAP names.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using SapSystem;

namespace SAP.Connector
{
    public class SAPClient : Component
    {
        private Connection connection;
        private string connectionString;

        public SAPClient() { }

        public SAPClient(string connectionString) { ConnectionString = connectionString; }

        public SAPClient(IContainer container) { container.Add(this); }

        /// <summary>The connection the calls go through; made from ConnectionString when none was set.</summary>
        public Connection Connection
        {
            get
            {
                if (connection == null && connectionString != null) connection = new Connection(connectionString);
                return connection;
            }
            set { connection = value; }
        }

        public string ConnectionString
        {
            set { connectionString = value; connection = null; }
        }

        /// <summary>Commits the work of this connection (BAPI_TRANSACTION_COMMIT); false when RETURN holds an error.</summary>
        public bool CommitWork()
        {
            var call = new RfcCall("BAPI_TRANSACTION_COMMIT");
            call.Imports["WAIT"] = "X";
            Connection.Invoke(call);
            object row;
            call.Exports.TryGetValue("RETURN", out row);
            string type = row is RfcRow ? ((RfcRow)row).Text("TYPE") : "";
            return type != "E" && type != "A";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && connectionString != null && connection != null) connection.Close();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Calls the function module of the proxy method <paramref name="methodName"/> ([RfcMethod]):
        /// args are its non-out parameters in order; returns its out and ref parameters in order.
        /// Table objects passed in are filled in place and returned.
        /// </summary>
        protected object[] SAPInvoke(string methodName, object[] args)
        {
            MethodInfo method = GetType().GetMethods().First(m => m.Name == methodName && m.IsDefined(typeof(RfcMethodAttribute), true));
            var call = new RfcCall(method.GetCustomAttribute<RfcMethodAttribute>(true).AbapName);
            ParameterInfo[] parameters = method.GetParameters();
            var values = new object[parameters.Length];
            int next = 0;
            foreach (ParameterInfo p in parameters)
            {
                RfcParameterAttribute rfc = p.GetCustomAttribute<RfcParameterAttribute>(true);
                object value = p.IsOut ? null : args[next++];
                values[p.Position] = value;
                if (typeof(SAPTable).IsAssignableFrom(Element(p)))
                    call.Tables[rfc.AbapName] = value == null ? new List<RfcRow>() : ((SAPTable)value).ToRows();
                else if (!p.IsOut && rfc.Direction != RFCINOUT.OUT && rfc.Direction != RFCINOUT.EXPORT && rfc.Direction != RFCINOUT.RFC_EXPORT)
                    call.Imports[rfc.AbapName] = value is SAPStructure ? ((SAPStructure)value).ToRow() : value;
            }
            Connection.Invoke(call);

            var results = new List<object>();
            foreach (ParameterInfo p in parameters.Where(x => x.ParameterType.IsByRef))
            {
                string name = p.GetCustomAttribute<RfcParameterAttribute>(true).AbapName;
                SAPTable table = values[p.Position] as SAPTable;
                if (table == null && typeof(SAPTable).IsAssignableFrom(Element(p))) table = (SAPTable)Activator.CreateInstance(Element(p));
                object export;
                call.Exports.TryGetValue(name, out export);
                if (table != null) table.Fill(call.Table(name));
                results.Add(table ?? SAPStructure.To(export, Element(p)));
            }
            return results.ToArray();
        }

        private static Type Element(ParameterInfo p)
        {
            return p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType;
        }
    }

    /// <summary>A logon to the SAP system by a connection string of space-separated KEY=VALUE pairs.</summary>
    public class Connection
    {
        private static readonly Dictionary<string, List<Connection>> Pool = new Dictionary<string, List<Connection>>();
        private string user;

        internal Connection(string connectionString) { ConnectionString = connectionString; }

        public string ConnectionString { get; private set; }

        public static Connection GetConnectionFromPool(string connectionString)
        {
            lock (Pool)
            {
                List<Connection> idle;
                if (!Pool.TryGetValue(connectionString, out idle) || idle.Count == 0) return new Connection(connectionString);
                Connection connection = idle[idle.Count - 1];
                idle.RemoveAt(idle.Count - 1);
                return connection;
            }
        }

        public static void ReturnConnection(Connection connection)
        {
            if (connection == null) return;
            lock (Pool)
            {
                List<Connection> idle;
                if (!Pool.TryGetValue(connection.ConnectionString, out idle)) Pool[connection.ConnectionString] = idle = new List<Connection>();
                if (!idle.Contains(connection)) idle.Add(connection);
            }
        }

        public static void RemoveConnectionsFromPool(string connectionString)
        {
            lock (Pool) Pool.Remove(connectionString ?? "");
        }

        /// <summary>Logs on; RfcLogonException or RfcCommunicationException when the system refuses.</summary>
        public void Open()
        {
            if (user != null) return;
            var parameters = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string pair in (ConnectionString ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] kv = pair.Split(new[] { '=' }, 2);
                parameters[kv[0]] = kv.Length > 1 ? kv[1] : "";
            }
            Run(() => user = SapServer.Logon(parameters));
        }

        /// <summary>
        /// Close here only forgets the logon, and the next Invoke logs on again through Open; in
        /// SAP's connector Close ends the RFC connection.
        /// </summary>
        public void Close() { user = null; }

        internal void Invoke(RfcCall call)
        {
            Open();
            // In this stub the call runs in-process through SapServer instead of going over RFC to
            // an SAP system, as SAP's connector does.
            Run(() => SapServer.Invoke(user, call));
        }

        private static void Run(Action action)
        {
            try { action(); }
            catch (SapLogonException e) { throw new RfcLogonException(e.Message); }
            catch (SapCommunicationException e) { throw new RfcCommunicationException(e.Message); }
            catch (SapAbapException e) { throw new RfcAbapException(e.Message); }
        }
    }

    /// <summary>An application server destination whose ConnectionString logs on with a ticket or certificate.</summary>
    public class Destination
    {
        public string AppServerHost { get; set; }
        public short SystemNumber { get; set; }
        public short Client { get; set; }
        public string MySAP_SSO2 { get; set; }
        public string X509Certificate { get; set; }

        public string ConnectionString
        {
            get
            {
                return "ASHOST=" + AppServerHost + " SYSNR=" + SystemNumber.ToString("00") + " CLIENT=" + Client.ToString("000")
                    + (MySAP_SSO2 != null ? " MYSAPSSO2=" + MySAP_SSO2 : "") + (X509Certificate != null ? " X509CERT=" + X509Certificate : "");
            }
        }
    }

    public class RfcCommunicationException : Exception
    {
        public RfcCommunicationException(string message) : base(message) { }
    }

    public class RfcLogonException : Exception
    {
        public RfcLogonException(string message) : base(message) { }
    }

    /// <summary>The function module raised an ABAP exception; Message is its name.</summary>
    public class RfcAbapException : Exception
    {
        public RfcAbapException(string message) : base(message) { }
    }
}
