using System;

namespace LazerSwarm.LazerTag
{
    /// <summary>
    /// A player ID, 0 to 31: team * 8 + (player number in team - 1). IDs 0 to 7 are zones.
    /// Format "L" gives the long form that the dialogs show.
    /// </summary>
    public class PlayerID : IEquatable<PlayerID>, IFormattable
    {
        protected PlayerID(int id)
        {
            if (id < 0 || id > 31) throw new ArgumentOutOfRangeException("id", id, "A player ID is 0 to 31.");
            ID = id;
        }

        public int ID { get; private set; }

        public static PlayerID FromID(int id)
        {
            return new PlayerID(id);
        }

        public static explicit operator int(PlayerID playerID)
        {
            return playerID.ID;
        }

        public static explicit operator PlayerID(int id)
        {
            return FromID(id);
        }

        public bool Equals(PlayerID other)
        {
            return !ReferenceEquals(other, null) && other.ID == ID;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as PlayerID);
        }

        public override int GetHashCode()
        {
            return ID;
        }

        public override string ToString()
        {
            return ToString(null, null);
        }

        public string ToString(string format, IFormatProvider formatProvider)
        {
            return format == "L" ? LongFormat() : ID.ToString(formatProvider);
        }

        protected virtual string LongFormat()
        {
            return "ID " + ID;
        }
    }

    public class SoloPlayerID : PlayerID
    {
        private SoloPlayerID(int id) : base(id)
        {
        }

        /// <summary>1 to 24.</summary>
        public int PlayerNumber { get { return ID - 7; } }

        public new static SoloPlayerID FromID(int id)
        {
            return new SoloPlayerID(id);
        }

        public static SoloPlayerID FromPlayerNumber(int playerNumber)
        {
            return new SoloPlayerID(playerNumber + 7);
        }

        protected override string LongFormat()
        {
            return "Player " + PlayerNumber;
        }
    }

    public class TeamPlayerID : PlayerID
    {
        private TeamPlayerID(int id) : base(id)
        {
        }

        public int TeamNumber { get { return ID / 8; } }

        /// <summary>1 to 8 within the team.</summary>
        public int PlayerNumber { get { return ID % 8 + 1; } }

        public new static TeamPlayerID FromID(int id)
        {
            return new TeamPlayerID(id);
        }

        public static TeamPlayerID FromTeamAndPlayerNumber(int teamNumber, int playerNumber)
        {
            return new TeamPlayerID(teamNumber * 8 + playerNumber - 1);
        }

        protected override string LongFormat()
        {
            return string.Format("Team {0}, Player {1}", TeamNumber, PlayerNumber);
        }
    }
}
