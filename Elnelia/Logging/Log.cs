namespace Elnelia.Logging
{
    using System;
    using System.Diagnostics;
    using System.Globalization;

    /// <summary>
    /// The library's log. Every entry is written to the trace listeners and handed to whoever
    /// listens to EntryAdded, such as a program's log window.
    /// </summary>
    public static class Log
    {
        public static event EventHandler<LogEntry> EntryAdded;

        public static void Add(string message, Exception exception)
        {
            Add(new LogEntry(Severity.Error, message, exception));
        }

        public static void Add(Exception exception)
        {
            Add(new LogEntry(Severity.Error, exception.Message, exception));
        }

        public static void Add(Severity severity, string format, params object[] args)
        {
            // A message without arguments is taken as it is, so braces in it need no escaping.
            var message = args == null || args.Length == 0 ? format : string.Format(CultureInfo.CurrentCulture, format, args);
            Add(new LogEntry(severity, message, null));
        }

        private static void Add(LogEntry entry)
        {
            Trace.WriteLine(entry.ToString());
            EntryAdded?.Invoke(null, entry);
        }
    }

    public sealed class LogEntry : EventArgs
    {
        internal LogEntry(Severity severity, string message, Exception exception)
        {
            Time = DateTime.Now;
            Severity = severity;
            Message = message;
            Exception = exception;
        }

        public DateTime Time { get; private set; }
        public Severity Severity { get; private set; }
        public string Message { get; private set; }
        public Exception Exception { get; private set; }

        public override string ToString()
        {
            var text = string.Format(CultureInfo.CurrentCulture, "{0:HH:mm:ss.fff} {1}: {2}", Time, Severity, Message);
            return Exception == null ? text : text + Environment.NewLine + Exception;
        }
    }
}
