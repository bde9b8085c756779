/*
 * Defines the packet codes, the Packet that holds a code with its data bytes and turns them into
 * 9-bit signatures, and BCD conversion for counts inside packets. Protocol sends ToSignatures in
 * order, and it rebuilds received packets by comparing each incoming word with Checksum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LazerSwarm.LazerTagSignature;

namespace LazerSwarm.LazerTag
{
    public enum PacketType
    {
        Countdown = 0x00,
        AssignPlayer = 0x01,
        AnnounceGame = 0x02,
        AnnounceEnhancedRules = 0x0D,
        AssignPlayerFail = 0x0F,
        RequestJoinGame = 0x10,
        AckPlayerAssignment = 0x11,
        RequestTagReport = 0x31,
        TagSummary = 0x40,
        TeamTagReport = 0x41,
        TextMessage = 0x80,
        SpecialAttack = 0x90,
        Confirm = 0xA1,
        /// <summary>
        /// This member and the ones below take the values after 0xA1 in turn: 0xA2, 0xA3 and so on.
        /// </summary>
        BeginTagging,
        Pause,
        Unpause,
        Unpause2,
        Unpause3,
        Test,
        TestYieldTest,
        TestBombTimerConfirm,
        ConfirmBaseColor,
        ConfigureCommandCenter,
        CommandCenterCountdown,
        Abort,
        RepairCommandCenter
    }

    /// <summary>
    /// A run of 9-bit words: the header 0x100 | code, the data bytes and the checksum
    /// 0x100 | (code + sum of data) &amp; 0xFF.
    /// </summary>
    public class Packet
    {
        public Packet(Byte code, params Byte[] data)
        {
            Code = code;
            Data = new List<Byte>(data);
        }

        public Byte Code { get; private set; }

        public List<Byte> Data { get; private set; }

        public PacketType Type
        {
            get
            {
                // Codes 0x02 to 0x0B all read as AnnounceGame, and codes 0x41 to 0x43 read as
                // TeamTagReport. Any other code is cast as it is, even when no member has that
                // value.
                if (Code >= 0x02 && Code <= 0x0B) return PacketType.AnnounceGame;
                if (Code >= 0x41 && Code <= 0x43) return PacketType.TeamTagReport;
                return (PacketType)Code;
            }
        }

        public Byte Checksum
        {
            // The sum is cut to its low byte: code 0x10 with data 0xF5 and 0x20 sums to 0x125,
            // which gives 0x25.
            get { return (Byte)(Code + Data.Sum(b => b)); }
        }

        public IEnumerable<Signature> ToSignatures()
        {
            yield return new Signature((UInt16)(0x100 | Code), 9);
            foreach (var b in Data)
                yield return new Signature(b, 9);
            yield return new Signature((UInt16)(0x100 | Checksum), 9);
        }

        public override String ToString()
        {
            return String.Format("{0} 0x{1:X2}: {2}", Type, Code, String.Join(" ", Data.Select(b => b.ToString("X2"))));
        }
    }

    /// <summary>
    /// Binary-coded decimal: two decimal digits in one byte, 0xFF for anything past 99 (unlimited).
    /// </summary>
    public static class Bcd
    {
        public static Byte FromInt(Int32 value)
        {
            if (value < 0 || value > 99) return 0xFF;
            // 37 becomes 0x37, as 3 << 4 | 7. ToInt reverses this, and it reads 0xFF as 15 * 10 +
            // 15 = 165.
            return (Byte)(value / 10 << 4 | value % 10);
        }

        public static Int32 ToInt(Byte bcd)
        {
            return (bcd >> 4) * 10 + (bcd & 0x0F);
        }
    }
}
