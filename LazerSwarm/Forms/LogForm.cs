using System;
using System.Windows.Forms;
using Elnelia.Logging;

namespace LazerSwarm.Forms
{
	/// <summary>
	/// Shows the log's entries so far and follows the new ones while open.
	/// </summary>
	public partial class LogForm : Form
	{
		private readonly LogKeeper _logKeeper;

		public LogForm(LogKeeper logKeeper)
		{
			InitializeComponent();
			_logKeeper = logKeeper;
			foreach (var entry in _logKeeper.Entries)
			{
				AppendEntry(entry);
			}
			_logKeeper.EntryAdded += LogKeeperEntryAdded;
		}

		private void LogKeeperEntryAdded(object sender, LogEntry entry)
		{
			// Entries come from any thread; the text box is only touched on the UI thread.
			if (InvokeRequired)
			{
				BeginInvoke(new EventHandler<LogEntry>(LogKeeperEntryAdded), sender, entry);
				return;
			}
			AppendEntry(entry);
		}

		private void AppendEntry(LogEntry entry)
		{
			logTextBox.AppendText(entry + Environment.NewLine);
		}

		private void LogForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			_logKeeper.EntryAdded -= LogKeeperEntryAdded;
		}
	}
}
