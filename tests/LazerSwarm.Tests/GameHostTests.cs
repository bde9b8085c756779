/*
 * Drives GameHost through a Protocol and CommandCenterDriver over a TestSerialPort: tests feed the
 * raw packets taggers would send and check the packets the host writes back, along with its state,
 * status text, players and teams. xUnit builds a fresh instance for each test, so each test gets
 * its own port and host, and Dispose stops the host. Join and JoinAndAck send a join request and
 * wait for the host's reply to that tagger, and WaitUntil polls host state that changes on other
 * threads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Xml.Serialization;
using LazerSwarm.CommandCenter;
using LazerSwarm.LazerTag;
using LazerTagHostLibrary;
using Xunit;

namespace LazerSwarm.Tests
{
    public class GameHostTests : IDisposable
    {
        private readonly TestSerialPort _port = new TestSerialPort();
        private readonly GameHost _host;
        private readonly List<string> _statuses = new List<string>();
        /// <summary>
        /// Counts PlayerListChanged events for the end-of-game check.
        /// </summary>
        private int _playerListChanges;

        public GameHostTests()
        {
            _host = new GameHost(new Protocol(new CommandCenterDriver(_port)));
            _host.GameStatusChanged += (s, e) => _statuses.Add(e.Status);
            _host.PlayerListChanged += (s, e) => _playerListChanges++;
        }

        public void Dispose()
        {
            _host.Stop();
        }

        private byte GameID
        {
            // Read at each use, since the host sets its game ID when Start is called.
            get { return _host.GameID; }
        }

        private byte[] Join(byte taggerID, byte teamWanted = 0)
        {
            // A reply is an assignment (0x01) or a refusal (0x0F) addressed to this tagger in byte
            // 2.
            Func<byte[], bool> reply = p => (p[0] == 0x01 || p[0] == 0x0F) && p[2] == taggerID;
            // Counts matching replies already sent, so WaitForPacket skips those and waits for the
            // reply to this request.
            var earlier = _port.SentPackets().Count(reply);
            _port.Feed((byte)PacketType.RequestJoinGame, GameID, taggerID, teamWanted);
            return _port.WaitForPacket(reply, earlier);
        }

        private int JoinAndAck(byte taggerID, byte teamWanted = 0)
        {
            var assignment = Join(taggerID, teamWanted);
            _port.Feed((byte)PacketType.AckPlayerAssignment, GameID, taggerID);
            // Byte 3 of the assignment is the player ID the host chose.
            return assignment[3];
        }

        private static void WaitUntil(Func<bool> condition)
        {
            // Polls for up to about 10 s, then asserts once more so a timeout fails with the
            // condition still false.
            for (var i = 0; i < 500 && !condition(); i++) Thread.Sleep(20);
            Assert.True(condition());
        }

        [Fact]
        public void HostsAGameFromAnnounceToScores()
        {
            var definition = new GameDefinition { GameType = "CUSTOM", TeamCount = 2, CountdownTimeSeconds = 2, GameLengthMinutes = 12, TagCount = 20, ReloadCount = 255, ShieldSeconds = 15, MegaTagCount = 5, TeamTags = true };
            _host.Start(definition);
            Assert.True(_host.State.GameBeingAnnounced);
            Assert.Equal("Announcing Custom Lazer Tag…", _host.Status);
            // Numbers go out with their decimal digits read as hex digits, so 12 minutes is 0x12
            // and 20 tags is 0x20, while the unlimited reload count 255 is 0xFF.
            Assert.Equal(new byte[] { 0x03, GameID, 0x12, 0x20, 0xFF, 0x15, 0x05, 0x30, 0x02 }, _port.WaitForPacket(p => p[0] == 0x03));

            var a = JoinAndAck(0x51);
            var b = JoinAndAck(0x52);
            var c = JoinAndAck(0x53, 1);
            // Player IDs are team times 8 plus the slot: the first tagger gets 8 (team 1), the
            // second goes to the emptier team 2 as 16, and the third asks for team 1 and gets 9.
            Assert.Equal(new[] { 8, 16, 9 }, new[] { a, b, c });
            WaitUntil(() => _host.Players.All(player => player.Confirmed));
            // 9 is the second slot of team 1.
            Assert.Equal("Team 1, Player 2", _host.Players.GetPlayerByID(PlayerID.FromID(9)).DisplayName);

            _host.StartCountdown();
            Assert.False(_host.State.CanStartCountdown);
            // The countdown starts at 2 seconds and lists confirmed players per team: 2 on team 1
            // (8 and 9) and 1 on team 2 (16).
            Assert.Equal(new byte[] { 0x00, GameID, 0x02, 2, 1, 0 }, _port.WaitForPacket(PacketType.Countdown));
            Assert.Equal(0x01, _port.WaitForPacket(PacketType.Countdown, 1)[2]);
            WaitUntil(() => _host.State.GameInProgress);
            // CanStartCountdown is false during the countdown and true again once the game is in
            // progress.
            Assert.True(_host.State.CanStartCountdown);

            _host.EndGame();
            Assert.True(_host.State.GameOver);
            // Ending the game asks the first player, 8, for a tag report.
            Assert.Equal(new byte[] { 0x31, GameID, 8 }, _port.WaitForPacket(PacketType.RequestTagReport));

            _port.Feed(0x40, GameID, 8, 0x03, 0x12, 0x00, 0x05);
            // Carries another game ID, so it must be ignored.
            _port.Feed(0x40, (byte)(GameID + 1), 8, 0x07, 0x10, 0x00, 0x04);
            _port.Feed(0x42, GameID, 8, 0x01, 0x03);
            _port.Feed(0x40, GameID, 9, 0x01, 0x12, 0x00, 0x04);
            _port.Feed(0x42, GameID, 9, 0x01, 0x01);
            _port.Feed(0x40, GameID, 16, 0x03, 0x12, 0x00, 0x03);
            // Player 16 still owes one report, so the host keeps waiting.
            Assert.False(_host.State.AllTagReportsReceived);
            _port.Feed(0x41, GameID, 16, 0x03, 0x02, 0x01);

            Assert.True(_host.State.AllTagReportsReceived);
            Assert.Equal("Game over", _host.Status);
            var players = new[] { 8, 9, 16 }.Select(id => _host.Players.GetPlayerByID(PlayerID.FromID(id))).ToArray();
            // Player 16 scores 5 and ranks first; 8 and 9 tie on 1 and share rank 2.
            Assert.Equal(new[] { 1, 1, 5 }, players.Select(player => player.Score));
            Assert.Equal(new[] { 2, 2, 1 }, players.Select(player => player.Rank));
            Assert.Equal(new[] { true, false, true }, players.Select(player => player.Survived));
            Assert.Equal(3, players[2].TagCounts[8]);
            Assert.Equal(new[] { 2, 1 }, _host.Teams.Select(team => team.Rank));
            Assert.Equal(new[] { "Countdown 2", "Countdown 1", "Game in progress", "Waiting for tag reports", "Game over" },
                         _statuses.Skip(1));
            Assert.True(_playerListChanges > 6);
        }

        [Fact]
        public void ChoosesTheUsersTeamThenTheTaggersWishThenTheEmptiestTeam()
        {
            _host.Start(new GameDefinition { GameType = "KINGS3", TeamCount = 3 });
            // With no wish, the first tagger goes to team 1 as 8.
            Assert.Equal(8, JoinAndAck(1));
            _host.UserRequestedTeamNumber = 3;
            // The team the user picked overrides the tagger's wish for team 1: team 3 starts at
            // 24.
            Assert.Equal(24, JoinAndAck(2, 1));
            _host.UserRequestedTeamNumber = 0;
            // With the user's choice cleared, the tagger's wish for team 1 is granted as 9.
            Assert.Equal(9, JoinAndAck(3, 1));
            // Team 7 does not exist in a three-team game, so the tagger goes to the emptiest team,
            // team 2, as 16.
            Assert.Equal(16, JoinAndAck(4, 7));
            // Asking again with the same tagger returns the same ID and adds no player.
            Assert.Equal(16, Join(4)[3]);
            Assert.Equal(4, _host.Players.Count());
        }

        [Fact]
        public void FullGameRefusesTheNextTagger()
        {
            _host.Start(new GameDefinition { GameType = "CUSTOM", TeamCount = 1 });
            // Join requests alone, without acknowledgements, are enough to fill all slots.
            for (byte tagger = 1; tagger <= 24; tagger++)
                _port.Feed((byte)PacketType.RequestJoinGame, GameID, tagger, 0);
            // With one team, the 24 slots run from 8 to 31.
            Assert.Equal(Enumerable.Range(8, 24), _host.Players.Select(player => player.PlayerID.ID).OrderBy(id => id));
            // The 25th tagger gets a three-byte refusal.
            Assert.Equal(new byte[] { 0x0F, GameID, 25 }, Join(25));
        }

        [Fact]
        public void DroppedPlayerIsNotWaitedFor()
        {
            _host.Start(new GameDefinition { GameType = "CUSTOM", TeamCount = 1, CountdownTimeSeconds = 1 });
            JoinAndAck(1);
            JoinAndAck(2);
            Join(3);
            JoinAndAck(4);
            // 11 is tagger 4's ID; 10, tagger 3's, is never acknowledged.
            _host.DropPlayer(PlayerID.FromID(11));
            WaitUntil(() => _host.Players.Count(player => player.Confirmed) == 3);
            _host.StartCountdown();
            // Only 8 and 9 count for team 1: 10 never acknowledged and 11 was dropped.
            Assert.Equal(new byte[] { 0x00, GameID, 0x01, 2, 0, 0 }, _port.WaitForPacket(PacketType.Countdown));
            WaitUntil(() => _host.State.GameInProgress);
            _host.EndGame();

            _port.Feed(0x40, GameID, 8, 0x00, 0x10, 0x00, 0x01);
            Assert.False(_host.State.AllTagReportsReceived);
            // Reports are asked in turn, so any other outstanding player is asked before 9 is asked again.
            _port.WaitForPacket(p => p[0] == 0x31 && p[2] == 9, 1);
            // No report is asked of 10 or 11, which never took part.
            Assert.DoesNotContain(_port.SentPackets(), p => p[0] == 0x31 && p[2] >= 10);
            _host.DropPlayer(PlayerID.FromID(9));
            // Dropping keeps the player in the list but marks it, and the host stops waiting for
            // its report.
            Assert.True(_host.Players.GetPlayerByID(PlayerID.FromID(9)).Dropped);
            Assert.True(_host.State.AllTagReportsReceived);
        }

        [Fact]
        public void UnlimitedValuesAreSentAsFF()
        {
            _host.Start(new GameDefinition { GameType = "ENHANCED", TeamCount = 3, GameLengthMinutes = 255, TagCount = 255, ReloadCount = 65535, ShieldSeconds = 30, MegaTagCount = 255, StartingAmmo = 30, SleepTimeout = 255, UseStandardBeacons = true, AllowFullAutomatic = true });
            // Values at or past their limits (255 minutes, 255 tags, 65535 reloads, 255 mega-tags)
            // are each sent as the single byte 0xFF, and 30 shield seconds as 0x30.
            Assert.Equal(new byte[] { 0x04, GameID, 0xFF, 0xFF, 0xFF, 0x30, 0xFF, 0x00, 0x03 }, _port.WaitForPacket(p => p[0] == 0x04));
            Assert.Equal(new byte[] { 0x0D, GameID, 0x30, 0xFF, 0xFF, 0xFF, 0x30 }, _port.WaitForPacket(PacketType.AnnounceEnhancedRules));
        }

        [Fact]
        public void HuntThePreyIsAnnouncedWithItsFlags()
        {
            _host.Start(new GameDefinition { GameType = "HUNTPREY", TeamCount = 3, HuntThePrey = true, ReverseHuntDirection = true, Neutralize = true, ReloadCount = 15 });
            var announce = _port.WaitForPacket(p => p[0] == 0x06);
            // The game options are combined bitwise into bytes 7 and 8 of the announce packet.
            Assert.Equal(0x40 | 0x20 | 0x02 | 0x01, announce[7]);
            Assert.Equal(0x40 | 0x03, announce[8]);
        }

        [Fact]
        public void GameTypesAndDefinitionsRoundTripThroughXml()
        {
            Assert.Equal(new[] { "CUSTOM", "HIDESEEK", "HUNTPREY", "KINGS2", "KINGS3", "ZONE", "ENHANCED" },
                         GameTypes.All().OrderBy(type => type.SortOrder).Select(type => type.ShortName));
            var definition = new GameDefinition { GameType = "ZONE", TeamCount = 2, ContestedZones = true, SupplyZonesRestoreAmmo = true };
            Assert.Equal("Own the Zone", definition.GameTypeInfo.ToString());
            // SupplyZones is true because SupplyZonesRestoreAmmo is set.
            Assert.True(definition.SupplyZones);

            var serializer = new XmlSerializer(typeof(GameDefinition));
            var writer = new System.IO.StringWriter();
            serializer.Serialize(writer, definition);
            var copy = (GameDefinition)serializer.Deserialize(new System.IO.StringReader(writer.ToString()));
            Assert.Equal("ZONE", copy.GameType);
            // The copy keeps the type and flags, and IsTeamGame is true for two teams.
            Assert.True(copy.IsTeamGame && copy.ContestedZones && copy.SupplyZonesRestoreAmmo);
        }
    }
}
