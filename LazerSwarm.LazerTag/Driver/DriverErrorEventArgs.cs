/*
 * Carries the exception behind a driver failure to DriverError subscribers; only this assembly can
 * create one.
 */
using System;

namespace LazerSwarm.Driver
{
    public class DriverErrorEventArgs : EventArgs
    {
        internal DriverErrorEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; private set; }
    }
}
