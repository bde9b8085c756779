/*
 * Stands in for a serial port: Send records each written byte array as an ASCII line, and Feed
 * raises DataReceived with lines that look like the adapter's "RCV" replies. The Feed overload
 * that takes a code builds a whole framed packet with its checksum. SentPackets parses the
 * recorded "CMD 10" lines back into packets with the same framing, and WaitForPacket polls it
 * until a match appears.
 */
using System;
using System.Collections.Generic;
using Stopwatch = System.Diagnostics.Stopwatch;
using System.Linq;
using System.Text;
using System.Threading;
using Elnelia.Serial;
using Elnelia.Serial.Events;
using LazerSwarm.LazerTag;

namespace LazerSwarm.Tests
{
    /// <summary>
    /// A serial port for tests: records the command lines written to it and feeds received lines.
    /// </summary>
    internal class TestSerialPort : ISerialPort
    {
        private readonly List<string> _written = new List<string>();

        public string Port { get; set; }
        public bool IsConnected { get; private set; }

        public bool Connect()
        {
            IsConnected = true;
            return true;
        }

        public void Disconnect()
        {
            IsConnected = false;
        }

        public void Send(byte[] bytes)
        {
            // The lock lets a writer thread and a test reading Written work at the same time;
            // Written returns a copy so callers can enumerate it safely.
            lock (_written)
                _written.Add(Encoding.ASCII.GetString(bytes));
        }

        public void Dispose()
        {
        }

        public event EventHandler<ConnectedEventArgs> Connected;
        public event EventHandler<DisconnectedEventArgs> Disconnected;
        public event EventHandler<DataReceivedEventArgs> DataReceived;
        public event EventHandler<ErrorOccurredEventArgs> ErrorOccurred;

        public List<string> Written
        {
            get { lock (_written) return _written.ToList(); }
        }

        public void Feed(string line)
        {
            // The event is raised synchronously, so handlers have finished by the time Feed
            // returns.
            DataReceived?.Invoke(this, new DataReceivedEventArgs(line));
        }

        public void Feed(byte code, params byte[] data)
        {
            // For code 0x10 with data 0x42, 0x07, 0x02 the sum is 0x5B, so the last line is "RCV
            // 15B 9 0".
            var sum = code + data.Sum(b => b);
            Feed(string.Format("RCV {0:X} 9 0", 0x100 | code));
            foreach (var b in data)
                Feed(string.Format("RCV {0:X} 9 0", b));
            Feed(string.Format("RCV {0:X} 9 0", 0x100 | (sum & 0xFF)));
        }

        /// <summary>The packets written so far, read back from the 9-bit words of the CMD lines.</summary>
        public List<byte[]> SentPackets()
        {
            var packets = new List<byte[]>();
            List<byte> current = null;
            foreach (var line in Written.Where(l => l.StartsWith("CMD 10 ")))
            {
                var tokens = line.Split(' ');
                var word = Convert.ToInt32(tokens[2], 16);
                // Only words with bit count 9 can belong to a packet; other words are ignored.
                if (tokens[3].Trim() != "9") continue;
                // A word with 0x100 set closes the current packet when it follows a code and at
                // least one data byte and its low byte equals their byte-truncated sum (0x224
                // matches 0x124); any other such word starts a new packet with its low byte as the
                // code.
                if ((word & 0x100) == 0)
                {
                    // Data words that arrive before any header are dropped.
                    current?.Add((byte)word);
                }
                else if (current != null && current.Count > 1 && (byte)word == (byte)current.Sum(b => b))
                {
                    packets.Add(current.ToArray());
                    current = null;
                }
                else
                {
                    current = new List<byte> { (byte)word };
                }
            }
            return packets;
        }

        /// <summary>Waits for a written packet (code first, then its data) that the predicate accepts.</summary>
        public byte[] WaitForPacket(Func<byte[], bool> predicate, int skip = 0, int timeoutMilliseconds = 10000)
        {
            var stopwatch = Stopwatch.StartNew();
            while (stopwatch.ElapsedMilliseconds < timeoutMilliseconds)
            {
                // Rescans every packet on each pass; skip ignores that many earlier matches. The
                // loop checks every 20 ms and throws TimeoutException once the timeout has passed.
                var packet = SentPackets().Where(predicate).Skip(skip).FirstOrDefault();
                if (packet != null) return packet;
                Thread.Sleep(20);
            }
            throw new TimeoutException("No such packet was sent.");
        }

        public byte[] WaitForPacket(PacketType type, int skip = 0)
        {
            // Matches on the code byte alone.
            return WaitForPacket(packet => packet[0] == (byte)type, skip);
        }
    }
}
