using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using BLayerCommon;
using Xunit;

namespace ExpressSuite.Tests
{
    /// <summary>
    /// A test helper: an SMTP server on a loopback port that accepts every message and keeps it
    /// (envelope recipients and the DATA text). One sink serves the whole test run (Shared); tests
    /// that store or clear the e-mail settings, or switch other shared settings, run in the
    /// collection named Collection, one at a time.
    /// </summary>
    public sealed class SmtpSink
    {
        public const string Collection = "Shared settings";
        public static readonly SmtpSink Shared = new SmtpSink();
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly List<KeyValuePair<string[], string>> messages = new List<KeyValuePair<string[], string>>();

        private SmtpSink()
        {
            listener.Start();
            new Thread(() => { while (true) try { Serve(listener.AcceptTcpClient()); } catch (IOException) { } }) { IsBackground = true }.Start();
        }

        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        /// <summary>Stores tblEmailSettings pointing at this sink (no credentials, no TLS).</summary>
        public void Store()
        {
            new EmailBase().UpdateSettings("127.0.0.1", "express@example.test", "", "", Port, false);
        }

        /// <summary>The text (headers and body) of the first message sent to the address, null when none comes in time.</summary>
        public string WaitFor(string recipient, int milliseconds = 10000)
        {
            for (DateTime end = DateTime.Now.AddMilliseconds(milliseconds); DateTime.Now < end; Thread.Sleep(50))
                lock (messages)
                    foreach (var message in messages.Where(m => m.Key.Contains(recipient, StringComparer.OrdinalIgnoreCase)))
                        return message.Value;
            return null;
        }

        private void Serve(TcpClient client)
        {
            using (client)
            using (var reader = new StreamReader(client.GetStream()))
            using (var writer = new StreamWriter(client.GetStream()) { NewLine = "\r\n", AutoFlush = true })
            {
                var to = new List<string>();
                writer.WriteLine("220 localhost SMTP sink");
                for (string line; (line = reader.ReadLine()) != null;)
                {
                    string verb = line.Split(' ', ':')[0].ToUpperInvariant();
                    if (verb == "QUIT") { writer.WriteLine("221 Bye"); return; }
                    if (verb == "RCPT") to.Add(line.Substring(line.IndexOf(':') + 1).Trim(' ', '<', '>'));
                    if (verb == "RSET" || verb == "MAIL") to.Clear();
                    if (verb != "DATA") { writer.WriteLine("250 OK"); continue; }
                    writer.WriteLine("354 End with <CRLF>.<CRLF>");
                    var data = new List<string>();
                    while ((line = reader.ReadLine()) != null && line != ".") data.Add(line.StartsWith("..") ? line.Substring(1) : line);
                    lock (messages) messages.Add(new KeyValuePair<string[], string>(to.ToArray(), string.Join("\r\n", data)));
                    writer.WriteLine("250 Queued");
                }
            }
        }
    }

    [CollectionDefinition(SmtpSink.Collection)]
    public class SharedSettingsCollection { }
}
