using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LazerTagHostLibrary;
using Elnelia;
using LazerSwarm.Controls;
using LazerSwarm.LazerTag;
using Elnelia.Logging;

namespace LazerSwarm.Forms
{
	public partial class Main : Form
	{
		// --- Player List Tab ---

		void UpdatePlayerLists()
		{
			// clear the player list view
			playerListView.Items.Clear();
			playerListView.Groups.Clear();

			// load all the player lists into the player list view
			foreach (PlayerList playerList in _playerLists)
			{
				// create a new group for each player list
				ListViewGroup group = new ListViewGroup(playerList.Name) { Tag = playerList };
				playerListView.Groups.Add(group);

				// add all the names from the team to the team list view
				if (playerList.Count < 1)
				{
					// add a dummy empty item so the group will be visible
					ListViewItem item = new ListViewItem("") { Group = group };
					playerListView.Items.Add(item);
				}
				else
				{
					// add player names to the group
					foreach (Player player in playerList)
					{
						ListViewItem item = new ListViewItem(player.Name) { Tag = player, Group = group };
						// Items are recreated on every rebuild, so the player keeps a reference to
						// its current item for starting an edit later.
						player.ListViewItem = item;
						playerListView.Items.Add(item);
					}
				}
			}

			playerListView.Sort();
		}

		private void newPlayerListToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// create a player list name
			string name = "Player List";
			// While the counter is 1 the name has no number; at 2 it becomes "Player List 2". The
			// counter never goes down, so names of closed lists aren't reused.
			if (_newPlayerListNumber > 1)
			{
				name += " " + _newPlayerListNumber;
			}
			_newPlayerListNumber++;

			PlayerList playerList = new PlayerList(name);
			_playerLists.Add(playerList);
			UpdatePlayerLists();
		}

		/// <summary>
		/// Picks the group an action applies to. With no groups this is null, and with one group it
		/// is that group whatever is selected. Otherwise it is the first selected item's group, or
		/// with nothing selected the last group in _playerLists order.
		/// </summary>
		static ListViewGroup GetSelectedListViewGroup(ListView listView)
		{
			if (listView.Groups.Count == 0)
			{
				return null;
			}

			if (listView.Groups.Count == 1)
			{
				return listView.Groups[0];
			}

			if (listView.SelectedItems.Count < 1)
			{
				return listView.Groups[listView.Groups.Count - 1];
			}

			return listView.SelectedItems[0].Group;
		}

		private void addNameToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// find the selected player list
			ListViewGroup group = GetSelectedListViewGroup(playerListView);
			if (group == null)
			{
				return;
			}
			PlayerList playerList = group.Tag as PlayerList;
			if (playerList == null)
			{
				return;
			}

			// add the player to the list
			Player newPlayer = new Player(playerList) { Name = "Player" };
			// Add the player before rebuilding, since UpdatePlayerLists sets
			// newPlayer.ListViewItem, which the BeginEdit below needs.
			playerList.Add(newPlayer);

			// update the user interface
			UpdatePlayerLists();

