using System.Diagnostics;

namespace Common.Utility
{
    /// <summary>
    /// One validation or result message: where it comes from, its kind (error, warning,
    /// information) and the text shown to the user.
    /// </summary>
    public class ValidationMsg
    {
        public ValidationMsg(string name, EventLogEntryType type, string message)
        {
            Name = name;
            LogType = type;
            Message = message;
        }

        public string Name { get; private set; }
        public EventLogEntryType LogType { get; private set; }
        public string Message { get; private set; }
    }
}
