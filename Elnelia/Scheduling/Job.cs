using System;

namespace Elnelia.Scheduling
{
    /// <summary>
    /// An instance of a task to be run at a scheduled time, based on a wall clock.
    /// </summary>
    public class Job
    {
        /// <summary>
        /// Constructs a job that starts only one time.
        /// </summary>
        /// <param name="scheduler">The scheduler that created this job.</param>
        /// <param name="task">The task that this job will execute.</param>
        /// <param name="startTime">The time to wait till starting the job. If this time has already passed, the job will start immediately.</param>
        internal Job(Scheduler scheduler, ITask task, DateTimeOffset startTime)
        {
            this.Scheduler = scheduler;
            this.Task = task;
            this.StartTime = startTime;
        }

        /// <summary>
        /// Construct a job that starts multiple times at a specified interval.
        /// </summary>
        /// <param name="scheduler">The scheduler that created this job.</param>
        /// <param name="task">The task that this job will execute.</param>
        /// <param name="startTime">The time to wait till starting the job. If this time has already passed, the job will start immediately.</param>
        /// <param name="interval">The amount of time to wait between each time the job starts.</param>
        internal Job(Scheduler scheduler, ITask task, DateTimeOffset startTime, TimeSpan interval)
            : this(scheduler, task, startTime)
        {
            // Only this constructor sets Recurring; a one-time job keeps a zero Interval.
            this.Recurring = true;
            this.Interval = interval;
        }

        /// <summary>
        /// The scheduler that created this job.
        /// </summary>
        public Scheduler Scheduler { get; private set; }

        /// <summary>
        /// The task that this job will execute.
        /// </summary>
        public ITask Task { get; private set; }

        /// <summary>
        /// The next time, as wall clock time, that this job will be executed.
        /// </summary>
        public DateTimeOffset StartTime { get; internal set; }

        /// <summary>
        /// Whether this job will run multiple times.
        /// </summary>
        public bool Recurring { get; private set; }

        /// <summary>
        /// If Recurring is true, the amount of time, as wall clock time, between each execution of this job.
        /// </summary>
        public TimeSpan Interval { get; private set; }

        /// <summary>
        /// The actual time that this job started execution, as wall clock time.
        /// </summary>
        public DateTimeOffset ActualStartTime { get; private set; }

        /// <summary>
        /// Runs the job.
        /// </summary>
        internal virtual void Start()
        {
            // Taken before the task runs, so the next start of a recurring job counts from when
            // this run began, not from when it finished.
            this.ActualStartTime = DateTimeOffset.UtcNow;
            // A null task is allowed; the job still records its start time and, if recurring,
            // advances its next start.
            try
            {
                if (this.Task != null)
                {
                    this.Task.Execute(this);
                }
            }
            finally
            {
                // If this is to be a recurring task, add to the start time, even if the task threw.
                if (this.Recurring)
                {
                    // Example: a run that began at 10:00:00 with a 5 minute interval sets StartTime
                    // to 10:05:00, even if the task took 2 minutes. Lateness carries forward, so
                    // runs drift rather than catching up.
                    this.StartTime = this.ActualStartTime + this.Interval;
                }
            }
        }
    }
}