			// enter edit mode
			newPlayer.ListViewItem.BeginEdit();
		}

		private void deleteNameToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// A selected placeholder item has no Player tag and ends the handler at the checks
			// below.
			foreach (ListViewItem item in playerListView.SelectedItems)
			{
				// find the selected player list
				ListViewGroup group = item.Group;
				if (group == null)
				{
					return;
				}
				PlayerList playerList = group.Tag as PlayerList;
				if (playerList == null)
				{
					return;
				}

				// find the selected player name
				Player player = item.Tag as Player;
				if (player == null)
				{
					return;
				}

				// delete the player
				playerList.Remove(player);
			}

			// update the user interface
			UpdatePlayerLists();
		}

		private void changeNameToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Renaming works on exactly one item.
			if (playerListView.SelectedItems.Count != 1)
			{
				return;
			}

			playerListView.SelectedItems[0].BeginEdit();
		}

		private void playerListView_BeforeLabelEdit(object sender, LabelEditEventArgs e)
		{
			// Only player items can be renamed; placeholder items of empty lists are refused.
			if (!(playerListView.Items[e.Item].Tag is Player))
			{
				e.CancelEdit = true;
				return;
			}

			// disable shortcuts for deleting or adding names so the key strokes aren't swolled up and prevent renaming from working
			addNameToolStripMenuItem.ShortcutKeys = Keys.None;
			deleteNameToolStripMenuItem.ShortcutKeys = Keys.None;
		}

		private void playerListView_AfterLabelEdit(object sender, LabelEditEventArgs e)
		{
			// restore shortcuts
			addNameToolStripMenuItem.ShortcutKeys = Keys.Insert;
			deleteNameToolStripMenuItem.ShortcutKeys = Keys.Delete;

			// cancel empty names
			if (String.IsNullOrWhiteSpace(e.Label))
			{
				// e.Label is null when the edit ends without a change, so that case is cancelled
				// here too and the name stays as it was.
				e.CancelEdit = true;
			}
			if (e.CancelEdit)
			{
				return;
			}

			// get the item
			ListViewItem item = playerListView.Items[e.Item];

			// find the selected player list
			ListViewGroup group = item.Group;
			if (group == null)
			{
				return;
			}
			PlayerList playerList = group.Tag as PlayerList;
			if (playerList == null)
			{
				return;
			}

			// find the selected player name
			Player player = item.Tag as Player;
			if (player == null)
			{
				return;
			}

			// change the player name
			player.Name = e.Label;
		}

		private void closePlayerListToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// find the selected player list
			ListViewGroup group = GetSelectedListViewGroup(playerListView);
			if (group == null)
			{
				return;
			}
			PlayerList playerList = group.Tag as PlayerList;
			if (playerList == null)
			{
				return;
			}

			// make sure the list has been saved
			if (playerList.Modified && !AskSavePlayerList(playerList))
			{
				return;
			}

			// remove the player list
			_playerLists.Remove(playerList);

			// update the user interface
			UpdatePlayerLists();
		}

		private void savePlayerListToolStripMenuItem_Click(object sender, EventArgs e)
		{
			bool saveAs = false;
			ToolStripMenuItem save = sender as ToolStripMenuItem;
			// Save and Save As share this handler; the sender decides whether to prompt for a
			// file.
			if (save == savePlayerListAsToolStripMenuItem || save == savePlayerListAsContextToolStripMenuItem)
			{
				saveAs = true;
			}

			ListViewGroup group = GetSelectedListViewGroup(playerListView);
			if (group == null)
			{
				return;
			}
			PlayerList playerList = group.Tag as PlayerList;
			if (playerList == null)
			{
				return;
			}
			SavePlayerList(playerList, saveAs);
		}

		bool SavePlayerList(PlayerList playerList, bool saveAs = false)
		{
			// Loops until the list is saved. The first failed save turns into a save-as prompt,
			// and a failure after save-as shows an error and returns false. Cancelling the dialog
			// also returns false, and an unmodified list returns true without writing anything.
			while (playerList.Modified)
			{
				// A file name that isn't rooted has never been saved to a path, so the user is
				// asked where to put it. The ".xml" extension is appended to a name never saved; a
				// saved list suggests its own file.
				if (!System.IO.Path.IsPathRooted(playerList.FileName) || saveAs)
				{
					using (var saveFileDialog = new SaveFileDialog() { InitialDirectory = GetPlayerListPath(), FileName = System.IO.Path.IsPathRooted(playerList.FileName) ? playerList.FileName : playerList.FileName + ".xml", Filter = Properties.Resources.PlayerListFilter })
					{
						if (saveFileDialog.ShowDialog(this) == DialogResult.Cancel)
						{
							return false;
						}
						// The chosen folder is remembered so the next dialog opens there.
						SetPlayerListPath(saveFileDialog.FileName);
						playerList.FileName = saveFileDialog.FileName;
					}
					UpdatePlayerLists();
				}

				try
				{
					PlayerListSerializer.SaveToXml(playerList);
					playerList.Modified = false;
				}
				catch (Exception exception)
				{
					Log.Add("PlayerListSerializer.SaveToXml() failed.", exception);

					if (!saveAs)
					{
						// if this was not a failed save as, try a save as
						saveAs = true;
					}
					else
					{
						// display an error and fail
						MessageBox.Show(this, String.Format("An error occurred while saving the player list, {0}.\n\n{1}", playerList.Name, exception.Message), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
						return false;
					}
				}
			}

			return true;
		}

		static string GetPlayerListPath()
		{
			string path = LazerSwarm.Properties.Settings.Default.PlayerListPath;
			// Falls back to the user's documents folder when no folder was saved or the saved one
			// no longer exists.
			if (string.IsNullOrWhiteSpace(path) || !System.IO.Directory.Exists(path))
			{
				path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			}
			return path;
		}

		static void SetPlayerListPath(string fileName)
		{
			// Only the directory is stored, and the settings are written immediately.
			LazerSwarm.Properties.Settings.Default.PlayerListPath = System.IO.Path.GetDirectoryName(fileName);
			LazerSwarm.Properties.Settings.Default.Save();
		}

		private void assignToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
		{
			// Rebuilt on each opening so the menu lists the players currently in the game.
			assignToolStripMenuItem.DropDownItems.Clear();
			foreach (LazerTagHostLibrary.Player player in _gameHost.Teams.Players)
			{
				var item = assignToolStripMenuItem.DropDownItems.Add(player.PlayerID.ToString("L", null));
				item.Tag = player;
				item.Click += new EventHandler(assignToolStripMenuDropDownItem_Click);
			}
		}

		private void assignToolStripMenuDropDownItem_Click(object sender, EventArgs e)
		{
			if (playerListView.SelectedItems.Count != 1)
			{
				return;
			}

			Player player = playerListView.SelectedItems[0].Tag as Player;
			if (player == null)
			{
				return;
			}

			ToolStripItem item = sender as ToolStripItem;
			if (item == null)
			{
				return;
			}

			LazerTagHostLibrary.Player destinationPlayer = item.Tag as LazerTagHostLibrary.Player;
			if (destinationPlayer == null) return;

			// update the game's player name
			destinationPlayer.Name = player.Name;

			// find the player control
			LazerTag.PlayerID playerID = SoloPlayerID.FromID((int)destinationPlayer.PlayerID);
			// Solo player IDs start at 8: ID 8 maps to _playerControls[0].
			PlayerControl playerControl = _playerControls[(int)playerID - 8];

			// update the player control
			playerControl.PlayerName = destinationPlayer.DisplayName;
		}

		private void playerListContextMenuStrip_Opening(object sender, CancelEventArgs e)
		{
			// Assigning needs exactly one selected name.
			assignToolStripMenuItem.Enabled = playerListView.SelectedItems.Count == 1;
			
			closePlayerListContextToolStripMenuItem.Enabled = GetSelectedListViewGroup(playerListView) != null;
		}

		private void playerListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			addNameToolStripMenuItem.Enabled = GetSelectedListViewGroup(playerListView) != null;
			deleteNameToolStripMenuItem.Enabled = playerListView.SelectedItems.Count > 0;
			changeNameToolStripMenuItem.Enabled = playerListView.SelectedItems.Count > 0;
		}

		// --- Game Rules Tab ---

		void SwitchedToGameRulesTabPage()
		{
		}

		void GameTypeChanged()
		{
			// Setting the controls below raises change events that call EnableDisableSettings.
			// While suspended those calls return early, and the resume at the end runs it once.
			// The counter nests, so GameDefinitionChanged can reach this while already suspended.
			SuspendEnableDisableSettings();

			// get the game type settings
			GameTypeInfo gameType = _gameDefinition.GameTypeInfo;
			bool enhanced = gameType.IsEnhancedGame;

			// set the rule limits in the user interface
			SetRuleLimits(enhanced);

			// set the team count
			SetTeamCount(gameType.TeamCount);

			// this sets gameLengthTrackBar (and gameLengthLabel) via events
			gameLengthNumericUpDownUnlimited.Value = gameType.DefaultGameLengthMinutes;

			// set the multiple for hunt the prey
			gameLengthNumericUpDownUnlimited.Multiple = gameType.HuntThePrey ? 2 : 1;

			// set the hunt the prey settings
			huntThePreyCheckBox.Checked = gameType.HuntThePrey;
			teamOneHuntsFirstRadioButton.Checked = !gameType.ReverseHuntDirection;
			teamTwoHuntsFirstRadioButton.Checked = gameType.ReverseHuntDirection;

			// this sets healthTrackBar (and tagsLabel) via events
			healthNumericUpDownUnlimited.Value = gameType.DefaultTagCount;

			// this sets shieldsTrackBar (and shieldsSecondsLabel) via events
			shieldsNumericUpDownUnlimited.Value = gameType.DefaultShieldSeconds;

			// set the shield button mode
			shieldButtonToggleRadioButton.Checked = enhanced;
			shieldButtonHoldRadioButton.Checked = false;

			// set the team tags
			teamTagsCheckBox.Checked = gameType.DefaultTeamTags;

			// set the slow tags
			slowTagsCheckBox.Checked = gameType.DefaultSlowTags;

			// set the medic mode
			medicModeCheckBox.Checked = gameType.DefaultMedicMode;

			// set the neutralization mode
			neutralizeCheckBox.Checked = gameType.Neutralize;
			neutralizeOneTagRadioButton.Checked = !gameType.NeutralizeAfterTenTags;
			neutralizeTenTagsRadioButton.Checked = gameType.NeutralizeAfterTenTags;

			// this sets startingAmmoTrackBar (and startingAmmoRoundsLabel) via events
			startingAmmoNumericUpDownUnlimited.Value = 10;

			// this sets reloadsTrackBar (and ammoRoundsLabel) via events
			reloadsNumericUpDownUnlimited.Value = gameType.DefaultReloadCount;

			// set the automatic reload check box
			automaticReloadCheckBox.Checked = false;

			// set the allow full automatic check box
			allowFullAutoCheckBox.Checked = true;

			// set the number of mega tags
			megaNumericUpDownUnlimited.Value = gameType.DefaultMegaTagCount;

			// set the beacon types
			enhancedBeaconsCheckBox.Checked = enhanced;
			proximityBeaconsCheckbox.Checked = true;
			tagReceivedBeaconsCheckBox.Checked = true;

			// this sets sleepTimeoutTrackBar (and sleepTimeoutLabel) via events
			sleepTimeoutNumericUpDownUnlimited.Value = 10;

			// set the zone settings
			zoneCheckBox.Checked = gameType.ContestedZones || gameType.SupplyZonesRestoreTags || gameType.SupplyZonesUnneutralize;
			contestedZoneRadioButton.Checked = gameType.ContestedZones;
			// When zones are off, supply zone and refill health are still preselected so turning
			// zones on starts from that choice. A contested-zone game gives zones on, supply off,
			// refill health on; a game with no zones gives zones off, supply on, refill health on.
			supplyZoneRadioButton.Checked = !zoneCheckBox.Checked || gameType.SupplyZonesRestoreTags || gameType.SupplyZonesUnneutralize;
			refillHealthCheckBox.Checked = !zoneCheckBox.Checked || !supplyZoneRadioButton.Checked || gameType.SupplyZonesRestoreTags;
			refillShieldsCheckBox.Checked = enhanced;
			unneutralizePlayersCheckBox.Checked = gameType.SupplyZonesUnneutralize;
			refillAmmoCheckBox.Checked = enhanced;

			ResumeEnableDisableSettings();
		}

		void SetRuleLimits(bool isEnhancedGame)
		{
			// the standard game has much lower limits than the enhanced game

			if (!isEnhancedGame)
			{
				gameLengthTrackBar.Maximum = 99;
				gameLengthNumericUpDownUnlimited.Value = 1;
				gameLengthNumericUpDownUnlimited.Unlimited = false;

				healthTrackBar.Maximum = 99;
				healthNumericUpDownUnlimited.Value = 1;
				healthNumericUpDownUnlimited.Unlimited = false;

				shieldsTrackBar.Maximum = 99;
				shieldsNumericUpDownUnlimited.Value = 1;
				shieldsNumericUpDownUnlimited.Unlimited = false;

				reloadsLabel.Text = "Reloads:";
				ammoRoundsLabel.Visible = false;
				reloadsTrackBar.Maximum = 100;
				reloadsNumericUpDownUnlimited.Value = 0;
				reloadsNumericUpDownUnlimited.Maximum = 99;
				reloadsNumericUpDownUnlimited.UnlimitedValue = 255;
			}
			else
			{
				gameLengthTrackBar.Maximum = 100;
				gameLengthNumericUpDownUnlimited.Unlimited = true;

				healthTrackBar.Maximum = 100;
				healthNumericUpDownUnlimited.Unlimited = true;

				shieldsTrackBar.Maximum = 100;
				shieldsNumericUpDownUnlimited.Unlimited = true;

				reloadsLabel.Text = "Reload Ammo:";
				ammoRoundsLabel.Visible = true;
				reloadsTrackBar.Maximum = 991;
				reloadsNumericUpDownUnlimited.Maximum = 990;
				reloadsNumericUpDownUnlimited.UnlimitedValue = 65535;
			}
		}

		void GameDefinitionChanged()
		{
			SuspendEnableDisableSettings();
			try
			{
				// display the game type
				gameTypeComboBox.SelectedItem = _gameDefinition.GameTypeInfo;
				// This is called directly rather than relying on the selection event, which doesn't
				// fire when the game type is unchanged. It resets every control to the game type
				// defaults, and the lines below then overwrite them with this definition's values, so
				// it must stay first.
				gameTypecomboBox_SelectedIndexChanged(this, new EventArgs());

				// display the team count
				SetTeamCount(_gameDefinition.TeamCount);

				// this sets gameLengthTrackBar (and gameLengthLabel) via events
				gameLengthNumericUpDownUnlimited.Value = _gameDefinition.GameLengthMinutes;

				// display hunt the prey settings
				huntThePreyCheckBox.Checked = _gameDefinition.HuntThePrey;
				teamTwoHuntsFirstRadioButton.Checked = _gameDefinition.ReverseHuntDirection;

				// this sets healthTrackBar (and tagsLabel) via events
				healthNumericUpDownUnlimited.Value = _gameDefinition.TagCount;

				// this sets shieldsTrackBar (and shieldsSecondsLabel) via events
				shieldsNumericUpDownUnlimited.Value = _gameDefinition.ShieldSeconds;

				// display the shield button mode setting
				shieldButtonHoldRadioButton.Checked = _gameDefinition.ShieldButtonHold;

				// display the team tags setting
				teamTagsCheckBox.Checked = _gameDefinition.TeamTags;

				// display the slow tags setting
				slowTagsCheckBox.Checked = _gameDefinition.SlowTags;

				// display the medic mode setting
				medicModeCheckBox.Checked = _gameDefinition.MedicMode;

				// display the neutralize settings
				neutralizeCheckBox.Checked = _gameDefinition.Neutralize;
				neutralizeOneTagRadioButton.Checked = !_gameDefinition.NeutralizeAfterTenTags;
				neutralizeTenTagsRadioButton.Checked = _gameDefinition.NeutralizeAfterTenTags;

				// this sets startingAmmoTrackBar (and startingAmmoRoundsLabel) via events
				startingAmmoNumericUpDownUnlimited.Value = _gameDefinition.StartingAmmo;

				// this sets reloadsTrackBar (and ammoRoundsLabel) via events
				reloadsNumericUpDownUnlimited.Value = _gameDefinition.ReloadCount;

				// display the automatic reload setting
				automaticReloadCheckBox.Checked = _gameDefinition.AutomaticReload;

				// display the allow full automatic setting
				allowFullAutoCheckBox.Checked = _gameDefinition.AllowFullAutomatic;

				// display the mega tags count
				megaNumericUpDownUnlimited.Value = _gameDefinition.MegaTagCount;

				// display the beacon types
				enhancedBeaconsCheckBox.Checked = !_gameDefinition.UseStandardBeacons;
				proximityBeaconsCheckbox.Checked = !_gameDefinition.DisableRoutineBeacons;
				tagReceivedBeaconsCheckBox.Checked = !_gameDefinition.DisableTagReceivedBeacons;

				// this sets sleepTimeoutTrackBar (and sleepTimeoutLabel) via events
				sleepTimeoutNumericUpDownUnlimited.Value = _gameDefinition.SleepTimeout;

				// display the zone settings
				zoneCheckBox.Checked = _gameDefinition.ContestedZones || _gameDefinition.SupplyZones;
				contestedZoneRadioButton.Checked = _gameDefinition.ContestedZones;
				supplyZoneRadioButton.Checked = _gameDefinition.SupplyZones;
				refillHealthCheckBox.Checked = _gameDefinition.SupplyZonesRestoreTags;
				refillShieldsCheckBox.Checked = _gameDefinition.SupplyZonesRestoreShields;
				unneutralizePlayersCheckBox.Checked = _gameDefinition.SupplyZonesUnneutralize;
				refillAmmoCheckBox.Checked = _gameDefinition.SupplyZonesRestoreAmmo;
			}
			finally
			{
				// Runs even when a value does not fit its control, so the settings keep following
				// their options afterwards.
				ResumeEnableDisableSettings();
			}
		}

		void PopulateGameDefinition()
		{
			// countdwn time
			_gameDefinition.CountdownTimeSeconds = Properties.Settings.Default.CountdownSeconds;

			// populate the game
			_gameDefinition.GameLengthMinutes = (int)gameLengthNumericUpDownUnlimited.Value;
			_gameDefinition.TagCount = (int)healthNumericUpDownUnlimited.Value;
			_gameDefinition.ReloadCount = (int)reloadsNumericUpDownUnlimited.Value;
			_gameDefinition.ShieldSeconds = (int)shieldsNumericUpDownUnlimited.Value;
			_gameDefinition.MegaTagCount = (int)megaNumericUpDownUnlimited.Value;
			// Sub-options are stored only when their parent option is on, so a choice left checked
			// under a switched-off option is never saved as active.
			_gameDefinition.NeutralizeAfterTenTags = neutralizeCheckBox.Checked && neutralizeTenTagsRadioButton.Checked;
			_gameDefinition.TeamTags = teamTagsCheckBox.Checked;
			_gameDefinition.MedicMode = medicModeCheckBox.Checked;
			_gameDefinition.SlowTags = slowTagsCheckBox.Checked;
			_gameDefinition.HuntThePrey = huntThePreyCheckBox.Checked;
			_gameDefinition.ReverseHuntDirection = teamTwoHuntsFirstRadioButton.Checked;
			_gameDefinition.ContestedZones = zoneCheckBox.Checked && contestedZoneRadioButton.Checked;
			_gameDefinition.Neutralize = neutralizeCheckBox.Checked;
			_gameDefinition.SupplyZonesUnneutralize = zoneCheckBox.Checked && supplyZoneRadioButton.Checked && unneutralizePlayersCheckBox.Checked;
			_gameDefinition.SupplyZonesRestoreTags = zoneCheckBox.Checked && supplyZoneRadioButton.Checked && refillHealthCheckBox.Checked;
			_gameDefinition.TeamCount = GetTeamCount();
			_gameDefinition.UseStandardBeacons = !enhancedBeaconsCheckBox.Checked;
			_gameDefinition.DisableRoutineBeacons = !proximityBeaconsCheckbox.Checked;
			_gameDefinition.DisableTagReceivedBeacons = !tagReceivedBeaconsCheckBox.Checked;
			_gameDefinition.ShieldButtonHold = shieldButtonHoldRadioButton.Checked;
			_gameDefinition.SupplyZonesRestoreAmmo = zoneCheckBox.Checked && supplyZoneRadioButton.Checked && refillAmmoCheckBox.Checked;
			_gameDefinition.SupplyZonesRestoreShields = zoneCheckBox.Checked && supplyZoneRadioButton.Checked && refillShieldsCheckBox.Checked;
			_gameDefinition.AutomaticReload = automaticReloadCheckBox.Checked;
			_gameDefinition.AllowFullAutomatic = allowFullAutoCheckBox.Checked;
			_gameDefinition.StartingAmmo = (int)startingAmmoNumericUpDownUnlimited.Value;
			_gameDefinition.SleepTimeout = (int)sleepTimeoutNumericUpDownUnlimited.Value;
		}

		private void startHostingButton_Click(object sender, EventArgs e)
		{
			// Without a game host nothing is started, and the rules aren't copied from the screen
			// either.
			if (_gameHost == null) return;

			PopulateGameDefinition();

			// start the game
			_gameHost.Start(_gameDefinition);

			// switch to the Game Players tab page
			gameTabControl.SelectedTab = gamePlayersTabPage;
		}

		void EnableDisableSettings()
		{
			// don't enable/disable settings if it's suspended
			if (_suspendEnableDisableSettings > 0)
			{
				return;
			}

			// get the game type
			GameTypeInfo gameType = _gameDefinition?.GameTypeInfo;
			// The settings depend on the game type, so nothing changes until a game definition
			// exists.
			if (gameType == null)
			{
				return;
			}

			// see if the game type is user-configurable
			bool custom = gameType.IsCustomGame;
			bool enhanced = gameType.IsEnhancedGame;

			// see if the team count is configurable
			bool teams = gameType.TeamCount == 0;

			// see if the team count is more than one team
			bool team = GetTeamCount() > 1;

			// the team count can only be changed if the game type doesn't fix it
			teamsLabel.Enabled = teams;
			teamsPanel.Enabled = teams;

			// hunt the prey
			huntThePreyLabel.Enabled = custom && team;
			huntThePreyCheckBox.Enabled = custom && team;
			huntOrderPanel.Visible = team && huntThePreyCheckBox.Checked;
			huntOrderPanel.Enabled = custom && team && huntThePreyCheckBox.Checked;
			// Any count other than 2 shows the three-team cycle; with one team the hunt order
			// panel is hidden anyway.
			if (GetTeamCount() == 2)
			{
				huntForwadLabel.Text = "1 ► 2";
				huntReverseLabel.Text = "1 ◄ 2";
			}
			else
			{
				huntForwadLabel.Text = "1 ► 2 ► 3 ► 1";
				huntReverseLabel.Text = "1 ◄ 2 ◄ 3 ◄ 1";
			}

			// enhanced game type rules
			shieldButtonLabel.Visible = enhanced;
			shieldButtonPanel.Visible = enhanced;

			// team game
			teamTagsLabel.Visible = team;
			teamTagsCheckBox.Visible = team;

			// medic mode
			medicModeLabel.Visible = team;
			medicModeCheckBox.Visible = team;

			// neutralize
			neutralizeLabel.Enabled = custom;
			neutralizeCheckBox.Enabled = custom;
			neutralizePanel.Visible = neutralizeCheckBox.Checked;
			neutralizePanel.Enabled = custom && neutralizeCheckBox.Checked;

			// starting ammo, automatic reload and full auto are enhanced game rules
			startingAmmoLabel.Visible = enhanced;
			startingAmmoTrackBar.Visible = enhanced;
			startingAmmoNumericUpDownUnlimited.Visible = enhanced;
			startingAmmoRoundsLabel.Visible = enhanced;
			automaticReloadLabel.Visible = enhanced;
			automaticReloadCheckBox.Visible = enhanced;
			allowFullAutoLabel.Visible = enhanced;
			allowFullAutoCheckBox.Visible = enhanced;

			// mega tags go along with the tagger
			ShowTaggerTabPage(enhanced);

			// zones
			zoneTabPage.Enabled = custom;
			zoneTypeLabel.Visible = zoneCheckBox.Checked;
			zoneTypePanel.Visible = zoneCheckBox.Checked;
			supplyZoneLabel.Visible = zoneCheckBox.Checked && supplyZoneRadioButton.Checked;
			supplyZonePanel.Visible = zoneCheckBox.Checked && supplyZoneRadioButton.Checked;
			refillShieldsCheckBox.Visible = enhanced;
			unneutralizePlayersCheckBox.Enabled = neutralizeCheckBox.Checked;
			refillAmmoCheckBox.Visible = enhanced;
		}

		void SuspendEnableDisableSettings()
		{
			_suspendEnableDisableSettings++;
		}

		void ResumeEnableDisableSettings()
		{
			// Calls must pair up; an unmatched resume throws rather than letting the counter go
			// negative.
			if (_suspendEnableDisableSettings == 0)
			{
				throw new InvalidOperationException("ResumeEnableDisableSettings() called without first calling SuspendEnableDisableSettings().");
			}
			_suspendEnableDisableSettings--;

			EnableDisableSettings();
		}

		void ShowTaggerTabPage(bool show)
		{
			if (show)
			{
				if (gameRulesTabControl.TabPages.Contains(taggerTabPage))
				{
					return;
				}

				// The tagger tab goes before the zone tab, so the zone tab is removed and re-added
				// after it to stay last. The Contains check above keeps the tagger tab from being
				// added twice.
				gameRulesTabControl.TabPages.Remove(zoneTabPage);
				gameRulesTabControl.TabPages.Add(taggerTabPage);
				gameRulesTabControl.TabPages.Add(zoneTabPage);
			}
			else
			{
				gameRulesTabControl.TabPages.Remove(taggerTabPage);
			}
		}

		private void onOffCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// Shared by the on/off check boxes. Settings are refreshed first, and a sender that
			// isn't a check box only gets that refresh.
			EnableDisableSettings();

			CheckBox checkBox = sender as CheckBox;
			if (checkBox == null) return;

			checkBox.Text = checkBox.Checked ? "On" : "Off";
		}

		private void presetComboBox_DropDown(object sender, EventArgs e)
		{
			// load the presets again in case they changed
			presetComboBox.Items.Clear();
			foreach (string presetName in RulePresetSerializer.GetRulePresets(true))
			{
				presetComboBox.Items.Add(presetName);
			}
		}

		private void presetComboBox_SelectionChangeCommitted(object sender, EventArgs e)
		{
			try
			{
				// If LoadFromXml throws, _gameDefinition keeps its previous value. Errors from
				// loading or displaying are logged without a message.
				_gameDefinition = RulePresetSerializer.LoadFromXml(presetComboBox.SelectedItem.ToString());
				GameDefinitionChanged();
			}
			catch (Exception exception)
			{
				Log.Add("presetComboBox_SelectionChangeCommitted() failed.", exception);
			}
		}

		private void savePresetButton_Click(object sender, EventArgs e)
		{
			if (String.IsNullOrWhiteSpace(presetComboBox.Text))
			{
				MessageBox.Show(this, "You cannot save a rule preset without a name.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// update the game definition from the user interface
			PopulateGameDefinition();

			RulePresetSerializer.SaveToXml(presetComboBox.Text, _gameDefinition);
		}

		private void manageRulePresetsButton_Click(object sender, EventArgs e)
		{
			using (RulePresetManager manager = new RulePresetManager())
				manager.ShowDialog(this);
		}

		void LoadGameTypes()
		{
			gameTypeComboBox.Items.Clear();
			foreach (GameTypeInfo gameType in GameTypes.All().Where(gameType => !gameType.Hidden).OrderBy(gameType => gameType.SortOrder))
			{
				gameTypeComboBox.Items.Add(gameType);
			}
			// Needs at least one visible game type, since setting index 0 on an empty combo box
			// throws. The selection raises SelectedIndexChanged.
			gameTypeComboBox.SelectedIndex = 0;
		}

		private void gameTypecomboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			GameTypeInfo gameType = gameTypeComboBox?.SelectedItem as GameTypeInfo;
			if (gameType == null)
			{
				return;
			}

			// Selection changes before a game definition exists are ignored.
			if (_gameDefinition == null)
			{
				return;
			}

			_gameDefinition.GameType = gameType.ShortName;
			GameTypeChanged();
		}

		private void teamsRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			EnableDisableSettings();
		}

		int GetTeamCount()
		{
			if (twoTeamsRadioButton.Checked)
			{
				return 2;
			}

			if (threeTeamsRadioButton.Checked)
			{
				return 3;
			}

			// Solo is the result whenever neither team button is checked.
			return 1;
		}

		void SetTeamCount(int teamCount)
		{
			switch (teamCount)
			{
				case 0:
				case 1:
					soloRadioButton.Checked = true;
					break;

				case 2:
					twoTeamsRadioButton.Checked = true;
					break;

				case 3:
					threeTeamsRadioButton.Checked = true;
					break;

				default:
					// An invalid count leaves the team radio buttons as they were, but the
					// settings are still refreshed below.
					Log.Add(Severity.Error, "Invalid team count in Main.SetTeamCount(). {0}", teamCount);
					break;
			}

			EnableDisableSettings();
		}

		private void gameLengthTrackBar_Scroll(object sender, EventArgs e)
		{
			// The bar writes the box, whose ValueChanged handler writes the same value back to the
			// bar.
			gameLengthNumericUpDownUnlimited.Value = gameLengthTrackBar.Value;
		}

		private void gameLengthNumericUpDownUnlimited_ValueChanged(object sender, EventArgs e)
		{
			int value = (int)gameLengthNumericUpDownUnlimited.Value;
			// The box can go past the track bar's maximum, e.g. 255 against a maximum of 99, and a
			// TrackBar throws when its Value is above Maximum. So 255 is clamped and shows the bar
			// at 99, while the label below still uses the unclamped value. The other ValueChanged
			// handlers below follow the same rule.
			if (value > gameLengthTrackBar.Maximum) value = gameLengthTrackBar.Maximum;
			gameLengthTrackBar.Value = value;

			// see labels change between singular and plural as the values change
			gameLengthMinutesLabel.Text = gameLengthNumericUpDownUnlimited.Value == 1 ? "Minute" : "Minutes";
		}

		private void healthTrackBar_Scroll(object sender, EventArgs e)
		{
			healthNumericUpDownUnlimited.Value = healthTrackBar.Value;
		}

		private void healthNumericUpDownUnlimited_ValueChanged(object sender, EventArgs e)
		{
			int value = (int)healthNumericUpDownUnlimited.Value;
			if (value > healthTrackBar.Maximum) value = healthTrackBar.Maximum;
			healthTrackBar.Value = value;

			// see labels change between singular and plural as the values change
			healthTagsLabel.Text = healthNumericUpDownUnlimited.Value == 1 ? "Tag" : "Tags";
		}

		private void shieldsTrackBar_Scroll(object sender, EventArgs e)
		{
			shieldsNumericUpDownUnlimited.Value = shieldsTrackBar.Value;
		}

		private void shieldsNumericUpDownUnlimited_ValueChanged(object sender, EventArgs e)
		{
			int value = (int)shieldsNumericUpDownUnlimited.Value;
			if (value > shieldsTrackBar.Maximum) value = shieldsTrackBar.Maximum;
			shieldsTrackBar.Value = value;

			// see the labels change between singular and plural as the values change
			shieldsSecondsLabel.Text = shieldsNumericUpDownUnlimited.Value == 1 ? "Second" : "Seconds";
		}

		private void startingAmmoTrackBar_Scroll(object sender, EventArgs e)
		{
			startingAmmoNumericUpDownUnlimited.Value = startingAmmoTrackBar.Value;
		}

		private void startingAmmoNumericUpDownUnlimited_ValueChanged(object sender, EventArgs e)
		{
			int value = (int)startingAmmoNumericUpDownUnlimited.Value;
			if (value > startingAmmoTrackBar.Maximum) value = startingAmmoTrackBar.Maximum;
			startingAmmoTrackBar.Value = value;

			// see labels change between singular and plural as the values change
			startingAmmoRoundsLabel.Text = startingAmmoNumericUpDownUnlimited.Value == 1 ? "Round" : "Rounds";
		}

		private void reloadsTrackBar_Scroll(object sender, EventArgs e)
		{
			reloadsNumericUpDownUnlimited.Value = reloadsTrackBar.Value;
		}

		private void reloadsNumericUpDownUnlimited_ValueChanged(object sender, EventArgs e)
		{
			int value = (int)reloadsNumericUpDownUnlimited.Value;
			if (value > reloadsTrackBar.Maximum) value = reloadsTrackBar.Maximum;
			reloadsTrackBar.Value = value;

			// see labels change between singular and plural as the values change
			ammoRoundsLabel.Text = reloadsNumericUpDownUnlimited.Value == 1 ? "Round" : "Rounds";
		}

		private void megaTrackBar_Scroll(object sender, EventArgs e)
		{
			megaNumericUpDownUnlimited.Value = megaTrackBar.Value;
		}

		private void megaNumericUpDownUnlimited_ValueChanged(object sender, EventArgs e)
		{
			int value = (int)megaNumericUpDownUnlimited.Value;
			if (value > megaTrackBar.Maximum) value = megaTrackBar.Maximum;
			megaTrackBar.Value = value;

			// see labels change between singular and plural as the values change
			megaTagsLabel.Text = megaNumericUpDownUnlimited.Value == 1 ? "Tag" : "Tags";
		}

		private void sleepTimeoutTrackBar_Scroll(object sender, EventArgs e)
		{
			sleepTimeoutNumericUpDownUnlimited.Value = sleepTimeoutTrackBar.Value;
		}
	}
}
