/*
 * Carry the packet of a Protocol event: PacketSendingEventArgs before the packet is sent, and
 * PacketReceivedEventArgs once its checksum has matched.
 */
using System;

namespace LazerSwarm.LazerTag.Events
{
    public class PacketSendingEventArgs : EventArgs
    {
        public PacketSendingEventArgs(Packet packet)
        {
            Packet = packet;
        }

        public Packet Packet { get; private set; }
    }

    public class PacketReceivedEventArgs : EventArgs
    {
        public PacketReceivedEventArgs(Packet packet)
        {
            Packet = packet;
        }

        public Packet Packet { get; private set; }
    }
}
