/*
 * Tests LazerSwarm's application layer: XML persistence of player lists and rule presets, display
 * selection, the HTML score board after a finished game, and the main window driving a GameHost.
 * Files go to a fresh temporary folder for each use, and the static preset folder is pointed there
 * before any preset is saved. Form tests reach private fields, event handlers and protected
 * overrides through reflection to act as a user or Windows would, while the game is driven by
 * packets fed into a TestSerialPort.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LazerSwarm.CommandCenter;
using LazerSwarm.Forms;
using LazerSwarm.LazerTag;
using LazerSwarm.Tools;
using LazerTagHostLibrary;
using Player = LazerSwarm.Forms.Player;
using Xunit;

namespace LazerSwarm.Tests
{
    public class ProgramTests
    {
        private static string TemporaryFolder()
        {
            // A GUID name gives each call its own empty folder, so tests never see each other's
            // files.
            var folder = Path.Combine(Path.GetTempPath(), "LazerSwarmTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void PlayerListRoundTripsThroughXmlAndTracksChanges()
        {
            var fileName = Path.Combine(TemporaryFolder(), "Friday.xml");
            var playerList = new PlayerList("Friday") { FileName = fileName };
            playerList.Add(new Player(playerList) { Name = "Ada" });
            // The ampersand and angle brackets check that names are escaped and restored by the
            // XML round trip.
            playerList.Add(new Player(playerList) { Name = "Bo & <Cy>" });
            PlayerListSerializer.SaveToXml(playerList);

            var loaded = PlayerListSerializer.LoadFromXml(fileName);
            Assert.Equal("Friday", loaded.Name);
            Assert.Equal(new[] { "Ada", "Bo & <Cy>" }, loaded.Select(player => player.Name));
            // A freshly loaded list starts unmodified.
            Assert.False(loaded.Modified);

            loaded.First().Name = "Ada";
            // Assigning the same name does not count as a change.
            Assert.False(loaded.Modified);
            loaded.First().Name = "Ava";
            Assert.True(loaded.Modified);
            // Reset by hand, so the next check sees only the removal.
            loaded.Modified = false;
            loaded.Remove(loaded.Last());
            Assert.True(loaded.Modified);
            Assert.Equal(1, loaded.Count);
        }

        [Fact]
        public void RulePresetsAreSavedListedLoadedRenamedAndDeleted()
        {
            RulePresetSerializer.Folder = TemporaryFolder();
            RulePresetSerializer.SaveToXml("Zones", new GameDefinition { GameType = "ZONE", TeamCount = 3, GameLengthMinutes = 14 });
            RulePresetSerializer.SaveToXml("basic", new GameDefinition());

            // Names sort without regard to case: an ordinal sort would put "Zones" before "basic",
            // because Z comes before b.
            Assert.Equal(new[] { "basic", "Zones" }, RulePresetSerializer.GetRulePresets(true));
            var loaded = RulePresetSerializer.LoadFromXml("Zones");
            Assert.Equal("ZONE", loaded.GameType);
            Assert.Equal(3, loaded.TeamCount);
            Assert.Equal(14, loaded.GameLengthMinutes);

            // After the rename and the delete, only the renamed preset is left.
            RulePresetSerializer.Rename("Zones", "Three Zones");
            RulePresetSerializer.Delete("basic");
            Assert.Equal(new[] { "Three Zones" }, RulePresetSerializer.GetRulePresets(true));
        }

        [Fact]
        public void DisplaysPreferTheChosenSecondaryDisplay()
        {
            var displays = new Displays(new[] { "A", "B", "C" }, new[] { false, true, false });
            // The second display is the primary one.
            Assert.Equal(1, displays.PrimaryIndex);
            // A chosen display that is not primary is kept.
            Assert.Equal(2, displays.FindSecondary(2));
            // Choosing the primary display, or an index out of range, falls back to 0, the first
            // non-primary display.
            Assert.Equal(0, displays.FindSecondary(1));
            Assert.Equal(0, displays.FindSecondary(7));
            // Names count from 1 and mark the primary display.
            Assert.Equal("Display 2: B (primary)", displays.Names[1]);

            var single = new Displays(new[] { "A" }, new[] { true });
            // With a single display there is no valid secondary.
            Assert.False(single.IsValid(single.FindSecondary(0)));
        }

        [Fact]
        public void ScoreBoardRendersTheRanksAndScoresOfAFinishedGame()
        {
            var port = new TestSerialPort();
            var host = new GameHost(new Protocol(new CommandCenterDriver(port)));
            host.Start(new GameDefinition { GameType = "KINGS2", TeamCount = 2, CountdownTimeSeconds = 1 });
            for (byte tagger = 1; tagger <= 2; tagger++)
            {
                // Each tagger asks for the team equal to its number, putting tagger 1 on team 1 as
                // 8 and tagger 2 on team 2 as 16.
                port.Feed((byte)PacketType.RequestJoinGame, host.GameID, tagger, tagger);
                port.Feed((byte)PacketType.AckPlayerAssignment, host.GameID, tagger);
            }
            host.StartCountdown();
            // Waits up to about 4 s for the one-second countdown to finish.
            for (var i = 0; i < 200 && !host.State.GameInProgress; i++) Thread.Sleep(20);
            host.EndGame();
            port.Feed(0x40, host.GameID, 8, 0x02, 0x05, 0x00, 0x05);
            port.Feed(0x42, host.GameID, 8, 0x01, 0x02);
            port.Feed(0x40, host.GameID, 16, 0x00, 0x05, 0x00, 0x01);
            Assert.True(host.State.AllTagReportsReceived);
            // A given name replaces the generated display name on the board.
            host.Players.GetPlayerByID(PlayerID.FromID(16)).Name = "Blaze";

            var board = new ScoreBoard { GameHost = host };
            var html = board.RenderScores();

            Assert.Contains("<tr><td>1st</td><td>Team 2</td></tr>", html);
            Assert.Contains("<tr><td>2nd</td><td>Team 1</td></tr>", html);
            // Player 16 is named Blaze and is shown first with a score of 4.
            Assert.Contains("<tr><td>1st</td><td class=\"name\">Blaze</td><td>4</td><td>Yes</td><td>0</td><td>0</td></tr>", html);
            // Player 8 is second and keeps its generated name, with a score of -2.
            Assert.Contains("<tr><td>2nd</td><td class=\"name\">Team 1, Player 1</td><td>-2</td><td>Yes</td><td>0</td><td>2</td></tr>", html);
            host.Stop();

            var exit = new FormClosingEventArgs(CloseReason.ApplicationExitCall, false);
            // A close for application exit must not be cancelled by the board.
            typeof(Form).GetMethod("OnFormClosing", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(board, new object[] { exit });
            Assert.False(exit.Cancel);
        }

        [Fact]
        public void MainWindowLoadsWithItsControlsWiredToAGameHost()
        {
            using (var main = new Main())
            {
                main.Show();
                Application.DoEvents();
                var fields = typeof(Main).GetFields(BindingFlags.NonPublic | BindingFlags.Instance);
                // Reads a private field of the form by name.
                T Field<T>(string name) => (T)fields.Single(field => field.Name == name).GetValue(main);

                var gameHost = Field<GameHost>("_gameHost");
                Assert.NotNull(gameHost);
                Assert.Equal(gameHost.Status, Field<Label>("gameNameLabel").Text);
                // The type list shows only game types not marked hidden.
                Assert.Equal(GameTypes.All().Count(type => !type.Hidden), Field<ComboBox>("gameTypeComboBox").Items.Count);
                Assert.All(Field<Controls.PlayerControl[]>("_playerControls"), control => Assert.NotNull(control.PlayerID));

                // A preset whose tag count does not fit leaves the settings following their options.
                RulePresetSerializer.Folder = TemporaryFolder();
                RulePresetSerializer.SaveToXml("Too many tags", new GameDefinition { GameType = "CUSTOM", TeamCount = 1, TagCount = 150 });
                Field<ComboBox>("presetComboBox").Items.Add("Too many tags");
                Field<ComboBox>("presetComboBox").SelectedIndex = 0;
                typeof(Main).GetMethod("presetComboBox_SelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, EventArgs.Empty });
                // Moving to two teams enables the hunt-the-prey option; solo is chosen again
                // before hosting.
                Field<RadioButton>("twoTeamsRadioButton").Checked = true;
                Assert.True(Field<CheckBox>("huntThePreyCheckBox").Enabled);
                Field<RadioButton>("soloRadioButton").Checked = true;

                Field<Button>("startHostingButton").PerformClick();
                Assert.True(gameHost.State.GameBeingAnnounced);
                // The countdown comes from the saved settings, not from the preset.
                Assert.Equal(Properties.Settings.Default.CountdownSeconds, gameHost.GameDefinition.CountdownTimeSeconds);

                Field<Button>("abortGameButton").PerformClick();
                // Aborting unloads the game, so hosting can be started again.
                Assert.False(gameHost.State.ScenarioLoaded);

                Field<Button>("startHostingButton").PerformClick();
                // Releasing Ctrl re-evaluates the countdown button, which a held Ctrl had enabled.
                var startCountdown = Field<Button>("startCountdownButton");
                // Forced on, as a held Ctrl leaves it, so the key release has something to undo.
                startCountdown.Enabled = true;
                // With no confirmed players yet, releasing Ctrl disables the button again.
                typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { new KeyEventArgs(Keys.ControlKey) });
                Assert.False(startCountdown.Enabled);

                // The second confirmed player enables it.
                var taggers = new TestSerialPort();
                // Subscribes the main window's private serial handler to the test port, so fed
                // packets reach the form as if they came from its own port.
                taggers.DataReceived += (EventHandler<Elnelia.Serial.Events.DataReceivedEventArgs>)typeof(Elnelia.Serial.SerialPort)
                    .GetField("DataReceived", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Field<Elnelia.Serial.SerialPort>("_serialPort"));
                for (byte tagger = 1; tagger <= 2; tagger++)
                {
                    // Still disabled before each join, so after the first player it stays off.
                    Assert.False(startCountdown.Enabled);
                    taggers.Feed((byte)PacketType.RequestJoinGame, gameHost.GameID, tagger, 0);
                    taggers.Feed((byte)PacketType.AckPlayerAssignment, gameHost.GameID, tagger);
                }
                Assert.True(startCountdown.Enabled);
                // Stops the host before hiding and disposing the form.
                gameHost.Stop();
                main.Hide();
            }
        }
    }
}
