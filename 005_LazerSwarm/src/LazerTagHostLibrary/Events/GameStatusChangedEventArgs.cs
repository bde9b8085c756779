using System;

namespace LazerTagHostLibrary.Events
{
    public class GameStatusChangedEventArgs : EventArgs
    {
        public GameStatusChangedEventArgs(string status)
        {
            Status = status;
        }

        public string Status { get; private set; }
    }
}
