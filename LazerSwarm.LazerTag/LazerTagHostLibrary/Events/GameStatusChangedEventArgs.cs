/*
 * Carries the new status text that GameHost.SetStatus raises when the status changes.
 */
using System;

namespace LazerTagHostLibrary.Events
{
    public class GameStatusChangedEventArgs : EventArgs
    {
        public GameStatusChangedEventArgs(String status)
        {
            Status = status;
        }

        public String Status { get; private set; }
    }
}
