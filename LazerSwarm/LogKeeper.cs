using System;
using System.Collections.Generic;
using Elnelia.Logging;

namespace LazerSwarm
{
	/// <summary>
	/// Receives every entry of the library's log and keeps it, so the log window can show the
	/// entries from before it was opened and follow the new ones.
	/// </summary>
	public class LogKeeper
	{
		private readonly List<LogEntry> _entries = new List<LogEntry>();

		public LogKeeper()
		{
			Log.EntryAdded += LogEntryAdded;
		}

		public event EventHandler<LogEntry> EntryAdded;

		public LogEntry[] Entries
		{
			get { lock (_entries) return _entries.ToArray(); }
		}

		private void LogEntryAdded(object sender, LogEntry entry)
		{
			lock (_entries) _entries.Add(entry);
			EntryAdded?.Invoke(this, entry);
		}
	}
}
