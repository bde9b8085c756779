using System;
using System.Text;
using System.Text.RegularExpressions;
using LazerSwarm.LazerTagSignature;

namespace LazerSwarm.LazerTag
{
    public static class SignatureData
    {
        /// <summary>A tag: 7 bits, the player ID and the tag count (1 to 4).</summary>
        public class TagData
        {
            public PlayerID PlayerID { get; set; }

            public int TagCount { get; set; }

            public Signature ToSignature()
            {
                if (TagCount < 1 || TagCount > 4) throw new ArgumentOutOfRangeException("TagCount", TagCount, "A tag carries 1 to 4 tags.");
                return new Signature((UInt16)(PlayerID.ID << 2 | (TagCount - 1)), 7);
            }
        }
    }

    public abstract class PacketData
    {
        public abstract Packet ToPacket();

        public class SpecialAttackData : PacketData
        {
            public int GameID { get; set; }

            public PlayerID PlayerID { get; set; }

            public int Flags { get; set; }

            public int Strength { get; set; }

            public override Packet ToPacket()
            {
                return new Packet((byte)PacketType.SpecialAttack, (byte)GameID, (byte)PlayerID.ID, (byte)Flags, (byte)Strength);
            }
        }

        public class TextMessageData : PacketData
        {
            public const int MaximumLength = 10;

            public TextMessageData(string text)
            {
                text = LazerTagString.Sanitize(text);
                Text = text.Length > MaximumLength ? text.Substring(0, MaximumLength) : text;
            }

            public string Text { get; private set; }

            public override Packet ToPacket()
            {
                return new Packet((byte)PacketType.TextMessage, Encoding.ASCII.GetBytes(Text));
            }
        }
    }

    /// <summary>The taggers' text alphabet.</summary>
    public static class LazerTagString
    {
        private static readonly Regex Invalid = new Regex(@"[^0-9a-zA-Z !\-\.:\?_~]");

        public static bool IsValid(string text)
        {
            return !Invalid.IsMatch(text);
        }

        public static string Sanitize(string text)
        {
            return Invalid.Replace(text ?? string.Empty, string.Empty);
        }
    }

    /// <summary>The zone code that a zone beacon carries.</summary>
    public enum ZoneType
    {
        Contested = 1,
        Supply = 3
    }
}
