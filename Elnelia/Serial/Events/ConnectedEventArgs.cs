/*
 * Event data passed to Connected handlers, holding the name of the port that was just opened.
 */
using System;

namespace Elnelia.Serial.Events {
    public sealed class ConnectedEventArgs : EventArgs {
        internal ConnectedEventArgs(string port) {
            Port = port;
        }
        
        public string Port { get; private set; }
    }
}
