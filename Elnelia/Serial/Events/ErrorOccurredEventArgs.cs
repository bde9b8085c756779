/*
 * Event data describing a serial fault: the kind of error and, for failed reads or writes, the
 * exception behind it.
 */
using System;

namespace Elnelia.Serial.Events {
    public enum ErrorType {
        Unknown,
        Exception,
        SendBufferFull,
        ReceiveBufferFull,
        CharacterBufferFull,
        ReceiveParity,
        Framing
    }

    public sealed class ErrorOccurredEventArgs : EventArgs {
        internal ErrorOccurredEventArgs(ErrorType errorType, Exception ex = null) {
            ErrorType = errorType;
            Exception = ex;
        }

        public ErrorType ErrorType { get; private set; }
        /// <summary>
        /// Null for line-status errors mapped from SerialError.
        /// </summary>
        public Exception Exception { get; private set; }
    }
}
