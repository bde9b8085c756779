namespace Elnelia.Scheduling
{
    /// <summary>
    /// Interface for tasks that can be executed by the scheduler.
    /// </summary>
    public interface ITask
    {
        /// <summary>
        /// Executes the task. Should be run on a background thread.
        /// </summary>
        /// <param name="job">The job that is executing this task.</param>
        void Execute(Job job);
    }
}
