/*
 * The main window hosts a laser tag game over a serial link. On load it builds a chain of objects:
 * serial port, then CommandCenterDriver, then Protocol, then GameHost. It wires their events to UI
 * handlers and hands the same GameHost to the score board window. Settings.Default carries state
 * between runs. The serial port, countdown length and score board display come from the Options
 * dialog. The open player lists are saved on close as file names joined by '|', and
 * OpenPreviousPlayerLists splits that string again on the next start.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Elnelia.Controls;
using Elnelia.Logging;
using Elnelia.Serial;
using Elnelia.Serial.Events;
using LazerSwarm.Controls;
using LazerSwarm.CommandCenter;
using LazerSwarm.Driver;
using LazerSwarm.LazerTag;
using LazerSwarm.LazerTag.Events;
using LazerSwarm.Properties;
using LazerSwarm.Tools;
using LazerTagHostLibrary;
using LazerTagHostLibrary.Events;
using Resources = LazerSwarm.Properties.Resources;

namespace LazerSwarm.Forms
{
	public partial class Main : Form
	{
		#region Properties

		private LogForm _logForm;

		/// <summary>
		/// Fixed at 24 slots; the array reference is readonly, so its length never changes.
		/// </summary>
		private readonly PlayerControl[] _playerControls = new PlayerControl[24];

		private readonly ScoreBoard _scoreBoardForm;

		private SerialPort _serialPort;

		private IDriver _driver;

		private Protocol _protocol;

		private GameHost _gameHost;

		private GameDefinition _gameDefinition = new GameDefinition();

		private int _confirmedPlayerCount;

		private int _suspendEnableDisableSettings = 0;

		private readonly List<PlayerList> _playerLists = new List<PlayerList>();

		private int _newPlayerListNumber = 1;

		#endregion

		#region Controls

		private IContainer components;

		#endregion

		#region Initialization

		/// <summary>
		/// The score board is created here, so _scoreBoardForm is set for the form's whole
		/// lifetime; the Load handler only shows it and gives it the GameHost.
		/// </summary>
		public Main()
		{
			InitializeComponent();

			Icon = Resources.ProgramIcon;

			_scoreBoardForm = new ScoreBoard(this);

			// KeyPreview lets the form see key events before the focused control, which
			// Main_KeyChanged depends on.
			KeyPreview = true;
		}

		private void MainForm_Load(object sender, EventArgs e)
		{
			IeBrowserEmulation.Register();

			if (Settings.Default.ScoreBoardUseDisplay)
			{
				_scoreBoardForm.Show();
			}

			playerListView.Parent = splitContainer.Panel1;
			gamesAndPlayersTabControl.Visible = false;
			newGameToolStripMenuItem.Visible = false;
			newGameToolStripButton.Visible = false;
			toolStripSeparator1.Visible = false;

			// Button appearance with a fixed item size of 1 pixel in height shrinks the tab
			// headers, so the pages are switched from code through SelectedTab.
			gameTabControl.Appearance = TabAppearance.Buttons;
			gameTabControl.SizeMode = TabSizeMode.Fixed;
			gameTabControl.ItemSize = new Size(0, 1);

			// Order matters here: each object wraps the one built before it, and the GameHost must
			// exist before it is given to the score board and its Status is shown.
			_serialPort = new SerialPort(Settings.Default.SerialPort);
			_serialPort.ErrorOccurred += SerialPort_ErrorOccurred;

			_driver = new CommandCenterDriver(_serialPort);
			_protocol = new Protocol(_driver);
			_protocol.PacketSending += Protocol_PacketSending;
			_gameHost = new GameHost(_protocol);
			_gameHost.PlayerListChanged += GameHostPlayerListChanged;
			_gameHost.HostingStateChanged += GameHostHostingStateChanged;
			_gameHost.GameStatusChanged += GameHostGameStatusChanged;
			gameNameLabel.Text = _gameHost.Status;

			_scoreBoardForm.GameHost = _gameHost;

			LoadGameTypes();

			InitializePlayerControls();

			// This must run before FirstRun is cleared below, because it reads that flag to decide
			// whether to open the sample player list.
			OpenPreviousPlayerLists();

			// We've run at least once now, so reset the first-run flag.
			Settings.Default.FirstRun = false;
			Settings.Default.Save();
		}

		#endregion

		#region Events

		private void Main_KeyChanged(object sender, KeyEventArgs e)
		{
			// This fires both when Ctrl itself changes and when another key arrives with Ctrl
			// held, so the start countdown button is re-evaluated as Ctrl is pressed or released.
			if (e.Control || e.KeyCode == Keys.ControlKey)
			{
				EnableDisableStartCountdownButton();
			}
		}

		private void gameTabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (gameTabControl.SelectedTab == gameRulesTabPage)
			{
				SwitchedToGameRulesTabPage();
			}
			else if (gameTabControl.SelectedTab == gamePlayersTabPage)
			{
				SwitchedToGamePlayersTabPage();
			}
		}

		private void aboutLazerSwarmToolStripMenuItem_Click(object sender, EventArgs e)
		{
			var form = new About();
			form.ShowDialog();
		}

		private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			var form = new Options();
			PopulateOptionsForm(form);
			// Cancel discards every change, because SaveOptionsForm is the only step that writes
			// settings.
			if (form.ShowDialog(this) == DialogResult.Cancel) return;
			SaveOptionsForm(form);

			// Let the score board decide whether to move or hide.
			if (_scoreBoardForm != null)
			{
				_scoreBoardForm.UseDisplayUpdated();
			}

			// Serial port changed?
			if (_serialPort != null && _serialPort.Port != form.SerialPort)
			{
				// Update the serial port.
				_serialPort.Port = form.SerialPort;
				// The loop calls Connect again each time the user picks Retry and stops on success
				// or Cancel; after Cancel the new port stays stored even though it is not
				// connected.
				bool retry;
				do
				{
					retry = false;
					if (!_serialPort.Connect())
					{
						retry = MessageBox.Show(this, "Could not connect to the specified serial port.", Application.ProductName, MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Retry;
					}
				}
				while (retry);
			}
		}

		/// <summary>
		/// Display numbers are stored 1-based in settings but shown 0-based in the form. For
		/// example, a stored 2 gives desiredDisplay 1. If FindSecondary returns an invalid index,
		/// the dialog turns the score board display off and selects the primary display.
		/// </summary>
		private static void PopulateOptionsForm(Options optionsForm)
		{
			var displays = new Displays();
			optionsForm.SerialPorts = SerialPort.Ports;
			optionsForm.SerialPort = Settings.Default.SerialPort;
			optionsForm.ScoreBoardUseDisplay = Settings.Default.ScoreBoardUseDisplay;
			optionsForm.ScoreBoardDisplays = displays.Names;
			int desiredDisplay = Settings.Default.ScoreBoardDisplayNumber - 1;
			var displayIndex = displays.FindSecondary(desiredDisplay);
			if (displays.IsValid(displayIndex))
			{
				optionsForm.ScoreBoardDisplay = displayIndex;
			}
			else
			{
				optionsForm.ScoreBoardUseDisplay = false;
				optionsForm.ScoreBoardDisplay = displays.PrimaryIndex;
			}
			optionsForm.CountdownSeconds = Settings.Default.CountdownSeconds;
		}

		private static void SaveOptionsForm(Options optionsForm)
		{
			Settings.Default.SerialPort = optionsForm.SerialPort;
			Settings.Default.ScoreBoardUseDisplay = optionsForm.ScoreBoardUseDisplay;
			// The +1 turns the 0-based dialog index back into the 1-based stored number, mirroring
			// the -1 in PopulateOptionsForm.
			Settings.Default.ScoreBoardDisplayNumber = optionsForm.ScoreBoardDisplay + 1;
			Settings.Default.CountdownSeconds = optionsForm.CountdownSeconds;
			Settings.Default.Save();
		}

		private void GameHostGameStatusChanged(object sender, GameStatusChangedEventArgs e)
		{
			// Events arriving after the host is cleared are ignored.
			if (_gameHost == null) return;
			gameNameLabel.Text = e.Status;
		}

		private void SerialPort_ErrorOccurred(object sender, ErrorOccurredEventArgs e)
		{
			// Serial errors can be raised off the UI thread. BeginInvoke queues this same handler
			// on the UI thread, where InvokeRequired is false and the message box is shown.
			if (InvokeRequired)
			{
				BeginInvoke(new EventHandler<ErrorOccurredEventArgs>(SerialPort_ErrorOccurred), sender, e);
				return;
			}

			const string text = "A serial port error occurred.";
			MessageBox.Show(this, text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		private void Protocol_PacketSending(object sender, PacketSendingEventArgs e)
		{
			// Each packet type maps to one of three sounds; any type not listed here is sent
			// silently.
			switch (e.Packet.Type)
			{
				case PacketType.Confirm:
				case PacketType.BeginTagging:
				case PacketType.Pause:
				case PacketType.Unpause:
				case PacketType.Unpause2:
				case PacketType.Unpause3:
				case PacketType.Test:
				case PacketType.TestYieldTest:
				case PacketType.TestBombTimerConfirm:
				case PacketType.ConfirmBaseColor:
				case PacketType.ConfigureCommandCenter:
				case PacketType.TagSummary:
				case PacketType.AnnounceGame:
					Sound.Play(Sounds.Listening);
					break;
				case PacketType.Countdown:
				case PacketType.CommandCenterCountdown:
					Sound.Play(Sounds.Countdown);
					break;
				case PacketType.Abort:
				case PacketType.RepairCommandCenter:
					Sound.Play(Sounds.Abort);
					break;
			}
		}

		#endregion

		#region Help menu

		private void viewHelpToolStripMenuItem_Click(object sender, EventArgs e)
		{
			OpenBrowser(Path.Combine(GetHtmlPath(), "Help.html"));
		}

		private static string GetHtmlPath()
		{
			var exePath = Path.GetDirectoryName(Application.ExecutablePath);
			// Path.GetDirectoryName returns null for a root path, which is turned into an
			// exception here rather than combined.
			if (exePath == null) throw new Exception("Could not determine the name of the directory in which this executable is located.");
			return Path.Combine(exePath, "html");
		}

		private static void OpenBrowser(string address)
		{
			// The wait cursor covers the Process.Start call. Failures are only logged, and the
			// finally block restores the cursor either way.
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				System.Diagnostics.Process.Start(address);
			}
			catch (Exception e)
			{
				Log.Add("OpenBrowser() failed.", e);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		#endregion

		#region Closing

		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			e.Cancel = false;

			// A loaded scenario that still lacks tag reports counts as a game in progress, and the
			// user must confirm before the window closes.
			if (_gameHost.State.ScenarioLoaded && !_gameHost.State.AllTagReportsReceived)
			{
				if (!AskExitGame())
				{
					e.Cancel = true;
					return;
				}
			}

			var playerListNames = new List<string>();
			// Each modified list is offered for saving in turn. Cancelling any of them aborts the
			// close before the settings are written, so the stored list of open files is left as
			// it was.
			foreach (var playerList in _playerLists)
			{
				if (playerList.Modified)
				{
					if (!AskSavePlayerList(playerList))
					{
						e.Cancel = true;
						return;
					}
				}
				playerListNames.Add(playerList.FileName);
			}

			// All open lists are recorded, including ones the user chose not to save; for example,
			// "a.xml" and "b.xml" become "a.xml|b.xml".
			Settings.Default.OpenPlayerLists = string.Join("|", playerListNames);
			Settings.Default.Save();
		}

		private bool AskExitGame()
		{
			var dialogResult = MessageBox.Show(this, "Are you sure you want to exit while a game is in progress?",
			                                   Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			return dialogResult == DialogResult.Yes;
		}

		private bool AskSavePlayerList(PlayerList playerList)
		{
			var dialogResult = MessageBox.Show(this, string.Format("Would you like to save the changes that have been made to {0}?", playerList.Name),
			                                   Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
			if (dialogResult == DialogResult.Cancel) return false;
			// Yes returns the result of the save, No returns true without saving, and Cancel
			// returned false above.
			return dialogResult != DialogResult.Yes || SavePlayerList(playerList, false);
		}

		#endregion

		#region Tools menu

		private void scoreBoardToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// When a display is chosen the board was already shown at load, so it is only brought
			// to the front.
			if (Settings.Default.ScoreBoardUseDisplay)
				_scoreBoardForm.BringToFront();
			else
				_scoreBoardForm.Show();
		}

		private void logToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// A closed LogForm is disposed, so a new one is created rather than reusing it.
			if (_logForm == null || _logForm.IsDisposed)
				_logForm = new LogForm(Program.LogKeeper);

			if (!_logForm.Visible)
				_logForm.Show(this);
		}

		private void sendTextMessageToolStripMenuItem_Click(object sender, EventArgs e)
		{
			var form = new SendMessage(_protocol);
			form.ShowDialog(this);
		}

		#endregion

		#region File menu

		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void printToolStripMenuItem_Click(object sender, EventArgs e)
		{
			_scoreBoardForm.ShowPrintDialog();
		}

		#endregion

		#region Player lists

		private void OpenPreviousPlayerLists()
		{
			var playerListNames = new List<string>();
			if (Settings.Default.FirstRun)
			{
				playerListNames.Add(Settings.Default.SamplePlayerList);
			}
			// RemoveEmptyEntries makes an empty setting add no names; on the first run the sample
			// list comes ahead of the stored ones.
			playerListNames.AddRange(Settings.Default.OpenPlayerLists.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries));
			if (playerListNames.Count > 0)
			{
				// Quiet mode means a stored list that is missing or broken is only logged, with no
				// dialog at startup.
				OpenPlayerLists(playerListNames, true);
			}
		}

		/// <summary>
		/// Resize the tiles to fit in the player list
		/// </summary>
		private void playersListView_SizeChanged(object sender, EventArgs e)
		{
			// The 4 pixels subtracted keep each tile slightly narrower than the list view.
			playerListView.TileSize = new Size(playerListView.Width - 4, playerListView.TileSize.Height);
		}

		private void playersListView_ItemDrag(object sender, ItemDragEventArgs e)
		{
			if (e.Button == MouseButtons.Left && playerListView.SelectedItems.Count == 1)
			{
				DoDragDrop(e.Item, DragDropEffects.All);
			}
		}

		private void openPlayerListToolStripMenuItem_Click(object sender, EventArgs e)
		{
			var form = new OpenFileDialog
				{
					InitialDirectory = GetPlayerListPath(),
					Multiselect = true,
					Filter = Resources.PlayerListFilter,
				};
			if (form.ShowDialog(this) == DialogResult.Cancel) return;
			// Only the first selected file name is passed to remember the folder, because all
			// selected files share one directory.
			SetPlayerListPath(form.FileName);
			OpenPlayerLists(form.FileNames);
		}

		private void OpenPlayerLists(IEnumerable<string> playerLists, bool quiet = false)
		{
			foreach (var playerListName in playerLists)
			{
				try
				{
					var fileName = Path.GetFullPath(playerListName);
					// Paths are compared after GetFullPath, so a relative and an absolute path to
					// the same file count as a duplicate.
					if (_playerLists.Count(x => x.FileName == fileName) != 0)
					{
						if (!quiet)
						{
							MessageBox.Show(this, "The specified player list is already open.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}
						continue;
					}
					_playerLists.Add(PlayerListSerializer.LoadFromXml(fileName));
				}
				catch (Exception e)
				{
					// A failure affects only that file; the loop goes on with the rest.
					Log.Add(string.Format("OpenPlayerLists() failed for \"{0}\".", playerListName), e);
					if (!quiet)
					{
						MessageBox.Show(this, string.Format("Could not open player list.\n\n{0}:\n{1}", e.GetType().FullName, e.Message), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}

			// This runs once after the loop, even if no list was added.
			UpdatePlayerLists();
		}

		#endregion
	}
}
