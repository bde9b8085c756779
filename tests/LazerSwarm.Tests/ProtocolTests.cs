/*
 * Tests a Protocol that drives a CommandCenterDriver over an in-memory TestSerialPort, checking
 * the exact command lines it writes and the packets it builds from fed "RCV" lines. Each test gets
 * a fresh port and protocol, and the constructor's handlers collect every packet announced as
 * sending or received. A packet travels as a 9-bit header word (0x100 set over the code), then
 * data bytes, then a 9-bit checksum word holding the low byte of the sum of code and data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using LazerSwarm.CommandCenter;
using LazerSwarm.LazerTag;
using LazerTagHostLibrary;
using Xunit;

namespace LazerSwarm.Tests
{
    public class ProtocolTests
    {
        private readonly TestSerialPort _port = new TestSerialPort();
        private readonly Protocol _protocol;
        private readonly List<Packet> _sending = new List<Packet>();
        private readonly List<Packet> _received = new List<Packet>();

        public ProtocolTests()
        {
            // Creating the driver already writes one "\r\n" to the port, which
            // ConnectsOnCreationAndFlushesTheLine asserts.
            _protocol = new Protocol(new CommandCenterDriver(_port));
            _protocol.PacketSending += (s, e) => _sending.Add(e.Packet);
            _protocol.PacketReceived += (s, e) => _received.Add(e.Packet);
        }

        private List<string> Commands()
        {
            // Skips that initial "\r\n" so assertions see only the lines the test itself caused.
            return _port.Written.Skip(1).ToList();
        }

        [Fact]
        public void ConnectsOnCreationAndFlushesTheLine()
        {
            Assert.True(_port.IsConnected);
            Assert.Equal(new[] { "\r\n" }, _port.Written);
        }

        [Fact]
        public void SendsATag()
        {
            // A tag goes out as one word with bit count 7 rather than as a packet, so _sending
            // stays empty.
            _protocol.Send(new SignatureData.TagData { PlayerID = TeamPlayerID.FromTeamAndPlayerNumber(2, 4), TagCount = 3 });
            Assert.Equal(new[] { "CMD 10 4E 7 0\r\n" }, Commands());
            Assert.Empty(_sending);
            Assert.Throws<ArgumentOutOfRangeException>(() => _protocol.Send(new SignatureData.TagData { PlayerID = PlayerID.FromID(8), TagCount = 5 }));
        }

        [Fact]
        public void SendsASpecialAttackAsAPacket()
        {
            _protocol.Send(new PacketData.SpecialAttackData { GameID = 0x42, PlayerID = PlayerID.FromID(9), Flags = 0x81, Strength = 200 });
            // Header 0x190 carries code 0x90; the checksum is 0x90+0x42+0x09+0x81+0xC8 = 0x224,
            // whose low byte gives the word 0x124.
            Assert.Equal(new[] { "CMD 10 190 9 0\r\n", "CMD 10 42 9 0\r\n", "CMD 10 9 9 0\r\n", "CMD 10 81 9 0\r\n", "CMD 10 C8 9 0\r\n", "CMD 10 124 9 0\r\n" },
                         Commands());
            Assert.Equal(PacketType.SpecialAttack, _sending.Single().Type);
        }

        [Fact]
        public void SendsATextMessageInTheTextAlphabet()
        {
            _protocol.Send(new PacketData.TextMessageData("Hi, all! Game over"));
            var packet = _port.SentPackets().Single();
            // The comma is outside the text alphabet and is dropped, then the text is cut to ten
            // characters; packet[0] is the code byte.
            Assert.Equal("Hi all! Ga", new string(packet.Skip(1).Select(b => (char)b).ToArray()));
            Assert.Equal(0x80, packet[0]);
        }

        [Fact]
        public void TextAlphabetIsCheckedAndSanitized()
        {
            Assert.True(LazerTagString.IsValid("Go 2 ~zone_A? -.:!"));
            Assert.False(LazerTagString.IsValid("é"));
            Assert.Equal("ab-c", LazerTagString.Sanitize("a,b-c\t"));
        }

        [Fact]
        public void ZoneBeaconSendsAtMostOncePerInterval()
        {
            var beacon = new ZoneBeacon(_protocol) { ZoneType = ZoneType.Contested, TeamNumber = 2 };
            // Before Start the beacon sends nothing, and two calls within one interval send only
            // once.
            beacon.CheckSend();
            Assert.Empty(Commands());

            beacon.Start();
            beacon.CheckSend();
            beacon.CheckSend();
            Assert.Equal(new[] { "CMD 10 6 5 1\r\n" }, Commands());

            // Once Interval has passed the next CheckSend sends again with the new type and team;
            // after Stop nothing more is sent.
            Thread.Sleep(ZoneBeacon.Interval + TimeSpan.FromMilliseconds(50));
            beacon.ZoneType = ZoneType.Supply;
            beacon.TeamNumber = 0;
            beacon.CheckSend();
            beacon.Stop();
            Thread.Sleep(ZoneBeacon.Interval);
            beacon.CheckSend();
            Assert.Equal(new[] { "CMD 10 6 5 1\r\n", "CMD 10 C 5 1\r\n" }, Commands());
        }

        [Fact]
        public void AssemblesReceivedWordsIntoCheckedPackets()
        {
            // Feed frames code 0x10 with checksum 0x15B, that is 0x100 | (0x10+0x42+0x07+0x02).
            _port.Feed(0x10, 0x42, 0x07, 0x02);
            var packet = _received.Single();
            Assert.Equal(PacketType.RequestJoinGame, packet.Type);
            Assert.Equal(new byte[] { 0x42, 0x07, 0x02 }, packet.Data);

            // Header 0x141 gives code 0x41, and 0x184 matches 0x100 | (0x41+0x42+0x01).
            _port.Feed("RCV 141 9 0");
            _port.Feed("RCV 42 9 0");
            _port.Feed("RCV 1 9 0");
            _port.Feed("RCV 184 9 0");
            Assert.Equal(0x41, _received.Last().Code);
            Assert.Equal(PacketType.TeamTagReport, _received.Last().Type);
        }

        [Fact]
        public void DropsAPacketWithAWrongChecksumOrInterruptedByAHeader()
        {
            // The first 0x111 packet is cut short by header 0x100, whose 0x00 does not match the
            // running sum 0x53; only 0x111, 0x42, 0x07 closed by 0x15A (0x11+0x42+0x07) survives.
            foreach (var line in new[] { "RCV 111 9 0", "RCV 42 9 0", "RCV 100 9 0", "RCV 111 9 0", "RCV 42 9 0", "RCV 7 9 0", "RCV 15A 9 0" })
                _port.Feed(line);
            var packet = _received.Single();
            Assert.Equal(new byte[] { 0x42, 0x07 }, packet.Data);

            _port.Feed("RCV 111 9 0");
            _port.Feed("RCV 42 9 0");
            // The checksum 0x154 would fit only if the word 1 counted, but that word arrives with
            // bit count 7, so no packet results.
            _port.Feed("RCV 1 7 0");
            _port.Feed("RCV 154 9 0");
            Assert.Single(_received);
        }

        [Fact]
        public void PlayerIDsConvertAndFormat()
        {
            // ID 19 reads as team 2, player 4 in the team form and as player 12 in the solo form;
            // solo player 12 converts back to 19.
            Assert.Equal("Team 2, Player 4", string.Format("{0:L}", TeamPlayerID.FromID(19)));
            Assert.Equal("Player 12", SoloPlayerID.FromID(19).ToString("L", null));
            Assert.Equal(19, (int)(PlayerID)SoloPlayerID.FromPlayerNumber(12));
            Assert.Equal(3, TeamPlayerID.FromID(31).TeamNumber);
            Assert.Equal(TeamPlayerID.FromID(19), (PlayerID)19);
            // IDs stop below 32.
            Assert.Throws<ArgumentOutOfRangeException>(() => PlayerID.FromID(32));
        }
    }
}
