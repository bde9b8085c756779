/*
 * Tracks the players of a hosted game and groups them into teams. A Player keeps its tagger and
 * player IDs, per-victim tag counts and its tag summary flags. From those flags,
 * AllTagReportsReceived decides whether every expected team report has arrived. PlayerCollection
 * guards its list with a lock and enumerates over a snapshot. TeamCollection builds one Team per
 * team number over a deferred filter of the players, so a team's members are decided at each
 * enumeration by player ID divided by eight.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using LazerSwarm.LazerTag;

namespace LazerTagHostLibrary
{
    /// <summary>
    /// A tagger that joined the hosted game, with its tag report and score.
    /// </summary>
    public class Player
    {
        /// <summary>
        /// Only indexes 1 to 3 are set from a summary or read by AllTagReportsReceived.
        /// </summary>
        private readonly Boolean[] _teamReportsExpected = new Boolean[4];
        private readonly Boolean[] _teamReportsReceived = new Boolean[4];

        internal Player(Byte taggerID, PlayerID playerID)
        {
            TaggerID = taggerID;
            PlayerID = playerID;
            // Sized for victim IDs 0 to 31.
            TagCounts = new Int32[32];
        }

        public Byte TaggerID { get; private set; }

        public PlayerID PlayerID { get; private set; }

        public String Name { get; set; }

        public String DisplayName
        {
            // A null, empty or whitespace name falls back to the player ID formatted with "L".
            get { return String.IsNullOrWhiteSpace(Name) ? PlayerID.ToString("L", null) : Name; }
        }

        public Boolean Confirmed { get; internal set; }

        public Boolean Dropped { get; internal set; }

        /// <summary>How often this player tagged each player, by the victim's ID.</summary>
        public Int32[] TagCounts { get; private set; }

        public Int32 TagsReceived { get; private set; }

        public Boolean Survived { get; private set; }

        public Int32 Score { get; internal set; }

        public Int32 Rank { get; internal set; }

        internal Boolean TagSummaryReceived { get; private set; }

        public Boolean AllTagReportsReceived()
        {
            // Stays false until the summary arrives. After that, a team counts as done if its
            // report was not flagged as expected or has already been received.
            return TagSummaryReceived && Enumerable.Range(1, 3).All(team => !_teamReportsExpected[team] || _teamReportsReceived[team]);
        }

        internal void ReceiveTagSummary(Int32 tagsReceived, Byte flags)
        {
            TagsReceived = tagsReceived;
            // Bit 0 of the flags is survival, and bits 1 to 3 each mark a team whose report should
            // follow. Example: flags 0x0B sets Survived and expects reports from teams 1 and 3.
            Survived = (flags & 0x01) != 0;
            for (var team = 1; team <= 3; team++)
                _teamReportsExpected[team] = (flags & (1 << team)) != 0;
            TagSummaryReceived = true;
        }

        /// <summary>
        /// A report that arrives before the summary still counts, because ReceiveTagSummary leaves
        /// these flags alone. A team outside 0 to 3 throws IndexOutOfRangeException.
        /// </summary>
        internal void ReceiveTeamTagReport(Int32 team)
        {
            _teamReportsReceived[team] = true;
        }
    }

    public class PlayerCollection : IEnumerable<Player>
    {
        private readonly List<Player> _players = new List<Player>();

        public Player GetPlayerByID(PlayerID playerID)
        {
            lock (_players)
                return _players.FirstOrDefault(player => player.PlayerID.Equals(playerID));
        }

        internal Player GetPlayerByTaggerID(Byte taggerID)
        {
            lock (_players)
                return _players.FirstOrDefault(player => player.TaggerID == taggerID);
        }

        internal void Add(Player player)
        {
            lock (_players)
                _players.Add(player);
        }

        internal void Clear()
        {
            lock (_players)
                _players.Clear();
        }

        public IEnumerator<Player> GetEnumerator()
        {
            // Copies the list under the lock, so callers can iterate while other threads add or
            // clear players.
            lock (_players)
                return _players.ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class Team
    {
        internal Team(Int32 number, IEnumerable<Player> players)
        {
            Number = number;
            Players = players;
        }

        public Int32 Number { get; private set; }

        public IEnumerable<Player> Players { get; private set; }

        public Int32 Score { get; internal set; }

        public Int32 Rank { get; internal set; }
    }

    /// <summary>
    /// The teams of the hosted game (none in a solo game), with every player of the game.
    /// </summary>
    public class TeamCollection : IEnumerable<Team>
    {
        private readonly List<Team> _teams = new List<Team>();

        internal TeamCollection(PlayerCollection players)
        {
            Players = players;
        }

        public PlayerCollection Players { get; private set; }

        public Player GetPlayerByID(PlayerID playerID)
        {
            return Players.GetPlayerByID(playerID);
        }

        internal void Reset(Int32 teamCount)
        {
            lock (_teams)
            {
                _teams.Clear();
                // A teamCount of 0 or 1 adds no teams, as in a solo game.
                for (var number = 1; teamCount > 1 && number <= teamCount; number++)
                {
                    var teamNumber = number;
                    // teamNumber is copied on each pass because the for-loop variable is shared by
                    // all the lambdas. IDs 8 to 15 fall in team 1, 16 to 23 in team 2 and 24 to 31
                    // in team 3.
                    _teams.Add(new Team(teamNumber, Players.Where(player => player.PlayerID.ID / 8 == teamNumber)));
                }
            }
        }

        public IEnumerator<Team> GetEnumerator()
        {
            lock (_teams)
                return _teams.ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
