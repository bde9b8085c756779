/*
 * Builds the ASCII "CMD 10" line that has the device transmit a signature. The data value and bit
 * count are chosen from the signature type, and optional fields are omitted for newer protocol
 * versions.
 */
using System;
using System.Text;
using LazerSwarm.LazerTagSignature;

namespace LazerSwarm.Driver
{
    internal static class Commands
    {
        public static Byte[] SendSignature(Version protocolVersion, Signature signature)
        {
            if (signature == null) throw new ArgumentException("signature");

            Boolean bSignature = signature.Type == SignatureType.SignatureB;
            UInt16 signatureData = signature.Data;
            Byte bitCount;
            switch (signature.Type)
            {
                // Killed-class signatures keep only the low 8 bits and always go out as 9 bits;
                // KilledClassB also sets bit 8, so data 0x1234 becomes 0x134.
                case SignatureType.KilledClassA:
                    signatureData &= 0xFF;
                    bitCount = 9;
                    break;
                case SignatureType.KilledClassB:
                    signatureData &= 0xFF;
                    signatureData |= 0x100;
                    bitCount = 9;
                    break;
                default:
                    bitCount = signature.BitCount;
                    break;
            }
            // Version 1.0 or older always spells out both the bit count and the B flag.
            Boolean legacyProtocol = protocolVersion <= new Version(1, 0);

            // NOTE: Each line must end with "\r\n".
            String cmdSignature = String.Format("CMD 10 {0:X}", signatureData);
            // Example: an 8-bit non-B signature with data 0x2A gives "CMD 10 2A" on newer
            // protocols but "CMD 10 2A 8 0" on 1.0; a 9-bit one adds " 9".
            if (bitCount != 8 || bSignature || legacyProtocol)
                cmdSignature = cmdSignature + " " + bitCount.ToString("X");
            if (bSignature || legacyProtocol)
                cmdSignature = cmdSignature + " " + (bSignature ? "1" : "0");
            cmdSignature = cmdSignature + "\r\n";

            return Encoding.ASCII.GetBytes(cmdSignature);
        }
    }
}
