/*
 * Event data passed to Disconnected handlers; Port may be null when no port name was ever set.
 */
using System;

namespace Elnelia.Serial.Events {
    public sealed class DisconnectedEventArgs : EventArgs {
        internal DisconnectedEventArgs(string port) {
            Port = port;
        }

        public string Port { get; private set; }
    }
}
