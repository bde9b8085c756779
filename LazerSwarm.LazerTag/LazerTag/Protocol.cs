/*
 * Sits between the host and the driver. Outgoing tags and packets become signatures, which are
 * sent one at a time under a single lock. Incoming signatures are gathered into a Packet until a
 * packet-type word matches its checksum. Finished packets are logged and raised through
 * PacketReceived after the assembly lock is released.
 */
using System;
using Elnelia.Extensions.EventHandlerExtensions;
using Elnelia.Logging;
using LazerSwarm.Driver;
using LazerSwarm.LazerTag.Events;
using LazerSwarm.LazerTagSignature;

namespace LazerSwarm.LazerTag
{
    /// <summary>
    /// Sends tags, beacons and packets through the driver, and assembles the signatures it hears
    /// into checked packets.
    /// </summary>
    public class Protocol
    {
        private readonly IDriver _driver;
        private readonly Object _sendLock = new Object();
        /// <summary>
        /// Holds the packet being assembled from received signatures; it is null before the first
        /// packet-type word and after each completed packet.
        /// </summary>
        private Packet _incoming;

        public Protocol(IDriver driver)
        {
            _driver = driver;
            // The handler is subscribed before Connect, so signatures heard right after connecting
            // still reach it.
            _driver.SignatureReceived += DriverSignatureReceived;
            // A failed connect is left to the serial port, which connects on the first send.
            _driver.Connect();
        }

        public event EventHandler<PacketSendingEventArgs> PacketSending;

        public event EventHandler<PacketReceivedEventArgs> PacketReceived;

        public void Send(SignatureData.TagData tag)
        {
            Send(tag.ToSignature());
        }

        public void Send(Signature signature)
        {
            // This shares the packet lock, so a single tag cannot fall between the words of a
            // packet.
            lock (_sendLock)
                _driver.SendSignature(signature);
        }

        public void Send(PacketData data)
        {
            Send(data.ToPacket());
        }

        public void Send(Packet packet)
        {
            // Handlers run before this send waits for the lock.
            PacketSending.Raise(this, new PacketSendingEventArgs(packet));
            // The words of one packet must not interleave with another's.
            lock (_sendLock)
            {
                foreach (var signature in packet.ToSignatures())
                    _driver.SendSignature(signature);
            }
        }

        private void DriverSignatureReceived(Object sender, SignatureReceivedEventArgs e)
        {
            var signature = e.Signature;
            Packet complete = null;
            lock (this)
            {
                if (signature.Type == SignatureType.Packet)
                {
                    // Only the low eight bits of the word are kept, as the code or the checksum.
                    var value = (Byte)(signature.Data & 0xFF);
                    // A packet-type word closes the packet only if at least one data byte has
                    // arrived and the word equals the checksum. Otherwise it starts a new packet
                    // with that word as its code, dropping any unfinished one.
                    if (_incoming != null && _incoming.Data.Count > 0 && value == _incoming.Checksum)
                    {
                        complete = _incoming;
                        _incoming = null;
                    }
                    else
                    {
                        if (_incoming != null)
                            Log.Add(Severity.Debug, "Dropped unfinished packet {0}.", _incoming);
                        _incoming = new Packet(value);
                    }
                }
                else if (signature.Type == SignatureType.Data && _incoming != null)
                {
                    // Data words that arrive before any packet-type word are dropped.
                    _incoming.Data.Add((Byte)signature.Data);
                }
            }

            // The event is raised outside the lock, so handlers that send or block do not hold up
            // assembly.
            if (complete != null)
            {
                Log.Add(Severity.Debug, "Received packet {0}.", complete);
                PacketReceived.Raise(this, new PacketReceivedEventArgs(complete));
            }
        }
    }
}
