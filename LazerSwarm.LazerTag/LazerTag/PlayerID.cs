/*
 * Wraps a player number from 0 to 31 and checks that range in the one constructor every factory
 * goes through. SoloPlayerID reads the same number as a solo player number, and TeamPlayerID reads
 * it as a team and a slot; the two differ only in their long text. Equality and hashing use the
 * number alone, so IDs of different subclasses with the same number are equal.
 */
using System;

namespace LazerSwarm.LazerTag
{
    /// <summary>
    /// A player ID, 0 to 31: team * 8 + (player number in team - 1). IDs 0 to 7 are zones.
    /// Format "L" gives the long form that the dialogs show.
    /// </summary>
    public class PlayerID : IEquatable<PlayerID>, IFormattable
    {
        protected PlayerID(Int32 id)
        {
            if (id < 0 || id > 31) throw new ArgumentOutOfRangeException("id", id, "A player ID is 0 to 31.");
            ID = id;
        }

        public Int32 ID { get; private set; }

        public static PlayerID FromID(Int32 id)
        {
            return new PlayerID(id);
        }

        public static explicit operator Int32(PlayerID playerID)
        {
            return playerID.ID;
        }

        /// <summary>
        /// Creates a plain PlayerID, whose long form is "ID n".
        /// </summary>
        public static explicit operator PlayerID(Int32 id)
        {
            return FromID(id);
        }

        public Boolean Equals(PlayerID other)
        {
            return !ReferenceEquals(other, null) && other.ID == ID;
        }

        public override Boolean Equals(Object obj)
        {
            return Equals(obj as PlayerID);
        }

        public override Int32 GetHashCode()
        {
            return ID;
        }

        public override String ToString()
        {
            return ToString(null, null);
        }

        public String ToString(String format, IFormatProvider formatProvider)
        {
            // Any format other than "L" is ignored; only the provider is passed on to the number's
            // formatting.
            return format == "L" ? LongFormat() : ID.ToString(formatProvider);
        }

        protected virtual String LongFormat()
        {
            return "ID " + ID;
        }
    }

    public class SoloPlayerID : PlayerID
    {
        private SoloPlayerID(Int32 id) : base(id)
        {
        }

        /// <summary>1 to 24.</summary>
        public Int32 PlayerNumber { get { return ID - 7; } }

        /// <summary>
        /// Hides the base FromID so that the result has the solo type and its long form.
        /// </summary>
        public new static SoloPlayerID FromID(Int32 id)
        {
            return new SoloPlayerID(id);
        }

        public static SoloPlayerID FromPlayerNumber(Int32 playerNumber)
        {
            // Player 1 is ID 8 and player 24 is ID 31. Player 25 would be ID 32, so it throws.
            return new SoloPlayerID(playerNumber + 7);
        }

        protected override String LongFormat()
        {
            return "Player " + PlayerNumber;
        }
    }

    public class TeamPlayerID : PlayerID
    {
        private TeamPlayerID(Int32 id) : base(id)
        {
        }

        /// <summary>
        /// ID 13 is team 13 / 8 = 1, and its slot is 13 % 8 + 1 = 6.
        /// </summary>
        public Int32 TeamNumber { get { return ID / 8; } }

        /// <summary>1 to 8 within the team.</summary>
        public Int32 PlayerNumber { get { return ID % 8 + 1; } }

        public new static TeamPlayerID FromID(Int32 id)
        {
            return new TeamPlayerID(id);
        }

        public static TeamPlayerID FromTeamAndPlayerNumber(Int32 teamNumber, Int32 playerNumber)
        {
            // Team 2, player 3 gives 2 * 8 + 3 - 1 = 18. A player number outside 1 to 8 reaches a
            // neighbouring team's IDs, or throws at the ends of the range.
            return new TeamPlayerID(teamNumber * 8 + playerNumber - 1);
        }

        protected override String LongFormat()
        {
            return String.Format("Team {0}, Player {1}", TeamNumber, PlayerNumber);
        }
    }
}
