using System;
using System.Timers;

namespace Elnelia.Scheduling
{
    /// <summary>
    /// A simple class that will execute an action after the specified delay.
    /// </summary>
    public class DelayedAction
    {
        private readonly Timer _timer;
        private readonly Action _action;
        private bool _elapsed;

        /// <summary>
        /// Constructs a new delayed action and starts the timer.
        /// </summary>
        /// <param name="delay">The amount of time to wait before executing the callback.</param>
        /// <param name="action">The action to execute.</param>
        public DelayedAction(TimeSpan delay, Action action)
        {
            _action = action;
            // AutoReset is off so the action runs at most once. The timer takes the delay in
            // milliseconds and rejects zero or negative delays, which throw here.
            _timer = new Timer { AutoReset = false, Interval = delay.TotalMilliseconds };
            _timer.Elapsed += TimerElapsed;
            _timer.Start();
        }

        /// <summary>
        /// Cancels the execution if it hasn't elapsed yet.
        /// </summary>
        public void Cancel()
        {
            _timer.Stop();
        }

        /// <summary>
        /// Whether the action has elapsed.
        /// </summary>
        public bool Elapsed { get { return _elapsed; } }

        private void TimerElapsed(object sender, ElapsedEventArgs e)
        {
            _elapsed = true;
            _action.Invoke();
        }
    }
}
