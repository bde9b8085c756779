/*
 * Wraps one infrared signature and classifies it once, in the constructor, from the B flag, the
 * bit count and, for 9-bit data, the top bit. ToString prints the type, the data as three hex
 * digits and the bit count.
 */
using System;

namespace LazerSwarm.LazerTagSignature
{
    public enum SignatureType
    {
        Unknown,
        Tag,
        SignatureB,
        Packet,
        Data,
        KilledClassA,
        KilledClassB
    }

    /// <summary>
    /// One infrared signature: its data, its bit count and whether it is a B signature (beacon).
    /// </summary>
    public class Signature
    {
        public Signature(UInt16 data, Byte bitCount, Boolean signatureB = false)
        {
            Data = data;
            BitCount = bitCount;
            // Example: 0x105 with 9 bits is a Packet because bit 8 is set, while 0x05 with 9 bits
            // is Data. Other lengths are Unknown unless flagged as B.
            if (signatureB)
                Type = SignatureType.SignatureB;
            else if (bitCount == 7)
                Type = SignatureType.Tag;
            else if (bitCount == 9)
                Type = (data & 0x100) != 0 ? SignatureType.Packet : SignatureType.Data;
            else
                Type = SignatureType.Unknown;
        }

        public UInt16 Data { get; private set; }

        public Byte BitCount { get; private set; }

        public SignatureType Type { get; private set; }

        public override String ToString()
        {
            return String.Format("{0} 0x{1:X3} ({2} bits)", Type, Data, BitCount);
        }
    }
}
