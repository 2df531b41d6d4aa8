// Test helpers of the PO engine tests: the fixture seeds the SQL Server stand-in through the project's
// own classes (SAP connection to the SAP stand-in, e-mail to a loopback SMTP sink, approvers with
// release-code filters) and answers the ApplicationName call that CacheEngine.PeriodicRefresh makes to
// the site's Resources/Services.asmx (ServiceHelper), as the PO site would.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Web;
using BLayer;
using BLayerCommon;
using ExpressSuite.Tests.SapJobs;
using Xunit;

namespace ExpressSuite.Tests.BLayer
{
    /// <summary>
    /// One instance is built for each test class that takes it as a class fixture, so the
    /// constructor seeds SAP, the database, mail and the approvers once before the first test, and
    /// Dispose tears the listeners down after the last.
    /// </summary>
    public class BLayerFixture : IDisposable
    {
        /// <summary>
        /// Public so that tests can read what the engine mailed through MailSink.To.
        /// </summary>
        public readonly MailSink Mail = new MailSink();
        /// <summary>
        /// Filled by Register in the constructor. Approver2 and Vendor2 share the SAP name
        /// APPROVER2 and release code P2, but only Vendor2's filter is narrowed to vendor 100002.
        /// </summary>
        public readonly UserProfile.tblUserRow Approver1, Approver2, Vendor2;
        /// <summary>
        /// Answers the SOAP calls sent to EmailBase.UrlAbsoluteUri. It is started first because the
        /// PeriodicRefresh at the end of the constructor calls it.
        /// </summary>
        private readonly HttpListener service = new HttpListener();
        /// <summary>
        /// Each Setting created here stays in this list until Dispose disposes it.
        /// </summary>
        private readonly List<Setting> settings = new List<Setting>();

