/*
 * Drives the players tab of the main form: it binds 24 player controls to solo player IDs, mirrors
 * the game host's player list and hosting state into the controls' text, visibility and enabled
 * flags, and forwards button, menu and drag-drop actions to the game host. The two game-host
 * handlers marshal onto the UI thread with BeginInvoke before touching any control, and the
 * hosting-state handler finishes by running the player-list refresh. That refresh stores the
 * confirmed player count in _confirmedPlayerCount, which gates the start countdown button and
 * decides whether aborting asks for confirmation. The refresh loops dereference every
 * _playerControls slot, so InitializePlayerControls has to fill them first.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Windows.Input;
using Elnelia.Serial;
using LazerSwarm.Controls;
using LazerSwarm.LazerTag;
using LazerTagHostLibrary;

namespace LazerSwarm.Forms
{
    public partial class Main : Form
    {
        /// <summary>
        /// Keeps the track bar in step with the up-down and picks the unit label: "Minute" at
        /// exactly 1, blank at the up-down's unlimited value, "Minutes" otherwise.
        /// </summary>
        private void sleepTimeoutNumericUpDownUnlimited_ValueChanged(object sender, EventArgs e)
        {
            var intValue = (int)sleepTimeoutNumericUpDownUnlimited.Value;
            // A TrackBar throws if given a Value outside Minimum..Maximum, so any value below the
            // minimum is shown as the track bar's maximum instead.
            if (intValue < sleepTimeoutTrackBar.Minimum)
            {
                intValue = sleepTimeoutTrackBar.Maximum;
            }
            sleepTimeoutTrackBar.Value = intValue;

            if (sleepTimeoutNumericUpDownUnlimited.Value == 1)
            {
                sleepTimeoutMinutesLabel.Text = "Minute";
            }
            else if (sleepTimeoutNumericUpDownUnlimited.Value == sleepTimeoutNumericUpDownUnlimited.UnlimitedValue)
            {
                sleepTimeoutMinutesLabel.Text = string.Empty;
            }
            else
            {
                sleepTimeoutMinutesLabel.Text = "Minutes";
            }
        }

        private void zoneType_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableSettings();
        }

        /// <summary>
        /// Hides the team labels the current definition does not use, then runs both game-host
        /// handlers directly, since this already runs on the UI thread, so the tab is current as
        /// soon as it appears.
        /// </summary>
        private void SwitchedToGamePlayersTabPage()
        {
            team1Label.Visible = _gameDefinition.IsTeamGame;
            team2Label.Visible = _gameDefinition.TeamCount >= 2;
            team3Label.Visible = _gameDefinition.TeamCount >= 3;
            foreach (var playerControl in _playerControls)
            {
                playerControl.TeamGame = _gameDefinition.IsTeamGame;
                // For example, in a two-team game a control whose ID decodes to team 3 is hidden;
                // in a solo game all 24 stay visible.
                if (_gameDefinition.IsTeamGame && _gameDefinition.TeamCount < 3 &&
                    TeamPlayerID.FromID((int)playerControl.PlayerID).TeamNumber == 3)
                {
                    playerControl.Visible = false;
                    continue;
                }
                playerControl.Visible = true;
            }
            GameHostPlayerListChanged(this, new EventArgs());
            GameHostHostingStateChanged(this, new EventArgs());
            // Resets the next-player team choice to automatic each time the tab is shown.
            automaticRadioButton.Checked = true;
        }

        private void InitializePlayerControls()
        {
            _playerControls[0] = playerControl1;
            _playerControls[1] = playerControl2;
            _playerControls[2] = playerControl3;
            _playerControls[3] = playerControl4;
            _playerControls[4] = playerControl5;
            _playerControls[5] = playerControl6;
            _playerControls[6] = playerControl7;
            _playerControls[7] = playerControl8;
            _playerControls[8] = playerControl9;
            _playerControls[9] = playerControl10;
            _playerControls[10] = playerControl11;
            _playerControls[11] = playerControl12;
            _playerControls[12] = playerControl13;
            _playerControls[13] = playerControl14;
            _playerControls[14] = playerControl15;
            _playerControls[15] = playerControl16;
            _playerControls[16] = playerControl17;
            _playerControls[17] = playerControl18;
            _playerControls[18] = playerControl19;
            _playerControls[19] = playerControl20;
            _playerControls[20] = playerControl21;
            _playerControls[21] = playerControl22;
            _playerControls[22] = playerControl23;
            _playerControls[23] = playerControl24;
            // Slot index i - 1 gets solo player number i, so slot 0 is player 1 and slot 23 is
            // player 24.
            for (var i = 1; i <= 24; i++)
            {
                _playerControls[i - 1].PlayerID = SoloPlayerID.FromPlayerNumber(i);
            }
        }

        private void startCountdownButton_Click(object sender, EventArgs e)
        {
            _gameHost?.StartCountdown();
        }

        private void endGameEarlyButton_Click(object sender, EventArgs e)
        {
            _gameHost?.EndGame();
        }

        private void abortGameButton_Click(object sender, EventArgs e)
        {
            if (_gameHost == null)
            {
                return;
            }
            // With no started game and no confirmed players the game is stopped without a prompt;
            // a game that is over is also stopped without asking.
            if (_gameHost.State.GameStarted || _confirmedPlayerCount > 0)
            {
                if (!_gameHost.State.GameOver && MessageBox.Show(this, "Are you sure you want to abort the game?",
                        Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) !=
                    DialogResult.Yes)
                {
                    return;
                }
            }

            _gameHost.Stop();
            // After stopping, the form returns to the rules tab.
            gameTabControl.SelectedTab = gameRulesTabPage;
        }

        private void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Finds the PlayerControl the context menu was opened on; a null at any step of the
            // cast chain ends the handler.
            var playerControl = ((sender as ToolStripItem)?.Owner as ContextMenuStrip)?.SourceControl as PlayerControl;
            if (playerControl == null) return;

            var player = _gameHost.Teams.GetPlayerByID(playerControl.PlayerID);
            // Open slots have no player, so there is nothing to rename.
            if (player == null) return;

            var renamePlayerForm = new RenamePlayer
            {
                PlayerName = playerControl.PlayerName
            };
            if (renamePlayerForm.ShowDialog(this) == DialogResult.Cancel)
            {
                return;
            }
            player.Name = renamePlayerForm.PlayerName;
            // The control shows the player's DisplayName, not the raw text typed into the dialog.
            playerControl.PlayerName = player.DisplayName;
        }

        private void dropPlayerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var playerControl = ((sender as ToolStripItem)?.Owner as ContextMenuStrip)?.SourceControl as PlayerControl;
            if (playerControl == null) return;
            // Only an explicit No cancels the drop.
            if (MessageBox.Show($@"Are you sure you want to drop {playerControl.PlayerName} ({playerControl.PlayerID:L})?",
                    Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            _gameHost.DropPlayer(playerControl.PlayerID);
        }

        private void GameHostPlayerListChanged(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                // BeginInvoke queues the call on the UI thread and returns without waiting for it.
                BeginInvoke(new EventHandler(GameHostPlayerListChanged), sender, e);
                return;
            }

            var confirmedPlayerCount = 0;
            foreach (var playerControl in _playerControls)
            {
                var player = _gameHost.Teams.GetPlayerByID(playerControl.PlayerID);
                // A slot with no player is disabled and shown as "Open".
                if (player == null)
                {
                    playerControl.Enabled = false;
                    playerControl.PlayerName = "Open";
                    playerControl.Status = "";
                    continue;
                }

                playerControl.PlayerName = player.DisplayName;

                var enabled = true;

                if (player.Confirmed)
                {
                    playerControl.Status = "Joined";
                    confirmedPlayerCount++;
                }
                else
                {
                    playerControl.Status = "Joining";
                }

                // Later states override the Joined/Joining status, so a confirmed player who
                // dropped still adds to the confirmed count but shows "Dropped" and is disabled.
                if (player.Dropped)
                {
                    playerControl.Status = "Dropped";
                    enabled = false;
                }
                else if (_gameHost.State.GameInProgress)
                {
                    playerControl.Status = "Playing";
                }
                else if (_gameHost.State.GameOver)
                {
                    // Once the game is over, each player shows whether all of that player's tag
                    // reports have arrived.
                    playerControl.Status = player.AllTagReportsReceived() ? "Tag Report Received" : "Waiting";
                }

                playerControl.Enabled = enabled;
            }
            // Written once after the loop. It gates both the start countdown button, re-evaluated
            // here, and the abort confirmation.
            _confirmedPlayerCount = confirmedPlayerCount;
            EnableDisableStartCountdownButton();
        }

        private void GameHostHostingStateChanged(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler(GameHostHostingStateChanged), sender, e);
                return;
            }

            EnableDisableStartCountdownButton();
            // The & marks the mnemonic key; while a game is in progress the same button resends
            // the countdown.
            startCountdownButton.Text = _gameHost.State.GameInProgress ? @"Re&send Countdown" : @"&Start Countdown";

            // Team-choice controls are only updated when a definition exists; the third team
            // button appears only in three-team games.
            if (_gameHost?.GameDefinition != null)
            {
                nextPlayersTeamLabel.Visible = _gameHost.GameDefinition.IsTeamGame;
                automaticRadioButton.Visible = _gameHost.GameDefinition.IsTeamGame;
                team1RadioButton.Visible = _gameHost.GameDefinition.IsTeamGame;
                team2RadioButton.Visible = _gameHost.GameDefinition.IsTeamGame;
                team3RadioButton.Visible = _gameHost.GameDefinition.IsTeamGame && _gameHost.GameDefinition.TeamCount == 3;
            }

            addPlayerButton.Visible = _gameHost.State.GameInProgress;
            addPlayerButton.Enabled = !_gameHost.State.GameBeingAnnounced;

            endGameEarlyButton.Visible = _gameHost.State.GameInProgress;

            // Drop all is offered only after the game ends while some tag reports are still
            // outstanding.
            dropAllButton.Visible = _gameHost.State.GameOver && !_gameHost.State.AllTagReportsReceived;

            // Once every tag report is in, the abort button becomes New Game and the scoreboard is
            // refreshed.
            abortGameButton.Text = _gameHost.State.AllTagReportsReceived ? @"&New Game" : @"&Abort Game";

            if (_gameHost.State.AllTagReportsReceived)
            {
                _scoreBoardForm.UpdateScores();
            }

            // Player statuses depend on the hosting state, so the list is refreshed after every
            // state change.
            GameHostPlayerListChanged(this, new EventArgs());
        }

        private void EnableDisableStartCountdownButton()
        {
            if (_gameHost?.State == null)
            {
                return;
            }
            // Needs at least two confirmed players unless Ctrl is held when this runs; it is
            // checked only when a handler calls it, so pressing Ctrl afterwards changes nothing
            // until the next refresh.
            startCountdownButton.Enabled = _gameHost.State.CanStartCountdown && (_confirmedPlayerCount >= 2 ||
                                               Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl));
        }


        private void playerControl_DragOver(object sender, DragEventArgs e)
        {
            // Only ListViewItem payloads are accepted, and they are shown as a move.
            if (!e.Data.GetDataPresent(typeof(ListViewItem)))
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            e.Effect = DragDropEffects.Move;
        }

        private void playerControl_DragDrop(object sender, DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(typeof(ListViewItem)))
            {
                return;
            }
            var listViewItem = e.Data.GetData(typeof(ListViewItem)) as ListViewItem;
            if (listViewItem == null)
            {
                return;
            }
            var playerControl = sender as PlayerControl;
            if (playerControl == null)
            {
                return;
            }
            // The dropped item's text becomes the name of the player in the target slot.
            var player = _gameHost.Teams.GetPlayerByID(playerControl.PlayerID);
            player.Name = listViewItem.Text;
            playerControl.PlayerName = player.DisplayName;
        }

        private void dropAllButton_Click(object sender, EventArgs e)
        {
            var sb = new StringBuilder("Are you sure you want to drop the following players?");
            sb.AppendLine();
            var count = 0;
            // Lists every player still missing tag reports; if there are none, no prompt is shown.
            foreach (var player in _gameHost.Teams.Players.Where(player => !player.AllTagReportsReceived()))
            {
                count++;
                sb.AppendLine($"{player.DisplayName} ({player.PlayerID:L})");
            }

            if (count < 1) return;

            if (MessageBox.Show(this, sb.ToString(), Application.ProductName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // The filter is evaluated again after confirmation rather than reusing the list shown
            // in the prompt.
            foreach (var player in _gameHost.Teams.Players.Where(player => !player.AllTagReportsReceived()))
            {
                _gameHost.DropPlayer(player.PlayerID);
            }
        }

        private void addPlayerButton_Click(object sender, EventArgs e)
        {
            _gameHost?.AddPlayer();
        }

        private void nextPlayersTeamRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (_gameHost == null)
            {
                return;
            }
            // The first checked team button wins; with none of them checked the value is 0, the
            // automatic choice.
            if (team1RadioButton.Checked)
            {
                _gameHost.UserRequestedTeamNumber = 1;
            }
            else if (team2RadioButton.Checked)
            {
                _gameHost.UserRequestedTeamNumber = 2;
            }
            else if (team3RadioButton.Checked)
            {
                _gameHost.UserRequestedTeamNumber = 3;
            }
            else
            {
                _gameHost.UserRequestedTeamNumber = 0;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components and the serial port are released only on an explicit dispose,
            // not from a finalizer.
            if (disposing)
            {
                components?.Dispose();
                _serialPort?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
