/*
 * Event data passed to DataReceived handlers: one ASCII-decoded line without its terminator, and
 * empty lines are never raised.
 */
using System;

namespace Elnelia.Serial.Events {
    public sealed class DataReceivedEventArgs : EventArgs {
        internal DataReceivedEventArgs(string data) {
            Data = data;
        }
        
        public string Data { get; private set; }
    }
}