        public BLayerFixture()
        {
            int port = MailSink.FreePort();
            service.Prefixes.Add("http://127.0.0.1:" + port + "/");
            service.Start();
            // A background thread, so a Serve loop blocked in GetContext never keeps the test
            // process alive.
            new Thread(Serve) { IsBackground = true }.Start();
            EmailBase.UrlAbsoluteUri = "http://127.0.0.1:" + port + "/";
            // Climbs from the test binaries' folder through the parent folders until one holds
            // Express.Common.Web. If none does, GetDirectoryName returns null at the root and
            // Path.Combine throws ArgumentNullException.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "Express.Common.Web"))) dir = Path.GetDirectoryName(dir);
            EmailBase.PhysicalAppPath = Path.Combine(dir, "Express.Common.Web", "src") + Path.DirectorySeparatorChar;
            StandIns.ConnectSap();
            // Points the engine's mail settings at the sink's loopback port, so every mail sent
            // during the tests ends up in Mail.
            new EmailBase().UpdateSettings("127.0.0.1", "express@example.test", string.Empty, string.Empty, Mail.Port, false);
            SystemSetting.UpdateSetting(SystemSetting.SettingKey.ProcStatRejectedCode, "08");
            // Turns these three settings on for the fixture's lifetime.
            foreach (string key in new[] { "GlobalSendEmail", "SendCreatorConfirmations", "UseCommentLog" }) settings.Add(new Setting(key, true));
            Approver1 = Register("approver1", "APPROVER1", "Anna", "Meyer", "P1", null);
            Approver2 = Register("approver2", "APPROVER2", "Ben", "Koch", "P2", null);
            Vendor2 = Register("vendor2", "APPROVER2", "Vera", "Koch", "P2", "100002");
            // The site's web.config appSetting. As in a site, System.Web's configuration system (which
            // HttpRuntime installs) serves ConfigurationManager and keeps its AppSettings collection.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(HttpRuntime).TypeHandle);
            NameValueCollection appSettings = ConfigurationManager.AppSettings;
            // A read-only NameValueCollection throws NotSupportedException on assignment, so the
            // non-public IsReadOnly flag is cleared first to let the next line add the key.
            typeof(NameObjectCollectionBase).GetProperty("IsReadOnly", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(appSettings, false);
            appSettings["MAXAPPROVALEMAILS"] = "5";
            // Builds the cache once, so each test starts from queues computed with the users and
            // settings above. If the refresh fails, the fixture and every test using it fail.
            Assert.True(CacheEngine.PeriodicRefresh());
        }

        /// <summary>The name the site's Services.asmx gives (ServiceHelper.ApplicationName), which picks the engine.</summary>
        protected virtual string ApplicationName => "ExpressPO";

        /// <summary>A registered user (as My Settings adds one) with one filter on the release group (PO unless given).</summary>
        protected static UserProfile.tblUserRow Register(string name, string sapName, string first, string last, string releaseCode, string vendor, string group = "PO", string plant = null)
        {
            // Inserts the user only when the name is new, so a rerun against the same database
            // reuses the existing row. The account is valid from today until one second before
            // tomorrow.
            User users = new User();
            if (!users.Exists(name))
                users.Insert(name, first, last, name + "@example.test", DateTime.Today, DateTime.Today.AddDays(1).AddSeconds(-1),
                    (int)SummaryFrequency.ApproveEmail, (int)User.Role.User, BLayerCommon.TimeZoneInfo.LocalTimeZone.StdName, sapName, false);
            UserProfile.tblUserRow user = users.GetByName(name);
            UserFilter filters = new UserFilter();
            // Deleting first leaves the user with exactly the one filter inserted below, even when
            // an earlier run left other filters behind.
            filters.DeleteByUserId(user.UserId);
            // A null plant or vendor leaves those slots null, so only release code and group
            // narrow the filter. The vendor and plant each fill two neighbouring slots with the
            // same value.
            filters.Insert(user.UserId, releaseCode, group, null, null, null, null, null, null, plant, plant, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, vendor, vendor, null, null, 0, null, null, null, null, null, null, null);
            return user;
        }

        /// <summary>
        /// Gives every request the same answer, whatever method it names. The loop ends when
        /// Dispose closes the listener and GetContext throws.
        /// </summary>
        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try { context = service.GetContext(); } catch (Exception) { return; }
                string method = context.Request.Headers["SOAPAction"].Trim('"').Replace("http://tempuri.org/", string.Empty);
                byte[] body = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><"
                    + method + "Response xmlns=\"http://tempuri.org/\"><" + method + "Result>" + ApplicationName + "</" + method + "Result></" + method + "Response></soap:Body></soap:Envelope>");
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            // Disposes the settings first, then closes the HTTP listener, which ends Serve, and
            // finally stops the mail sink.
            settings.ForEach(s => s.Dispose());
            service.Close();
            Mail.Dispose();
        }
    }

    /// <summary>A loopback SMTP server that keeps each message (its RCPT lines, then the data with folded headers unfolded).</summary>
    public class MailSink : IDisposable
    {
        /// <summary>
        /// The field initializer asks FreePort for a port and binds this listener to it, and the
        /// constructor starts it.
        /// </summary>
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, FreePort());
        private readonly List<string> messages = new List<string>();

        public MailSink()
        {
            listener.Start();
            // Handles one connection at a time, in order. Stopping the listener makes
            // AcceptTcpClient throw, and the catch then ends the thread.
            new Thread(() => { while (true) try { Session(listener.AcceptTcpClient()); } catch (Exception) { return; } }) { IsBackground = true }.Start();
        }

        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        /// <summary>
        /// Binds port 0 so the operating system picks an unused port, reads that port and releases
        /// it again for the caller to bind.
        /// </summary>
        public static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>
        /// Matches the address in angle brackets anywhere in a stored message, so both RCPT lines
        /// and headers that carry the address count.
        /// </summary>
        public string[] To(string address)
        {
            // The lock keeps this read from running while Session adds a message on the accept
            // thread.
            lock (messages) return messages.Where(m => m.Contains("<" + address + ">")).ToArray();
        }

        private void Session(TcpClient client)
        {
            using (client)
            using (StreamReader reader = new StreamReader(client.GetStream(), Encoding.ASCII))
            using (StreamWriter writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" })
            {
                writer.WriteLine("220 sink");
                StringBuilder message = new StringBuilder();
                for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
                {
                    // Splitting on space and colon gives the command, e.g. "RCPT TO:<x>" gives
                    // RCPT and "MAIL FROM:<y>" gives MAIL.
                    string verb = line.Split(' ', ':')[0].ToUpperInvariant();
                    if (verb == "QUIT") { writer.WriteLine("221 bye"); return; }
                    if (verb == "RCPT") message.AppendLine(line);
                    // Every command other than QUIT and DATA, such as EHLO, MAIL and RCPT, gets a
                    // plain 250 reply.
                    if (verb != "DATA") { writer.WriteLine("250 ok"); continue; }
                    writer.WriteLine("354 end with .");
                    for (line = reader.ReadLine(); line != null && line != "."; line = reader.ReadLine())
                        message.Append(line.StartsWith(" ") || line.StartsWith("\t") ? line : "\n" + line);
                    lock (messages) messages.Add(message.ToString());
                    // Clearing allows a further message on the same connection to begin with its
                    // own RCPT lines.
                    message.Clear();
                    writer.WriteLine("250 queued");
                }
            }
        }

        public void Dispose() => listener.Stop();
    }
}
