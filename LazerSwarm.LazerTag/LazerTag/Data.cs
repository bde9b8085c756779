/*
 * Turns game actions into what the taggers receive: a tag becomes one 7-bit signature, and each
 * PacketData subclass builds a Packet of header code and data bytes for Protocol to send. Message
 * text is first reduced to the taggers' alphabet by LazerTagString.
 */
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

            public Int32 TagCount { get; set; }

            public Signature ToSignature()
            {
                if (TagCount < 1 || TagCount > 4) throw new ArgumentOutOfRangeException("TagCount", TagCount, "A tag carries 1 to 4 tags.");
                // The player ID fills the upper five bits and the count minus one fills the lower
                // two: ID 9 with TagCount 3 gives 9 << 2 | 2 = 38.
                return new Signature((UInt16)(PlayerID.ID << 2 | (TagCount - 1)), 7);
            }
        }
    }

    public abstract class PacketData
    {
        public abstract Packet ToPacket();

        public class SpecialAttackData : PacketData
        {
            public Int32 GameID { get; set; }

            public PlayerID PlayerID { get; set; }

            public Int32 Flags { get; set; }

            public Int32 Strength { get; set; }

            public override Packet ToPacket()
            {
                // Each value is cast to Byte, which keeps only its low eight bits.
                return new Packet((Byte)PacketType.SpecialAttack, (Byte)GameID, (Byte)PlayerID.ID, (Byte)Flags, (Byte)Strength);
            }
        }

        public class TextMessageData : PacketData
        {
            public const Int32 MaximumLength = 10;

            public TextMessageData(String text)
            {
                // Characters outside the alphabet are removed before the length cut, so all ten
                // kept characters can be sent, and each encodes to one ASCII byte.
                text = LazerTagString.Sanitize(text);
                Text = text.Length > MaximumLength ? text.Substring(0, MaximumLength) : text;
            }

            public String Text { get; private set; }

            public override Packet ToPacket()
            {
                return new Packet((Byte)PacketType.TextMessage, Encoding.ASCII.GetBytes(Text));
            }
        }
    }

    /// <summary>The taggers' text alphabet.</summary>
    public static class LazerTagString
    {
        /// <summary>
        /// Matches any single character other than digits, letters, space and the marks ! - . : ? _
        /// ~.
        /// </summary>
        private static readonly Regex Invalid = new Regex(@"[^0-9a-zA-Z !\-\.:\?_~]");

        public static Boolean IsValid(String text)
        {
            return !Invalid.IsMatch(text);
        }

        public static String Sanitize(String text)
        {
            return Invalid.Replace(text ?? String.Empty, String.Empty);
        }
    }

    /// <summary>The zone code that a zone beacon carries.</summary>
    public enum ZoneType
    {
        Contested = 1,
        Supply = 3
    }
}
