/*
 * Runs one game at a time through timed phases, each on a scheduler job of its own. Start
 * announces the game every 1.5 s. StartCountdown stops that and sends a countdown packet each
 * second, and the last tick puts the game in progress and may schedule EndGame. EndGame then polls
 * taggers until each confirmed, undropped player has reported, and scores them. Join requests,
 * acknowledgements and reports arrive through Protocol.PacketReceived. Shared state changes under
 * _lock, and packets are sent after the lock is released.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Elnelia.Extensions.EventHandlerExtensions;
using Elnelia.Logging;
using Elnelia.Scheduling;
using LazerSwarm.LazerTag;
using LazerSwarm.LazerTag.Events;
using LazerTagHostLibrary.Events;

namespace LazerTagHostLibrary
{
    /// <summary>
    /// These flags are set only by GameHost and read by its users. Start and Stop replace the whole
    /// object, so a reference kept across those calls shows stale values.
    /// </summary>
    public class GameState
    {
        public Boolean ScenarioLoaded { get; internal set; }
        public Boolean GameBeingAnnounced { get; internal set; }
        public Boolean CanStartCountdown { get; internal set; }
        public Boolean GameStarted { get; internal set; }
        public Boolean GameInProgress { get; internal set; }
        public Boolean GameOver { get; internal set; }
        public Boolean AllTagReportsReceived { get; internal set; }
    }

    /// <summary>
    /// Hosts one game at a time over the protocol: announces it, assigns the taggers that join,
    /// counts down, ends it, collects the tag reports and scores them.
    /// </summary>
    public class GameHost
    {
        public static readonly TimeSpan AnnounceInterval = TimeSpan.FromSeconds(1.5);
        public static readonly TimeSpan CountdownInterval = TimeSpan.FromSeconds(1);
        public static readonly TimeSpan TagReportRequestInterval = TimeSpan.FromSeconds(1);

        private readonly Protocol _protocol;
        /// <summary>
        /// Guards State, the player list and the job fields, which timer runs and packet handlers
        /// also change.
        /// </summary>
        private readonly Object _lock = new Object();
        private readonly Random _random = new Random();
        private Job _announceJob;
        private Job _countdownJob;
        private Job _gameEndJob;
        private Job _tagReportJob;
        private Int32 _countdownSeconds;
        /// <summary>
        /// ID of the player last asked for a tag report; the next request goes to the next higher
        /// outstanding ID.
        /// </summary>
        private Int32 _lastRequestedID;

        public GameHost(Protocol protocol)
        {
            _protocol = protocol;
            _protocol.PacketReceived += ProtocolPacketReceived;
            Players = new PlayerCollection();
            Teams = new TeamCollection(Players);
            State = new GameState();
            Status = "Idle";
        }

        public event EventHandler PlayerListChanged;
        public event EventHandler HostingStateChanged;
        public event EventHandler<GameStatusChangedEventArgs> GameStatusChanged;

        public String Status { get; private set; }
        public GameState State { get; private set; }
        public GameDefinition GameDefinition { get; private set; }
        public Byte GameID { get; private set; }
        public PlayerCollection Players { get; private set; }
        public TeamCollection Teams { get; private set; }

        /// <summary>The team the next tagger joins: 1 to 3, or 0 to choose automatically.</summary>
        public Int32 UserRequestedTeamNumber { get; set; }

        public void Start(GameDefinition gameDefinition)
        {
            lock (_lock)
            {
                // Jobs of a previous game are cancelled first, so no old timer keeps sending under
                // the new game ID.
                CancelJobs();
                GameDefinition = gameDefinition;
                // Received packets whose first byte differs from this random ID are ignored.
                GameID = (Byte)_random.Next(0x100);
                Players.Clear();
                Teams.Reset(gameDefinition.TeamCount);
                State = new GameState { ScenarioLoaded = true, GameBeingAnnounced = true, CanStartCountdown = true };
                SetStatus(String.Format("Announcing {0}…", gameDefinition.GameTypeInfo));
                _announceJob = Repeat(AnnounceInterval, Announce);
                HostingStateChanged.Raise(this);
                PlayerListChanged.Raise(this);
            }
        }

        public void StartCountdown()
        {
            lock (_lock)
            {
                if (!State.CanStartCountdown) return;
                // Only the first countdown stops the announcing. A later call, once the game is in
                // progress, runs the countdown again without touching the announce job or the game
                // end timer.
                if (!State.GameStarted)
                {
                    Cancel(ref _announceJob);
                    State.GameBeingAnnounced = false;
                    State.GameStarted = true;
                }
                State.CanStartCountdown = false;
                _countdownSeconds = GameDefinition.CountdownTimeSeconds;
                _countdownJob = Repeat(CountdownInterval, CountdownTick);
                HostingStateChanged.Raise(this);
            }
        }

        /// <summary>During the game, announces again until the next tagger has joined.</summary>
        public void AddPlayer()
        {
            lock (_lock)
            {
                if (!State.GameInProgress || State.GameBeingAnnounced) return;
                State.GameBeingAnnounced = true;
                _announceJob = Repeat(AnnounceInterval, Announce);
                HostingStateChanged.Raise(this);
            }
        }

        public void EndGame()
        {
            lock (_lock)
            {
                // EndGame is also reached from the game end timer; this guard makes a second call
                // do nothing. Ending is allowed during the first countdown.
                if (!State.GameStarted || State.GameOver) return;
                CancelJobs();
                State.GameBeingAnnounced = false;
                State.CanStartCountdown = false;
                State.GameInProgress = false;
                State.GameOver = true;
                SetStatus("Waiting for tag reports");
                // Reports are polled one player per second until CheckAllTagReportsReceived
                // cancels this job.
                _tagReportJob = Repeat(TagReportRequestInterval, RequestNextTagReport);
                HostingStateChanged.Raise(this);
                PlayerListChanged.Raise(this);
            }
        }

        public void Stop()
        {
            lock (_lock)
            {
                // Teams and GameDefinition are left as they were. With every State flag false, the
                // join and report handlers do nothing, and acks find no player in the cleared
                // list.
                CancelJobs();
                Players.Clear();
                State = new GameState();
                SetStatus("Idle");
                HostingStateChanged.Raise(this);
                PlayerListChanged.Raise(this);
            }
        }

        public void DropPlayer(PlayerID playerID)
        {
            lock (_lock)
            {
                var player = Players.GetPlayerByID(playerID);
                if (player == null) return;
                // The player is marked rather than removed. It keeps its tag counts for scoring,
                // but it no longer counts for countdown numbers or outstanding reports.
                player.Dropped = true;
                PlayerListChanged.Raise(this);
                CheckAllTagReportsReceived();
            }
        }

        #region Timers

        /// <summary>
        /// Wraps the action so that any exception is logged instead of reaching the scheduler; the
        /// first run starts at zero delay.
        /// </summary>
        private static Job Repeat(TimeSpan interval, Action action)
        {
            // Each timer has a scheduler of its own, since a scheduler keeps running its current
            // recurring job until it is cancelled.
            return new Scheduler().ScheduleTaskRecurring(new ActionTask(() =>
            {
                try { action(); }
                catch (Exception ex) { Log.Add("GameHost timer failed.", ex); }
            }), TimeSpan.Zero, interval);
        }

        /// <summary>
        /// Clears the field as well as cancelling the job; a null job is skipped.
        /// </summary>
        private static void Cancel(ref Job job)
        {
            if (job != null) job.Scheduler.CancelJob(job);
            job = null;
        }

        private void CancelJobs()
        {
            Cancel(ref _announceJob);
            Cancel(ref _countdownJob);
            Cancel(ref _gameEndJob);
            Cancel(ref _tagReportJob);
        }

        private void Announce()
        {
            Packet[] packets;
            lock (_lock)
            {
                if (!State.GameBeingAnnounced) return;
                // Returns early, sending nothing, if announcing has stopped. Packets are built
                // under the lock and sent after it, so the driver's sending does not hold up
                // packet handling.
                packets = AnnouncePackets().ToArray();
            }
            foreach (var packet in packets)
                _protocol.Send(packet);
        }

        private void CountdownTick()
        {
            Packet packet = null;
            lock (_lock)
            {
                // A tick that starts after the job was cancelled finds the field null and does
                // nothing.
                if (_countdownJob == null) return;
                // With CountdownTimeSeconds 10, ticks send 10 down to 1, one second apart. The
                // eleventh tick sees 0 and starts the game.
                if (_countdownSeconds < 1)
                {
                    Cancel(ref _countdownJob);
                    State.CanStartCountdown = true;
                    if (!State.GameInProgress)
                    {
                        State.GameInProgress = true;
                        SetStatus("Game in progress");
                        // More than 99 minutes is unlimited: the game runs until it is ended.
                        if (GameDefinition.GameLengthMinutes <= 99)
                            _gameEndJob = new Scheduler().ScheduleTask(new ActionTask(EndGame), TimeSpan.FromMinutes(GameDefinition.GameLengthMinutes));
                    }
                    HostingStateChanged.Raise(this);
                    PlayerListChanged.Raise(this);
                    return;
                }
                // The data are the game ID, the seconds left in BCD, then the number of confirmed,
                // undropped players whose ID / 8 is 1, 2 and 3.
                packet = new Packet((Byte)PacketType.Countdown, GameID, Bcd.FromInt(_countdownSeconds),
                                    CountTeamPlayers(1), CountTeamPlayers(2), CountTeamPlayers(3));
                if (!State.GameInProgress) SetStatus(String.Format("Countdown {0}", _countdownSeconds));
                _countdownSeconds--;
            }
            _protocol.Send(packet);
        }

        private void RequestNextTagReport()
        {
            Packet packet;
            lock (_lock)
            {
                // When this returns false, GameOver is already set and some player is still
                // outstanding, so the list below is never empty.
                if (CheckAllTagReportsReceived()) return;
                var outstanding = OutstandingPlayers().OrderBy(player => player.PlayerID.ID).ToList();
                // In turn: the next ID after the one asked last, wrapping around.
                var next = outstanding.FirstOrDefault(player => player.PlayerID.ID > _lastRequestedID) ?? outstanding[0];
                // With outstanding IDs 9, 12 and 17, asking 12 leads next to 17; after 17 no ID is
                // higher, so the request wraps to 9.
                _lastRequestedID = next.PlayerID.ID;
                packet = new Packet((Byte)PacketType.RequestTagReport, GameID, (Byte)next.PlayerID.ID);
            }
            _protocol.Send(packet);
        }

        #endregion

        #region Packets

        private IEnumerable<Packet> AnnouncePackets()
        {
            var definition = GameDefinition;
            var type = definition.GameTypeInfo;
            // A game type with TeamCount 0 shifts its code by the chosen count: AnnounceCode 0x02
            // with 3 teams gives 0x04.
            var code = (Byte)(type.AnnounceCode + (type.TeamCount == 0 ? definition.TeamCount - 1 : 0));
            var reloads = Bcd.FromInt(definition.ReloadCount);
            var megaTags = Bcd.FromInt(definition.MegaTagCount);

            // Bits 0x40 and 0x20 are set only when reloads or mega tags are limited, that is, when
            // their BCD value is not 0xFF.
            var flags1 = Flag(definition.NeutralizeAfterTenTags, 0x80) | Flag(reloads != 0xFF, 0x40) | Flag(megaTags != 0xFF, 0x20) |
                         Flag(definition.TeamTags, 0x10) | Flag(definition.MedicMode, 0x08) | Flag(definition.SlowTags, 0x04) |
                         Flag(definition.HuntThePrey, 0x02) | Flag(definition.ReverseHuntDirection, 0x01);
            var flags2 = Flag(definition.ContestedZones, 0x80) | Flag(definition.Neutralize, 0x40) |
                         Flag(definition.SupplyZonesUnneutralize, 0x20) | Flag(definition.SupplyZonesRestoreTags, 0x10) |
                         (definition.TeamCount & 0x03);
            // The data order is game ID, game length, tags, reloads, shield seconds, mega tags,
            // then the two flag bytes, with every count in BCD.
            yield return new Packet(code, GameID, Bcd.FromInt(definition.GameLengthMinutes), Bcd.FromInt(definition.TagCount), reloads,
                                    Bcd.FromInt(definition.ShieldSeconds), megaTags, (Byte)flags1, (Byte)flags2);

            if (!type.IsEnhancedGame) yield break;
            // Sent as two plain bytes, high then low: a ReloadCount of 300 gives 0x01, 0x2C, where
            // the first packet sends 0xFF for it.
            var reloadAmmo = Math.Min(definition.ReloadCount, 0xFFFF);
            var flags3 = Flag(definition.ShieldButtonHold, 0x80) | Flag(definition.AutomaticReload, 0x40) |
                         Flag(definition.AllowFullAutomatic, 0x20) | Flag(definition.UseStandardBeacons, 0x10) |
                         Flag(definition.DisableRoutineBeacons, 0x08) | Flag(definition.DisableTagReceivedBeacons, 0x04) |
                         Flag(definition.SupplyZonesRestoreShields, 0x02) | Flag(definition.SupplyZonesRestoreAmmo, 0x01);
            yield return new Packet((Byte)PacketType.AnnounceEnhancedRules, GameID, Bcd.FromInt(definition.StartingAmmo),
                                    (Byte)(reloadAmmo >> 8), (Byte)reloadAmmo, Bcd.FromInt(definition.SleepTimeout), (Byte)flags3);
        }

        private static Int32 Flag(Boolean value, Int32 flag)
        {
            return value ? flag : 0;
        }

        private Byte CountTeamPlayers(Int32 teamNumber)
        {
            // Counts only confirmed players that are not dropped, and takes the team as ID / 8, in
            // solo games too.
            return (Byte)Players.Count(player => player.Confirmed && !player.Dropped && player.PlayerID.ID / 8 == teamNumber);
        }

        private void ProtocolPacketReceived(Object sender, PacketReceivedEventArgs e)
        {
            var packet = e.Packet;
            // Every packet the host reads starts with the game ID; other games' packets are ignored.
            if (packet.Data.Count < 2 || packet.Data[0] != GameID || GameDefinition == null) return;
            try
            {
                // Other packet types are ignored. Any exception from a handler, such as one thrown
                // for a reporter ID above 31, is logged here and not passed back to Protocol.
                switch (packet.Type)
                {
                    case PacketType.RequestJoinGame:
                        // The third byte is the team the tagger asks for; when it is missing, 0 is
                        // passed, which means no choice.
                        RequestJoinGame(packet.Data[1], packet.Data.Count > 2 ? packet.Data[2] : 0);
                        break;
                    case PacketType.AckPlayerAssignment:
                        AckPlayerAssignment(packet.Data[1]);
                        break;
                    case PacketType.TagSummary:
                    case PacketType.TeamTagReport:
                        ReceiveTagReport(packet);
                        break;
                }
            }
            catch (Exception ex)
            {
                Log.Add(String.Format("GameHost could not handle packet {0}.", packet), ex);
            }
        }

        private void RequestJoinGame(Byte taggerID, Int32 teamWanted)
        {
            Packet reply;
            lock (_lock)
            {
                // Joins are taken only while the game is being announced, that is, before the
                // countdown or after AddPlayer.
                if (!State.GameBeingAnnounced) return;
                var player = Players.GetPlayerByTaggerID(taggerID);
                // A repeated request gets the ID it was given before.
                var playerID = player != null ? player.PlayerID : ChoosePlayerID(teamWanted);
                if (playerID == null)
                {
                    reply = new Packet((Byte)PacketType.AssignPlayerFail, GameID, taggerID);
                }
                else
                {
                    if (player == null)
                    {
                        Players.Add(new Player(taggerID, playerID));
                        if (State.GameInProgress)
                        {
                            // The player added during the game has joined.
                            Cancel(ref _announceJob);
                            State.GameBeingAnnounced = false;
                            HostingStateChanged.Raise(this);
                        }
                    }
                    reply = new Packet((Byte)PacketType.AssignPlayer, GameID, taggerID, (Byte)playerID.ID);
                }
            }
            // The reply and the event come after the lock is released; the event is raised even
            // for a failed join.
            _protocol.Send(reply);
            PlayerListChanged.Raise(this);
        }

        private PlayerID ChoosePlayerID(Int32 teamWanted)
        {
            var definition = GameDefinition;
            if (!definition.IsTeamGame)
            {
                // Solo games hand out player numbers 1 to 24 (IDs 8 to 31), lowest free first. A
                // slot is free when GetPlayerByID finds nobody for it.
                return Enumerable.Range(1, 24).Select(number => (PlayerID)SoloPlayerID.FromPlayerNumber(number))
                                 .FirstOrDefault(id => Players.GetPlayerByID(id) == null);
            }

            Int32 teamNumber;
            // The host's choice wins over the tagger's, and each is ignored when outside 1 to
            // TeamCount. Otherwise the team with the fewest confirmed players is taken, the lowest
            // number on a tie.
            if (UserRequestedTeamNumber >= 1 && UserRequestedTeamNumber <= definition.TeamCount)
                teamNumber = UserRequestedTeamNumber;
            else if (teamWanted >= 1 && teamWanted <= definition.TeamCount)
                teamNumber = teamWanted;
            else
                teamNumber = Enumerable.Range(1, definition.TeamCount).OrderBy(CountTeamPlayers).First();

            // Takes the lowest free slot from 1 to 8: with players 1 and 2 on team 2, the next
            // player gets ID 18. A full team gives null, and the join fails.
            return Enumerable.Range(1, 8).Select(number => (PlayerID)TeamPlayerID.FromTeamAndPlayerNumber(teamNumber, number))
                             .FirstOrDefault(id => Players.GetPlayerByID(id) == null);
        }

        private void AckPlayerAssignment(Byte taggerID)
        {
            lock (_lock)
            {
                var player = Players.GetPlayerByTaggerID(taggerID);
                if (player == null) return;
                player.Confirmed = true;
            }
            PlayerListChanged.Raise(this);
        }

        private void ReceiveTagReport(Packet packet)
        {
            lock (_lock)
            {
                if (!State.GameStarted) return;
                var data = packet.Data;
                // The second byte is the reporter's ID; PlayerID.FromID throws above 31, and the
                // caller logs it.
                var reporter = Players.GetPlayerByID(PlayerID.FromID(data[1]));
                if (reporter == null) return;

                if (packet.Type == PacketType.TagSummary)
                {
                    // The tags received are BCD in the third byte; the sixth byte is passed on as
                    // it is.
                    reporter.ReceiveTagSummary(Bcd.ToInt(data[2]), data[5]);
                }
                else
                {
                    // Codes 0x41 to 0x43 give teams 1 to 3. The third byte is a mask of that
                    // team's slots, and one BCD count follows for each set bit, in bit order.
                    var teamNumber = packet.Code - 0x40;
                    var countIndex = 3;
                    for (var bit = 0; bit < 8; bit++)
                    {
                        if ((data[2] & 1 << bit) == 0) continue;
                        var tagger = Players.GetPlayerByID(PlayerID.FromID(teamNumber * 8 + bit));
                        // The index moves on even for an unknown tagger, so later counts stay
                        // matched to their bits. Mask 0x05 on team 2 reads IDs 16 and 18 from the
                        // fourth and fifth bytes.
                        var count = Bcd.ToInt(data[countIndex++]);
                        // Stored on the tagger and keyed by the reporter: how often that tagger
                        // hit the reporter. CalculateScores sums these as tags landed.
                        if (tagger != null) tagger.TagCounts[reporter.PlayerID.ID] = count;
                    }
                    reporter.ReceiveTeamTagReport(teamNumber);
                }
                PlayerListChanged.Raise(this);
                CheckAllTagReportsReceived();
            }
        }

        #endregion

        #region Scores

        private IEnumerable<Player> OutstandingPlayers()
        {
            // Dropped and unconfirmed players never hold up the end of the report phase.
            return Players.Where(player => player.Confirmed && !player.Dropped && !player.AllTagReportsReceived());
        }

        private Boolean CheckAllTagReportsReceived()
        {
            if (State.AllTagReportsReceived) return true;
            if (!State.GameOver || OutstandingPlayers().Any()) return false;

            Cancel(ref _tagReportJob);
            CalculateScores();
            State.AllTagReportsReceived = true;
            SetStatus("Game over");
            HostingStateChanged.Raise(this);
            return true;
        }

        private void CalculateScores()
        {
            var players = Players.ToList();
            foreach (var player in players)
            {
                // Each player in the list, dropped ones included, scores twice the tags landed on
                // opponents minus the tags received: 5 landed and 3 received give 7.
                var tagsLanded = players.Where(victim => IsOpponent(player, victim)).Sum(victim => player.TagCounts[victim.PlayerID.ID]);
                player.Score = 2 * tagsLanded - player.TagsReceived;
            }
            // Rank is one more than the number of strictly higher scores, so ties share a rank:
            // scores 7, 7 and 4 rank 1, 1 and 3. Team scores are the sums of their players'
            // scores, ranked the same way.
            foreach (var player in players)
                player.Rank = 1 + players.Count(other => other.Score > player.Score);

            var teams = Teams.ToList();
            foreach (var team in teams)
                team.Score = team.Players.Sum(player => player.Score);
            foreach (var team in teams)
                team.Rank = 1 + teams.Count(other => other.Score > team.Score);
        }

        private Boolean IsOpponent(Player tagger, Player victim)
        {
            // In solo games every other player is an opponent; in team games only players whose ID
            // / 8 differs are.
            if (tagger == victim) return false;
            return !GameDefinition.IsTeamGame || tagger.PlayerID.ID / 8 != victim.PlayerID.ID / 8;
        }

        private void SetStatus(String status)
        {
            if (Status == status) return;
            Status = status;
            GameStatusChanged.Raise(this, new GameStatusChangedEventArgs(status));
        }

        #endregion
    }
}
