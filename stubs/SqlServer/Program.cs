// Stand-in for Microsoft SQL Server (not Microsoft's product): listens on 127.0.0.1, speaks the part
// of TDS that System.Data.SqlClient uses and runs the SQL on SQLite, one database file per catalog,
// created from the schema script on first use. Usage: SqlServer [settings.json]
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using System.Threading;

namespace SqlServer
{
    public sealed class Settings
    {
        public int Port;
        public string DataFolder, SchemaScript, SeedScript, User, Password;

        public static Settings Load(string file)
        {
            using var doc = JsonDocument.Parse(File.ReadAllText(file));
            JsonElement r = doc.RootElement;
            string dir = Path.GetDirectoryName(Path.GetFullPath(file));
            string Text(string key) => r.TryGetProperty(key, out JsonElement v) ? v.GetString() : null;
            string FullPath(string key) => string.IsNullOrEmpty(Text(key)) ? null : Path.GetFullPath(Path.Combine(dir, Text(key)));
            return new Settings
            {
                Port = r.GetProperty("Port").GetInt32(), DataFolder = FullPath("DataFolder") ?? Path.Combine(dir, "data"),
                SchemaScript = FullPath("SchemaScript"), SeedScript = FullPath("SeedScript"), User = Text("User"), Password = Text("Password")
            };
        }
    }

    public static class Program
    {
        public static int Main(string[] args)
        {
            string file = args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "appsettings.json");
            if (args.Length == 0 && !File.Exists(file)) file = Path.Combine(AppContext.BaseDirectory, "..", "..", "appsettings.json");
            Settings settings = Settings.Load(file);
            // Binds loopback only; SQL Server can also listen on other addresses.
            var listener = new TcpListener(IPAddress.Loopback, settings.Port);
            listener.Start();
            Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{settings.Port} (data in {settings.DataFolder})");
            // Session ids count up from 51 and are never reused, unlike SQL Server, which gives
            // freed ids to new sessions.
            int spid = 50;
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                var session = new Session(client, settings, Interlocked.Increment(ref spid));
                new Thread(session.Run) { IsBackground = true }.Start();
            }
        }
    }
}
