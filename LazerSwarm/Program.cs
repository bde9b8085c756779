using System;
using System.Linq;
using System.Windows.Forms;
using LazerSwarm.Forms;
using LazerSwarm.Properties;
using LazerTagHostLibrary;

namespace LazerSwarm
{
	internal static class Program
	{
		/// <summary>
		/// Keeps every log entry from the start, for the log window.
		/// </summary>
		public static LogKeeper LogKeeper { get; private set; }

		[STAThread]
		private static void Main()
		{
			LogKeeper = new LogKeeper();

			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			ApplyHiddenGameModes();

			Application.Run(new Main());
		}

		/// <summary>
		/// Hides the game types chosen in the Hide Game Modes dialog before the main window lists them.
		/// </summary>
		internal static void ApplyHiddenGameModes()
		{
			var hidden = Settings.Default.HiddenGameModes.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
			foreach (var gameType in GameTypes.All())
			{
				gameType.Hidden = hidden.Contains(gameType.ShortName);
			}
		}
	}
}
