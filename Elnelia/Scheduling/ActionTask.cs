using System;

namespace Elnelia.Scheduling
{
    /// <summary>
    /// A task represented by an Action delegate.
    /// </summary>
    public class ActionTask : ITask
    {
        /// <summary>
        /// The action is stored as given; a null action throws only when Execute runs, not at
        /// construction.
        /// </summary>
        private readonly Action _action;

        /// <summary>
        /// Constructs a new ActionTask.
        /// </summary>
        /// <param name="action">The action to execute.</param>
        public ActionTask(Action action)
        {
            _action = action;
        }

        /// <summary>
        /// Executes the task. Should be run on a background thread.
        /// </summary>
        /// <param name="job">The job that is executing this task.</param>
        public void Execute(Job job)
        {
            _action.Invoke();
        }
    }
}
