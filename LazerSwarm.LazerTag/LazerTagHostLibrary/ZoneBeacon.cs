using System;
using System.Diagnostics;
using LazerSwarm.LazerTag;
using LazerSwarm.LazerTagSignature;

namespace LazerTagHostLibrary
{
    /// <summary>
    /// Sends a zone beacon (5 bits, B signature: zone code &lt;&lt; 2 | team) every 500 ms while
    /// started; CheckSend is polled and sends only when that much time has passed.
    /// </summary>
    public class ZoneBeacon
    {
        public static readonly TimeSpan Interval = TimeSpan.FromMilliseconds(500);

        private readonly Protocol _protocol;
        private readonly Stopwatch _sinceLastSend = new Stopwatch();
        private Boolean _started;

        public ZoneBeacon(Protocol protocol)
        {
            _protocol = protocol;
            ZoneType = ZoneType.Supply;
        }

        public ZoneType ZoneType { get; set; }

        /// <summary>0 neutral, 1 to 3 a team.</summary>
        public Int32 TeamNumber { get; set; }

        public void Start()
        {
            _started = true;
            _sinceLastSend.Reset();
        }

        public void Stop()
        {
            _started = false;
        }

        public void CheckSend()
        {
            if (!_started || (_sinceLastSend.IsRunning && _sinceLastSend.Elapsed < Interval)) return;
            _sinceLastSend.Restart();
            _protocol.Send(new Signature((UInt16)((Int32)ZoneType << 2 | TeamNumber), 5, true));
        }
    }
}
