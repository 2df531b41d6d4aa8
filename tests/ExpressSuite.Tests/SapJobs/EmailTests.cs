/*
 * Sends Email Setup's test e-mail to the shared SMTP sink and checks the text that arrives. It
 * then deletes the settings to see the missing-configuration error logged. The test walks up from
 * the output directory to the folder holding Express.Common.Web so that EmailBase finds its
 * templates. An NLog memory target captures EmailBase's error messages. The settings rows are read
 * first and written back one by one in finally, so other tests in the shared collection find the
 * table as it was.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using BLayerCommon;
using NLog;
using NLog.Config;
using NLog.Targets;
using Xunit;

namespace ExpressSuite.Tests.SapJobs
{
    /// <summary>E-mail from the templates through the SMTP settings (Email Setup's test e-mail).</summary>
    [Collection(SmtpSink.Collection)]
    public class EmailTests
    {
        [Fact]
        public void ATestEmailReachesTheSmtpServerAndUnsetSettingsAreReported()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "Express.Common.Web"))) dir = Path.GetDirectoryName(dir);
            EmailBase.PhysicalAppPath = Path.Combine(dir, "Express.Common.Web", "src") + Path.DirectorySeparatorChar;
            // A new address on each run lets WaitFor pick out this test's message from everything
            // the sink has kept.
            string to = "admin" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.test";
            var errors = new MemoryTarget { Layout = "${message} ${exception}" };
            LoggingConfiguration config = LogManager.Configuration ?? new LoggingConfiguration();
            config.AddRuleForOneLevel(LogLevel.Error, errors, typeof(EmailBase).FullName);
            LogManager.Configuration = config;
            DataTable saved = new EmailBase().GetSettings();

            using (new Setting("GlobalSendEmail", true))
            {
                try
                {
                    SmtpSink.Shared.Store();
                    new EmailBase().SendSampleEmail(to);
                    string mail = SmtpSink.Shared.WaitFor(to);
                    Assert.Contains("Subject: Setup Confirmation Email", mail);
                    Assert.Contains("From: express@example.test", mail);
                    // The body begins after the first blank line, CRLF CRLF, which is why 4 is
                    // added. It is base64 and is decoded before the template text is searched.
                    string body = Encoding.UTF8.GetString(Convert.FromBase64String(mail.Substring(mail.IndexOf("\r\n\r\n") + 4)));
                    Assert.Contains("<p>This is a test e-mail", body); // the template's text

                    Setting.Sql("DELETE FROM tblEmailSettings");
                    // With no settings row, the send logs an error instead of throwing; the memory
                    // target records that error for the assertion below.
                    new EmailBase().SendSampleEmail(to);
                    Assert.Contains("Email server settings need to be configured.", string.Join("\n", errors.Logs));
                }
                finally
                {
                    Setting.Sql("DELETE FROM tblEmailSettings");
                    foreach (DataRow r in saved.Rows)
                        Setting.Sql("INSERT INTO tblEmailSettings (SMTPServer, EmailAddress, UserName, Password, Port, SecureConnection) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                            r["SMTPServer"], r["EmailAddress"], r["UserName"], r["Password"], r["Port"], r["SecureConnection"]);
                }
            }
        }
    }
}
