/*
 * Runs InstallUpdateSecurity.exe under mono with no arguments, then reads the single entry it
 * leaves in a new local event log. That entry must be a Warning from the program's own source, and
 * its message must carry the index-out-of-range text. MONO_EVENTLOG_TYPE points the child process,
 * and this process afterwards, at the same temporary folder, so the read sees what the program
 * wrote.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace ExpressSuite.Tests
{
    public class InstallUpdateSecurityTests
    {
        [Fact]
        public void WithoutAnArgumentTheProgramWritesItsWarningToTheEventLog()
        {
            string log = Path.Combine(Path.GetTempPath(), "eventlog-" + Guid.NewGuid().ToString("N"));
            var start = new ProcessStartInfo("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "InstallUpdateSecurity.exe")) { UseShellExecute = false };
            start.EnvironmentVariables["MONO_EVENTLOG_TYPE"] = "local:" + log;
            using (Process program = Process.Start(start)) program.WaitForExit();

            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + log);
            EventLogEntry entry = new EventLog("Application").Entries.Cast<EventLogEntry>().Single();
            Assert.Equal("InstallUpdateSecurity", entry.Source);
            Assert.Equal(EventLogEntryType.Warning, entry.EntryType);
            Assert.Contains("Index was outside the bounds of the array.", entry.Message);
        }
    }
}
