/*
 * Reads the first command-line argument and, when that throws, logs the exception message and
 * stack trace as a warning to the Windows Application event log.
 */
using System;

namespace InstallUpdateSecurity
{
    class Program
    {
        static void Main(string[] args)
        {
            try
            {
                string path = args[0];
            }
            catch (Exception ex_orig)
            {
                // Registers the event source first so that WriteEntry can log under it.
                if (!System.Diagnostics.EventLog.SourceExists("InstallUpdateSecurity"))
                {
                    System.Diagnostics.EventLog.CreateEventSource("InstallUpdateSecurity", "Application");
                }
                System.Diagnostics.EventLog.WriteEntry("InstallUpdateSecurity", ex_orig.Message + ex_orig.StackTrace, System.Diagnostics.EventLogEntryType.Warning);
            }
        }
    }
}
