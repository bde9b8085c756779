using System;
using System.Collections.Generic;
using System.Timers;

namespace Elnelia.Scheduling
{
    /// <summary>
    /// Runs ITasks at a specific time.
    /// </summary>
    public class Scheduler
    {
        private readonly Timer _timer;
        private readonly List<Job> _jobs;

        private Job _currentJob;
        private bool _running;

        /// <summary>
        /// Constructs a new task scheduler.
        /// </summary>
        public Scheduler()
        {
            // AutoReset is off so each firing is armed by hand for the next earliest job; a
            // repeating timer would fire on a stale interval.
            _timer = new Timer { AutoReset = false };
            _timer.Elapsed += TimerElapsed;
            _jobs = new List<Job>();
        }

        /// <summary>
        /// Schedules a task to be executed.
        /// </summary>
        /// <param name="task">The task to execute.</param>
        /// <param name="startTime">The time to wait till starting the job. If this time has already passed, the job will start immediately.</param>
        /// <returns>The Job that represents this task.</returns>
        public Job ScheduleTask(ITask task, DateTimeOffset startTime)
        {
            return AddJob(new Job(this, task, startTime));
        }

        /// <summary>
        /// Schedules a task to be executed after a delay.
        /// </summary>
        /// <param name="task">The task to execute.</param>
        /// <param name="delay">The time to wait before starting the task.</param>
        /// <returns>The Job that represents this task.</returns>
        public Job ScheduleTask(ITask task, TimeSpan delay)
        {
            var startTime = DateTimeOffset.UtcNow + delay;
            return ScheduleTask(task, startTime);
        }

        /// <summary>
        /// Schedules a task to be executed repeated at a given interval.
        /// </summary>
        /// <param name="task">The task to execute.</param>
        /// <param name="startTime">The time to wait till starting the job. If this time has already passed, the job will start immediately.</param>
        /// <param name="interval">The amount of time to wait between each time the job starts.</param>
        public Job ScheduleTaskRecurring(ITask task, DateTimeOffset startTime, TimeSpan interval)
        {
            return AddJob(new Job(this, task, startTime, interval));
        }

        /// <summary>
        /// Schedules a task to be executed repeated at a given interval.
        /// </summary>
        /// <param name="task">The task to execute.</param>
        /// <param name="delay">The time to wait before starting the task.</param>
        /// <param name="interval">The amount of time to wait between each time the job starts.</param>
        public Job ScheduleTaskRecurring(ITask task, TimeSpan delay, TimeSpan interval)
        {
            var startTime = DateTimeOffset.UtcNow + delay;
            return ScheduleTaskRecurring(task, startTime, interval);
        }

        /// <summary>
        /// Stops a job from being executed.
        /// </summary>
        /// <param name="job">The job to cancel.</param>
        public void CancelJob(Job job)
        {
            RemoveJob(job);
        }

        // Adds a job to the queue.
        private Job AddJob(Job job)
        {
            // Callers and the timer's pool thread share the list and the current job, so each
            // change holds the list's lock.
            lock (_jobs)
            {
                _jobs.Add(job);
                ScheduleTimer();
            }
            return job;
        }

        // Removes a job from the queue
        private void RemoveJob(Job job)
        {
            lock (_jobs)
            {
                _jobs.Remove(job);
                // The timer is not stopped here, so it may still fire once; TimerElapsed then
                // finds no current job and only reschedules.
                if (_currentJob == job)
                {
                    _currentJob = null;
                }
            }
        }

        // Schedules the next timer event. Callers hold the list's lock.
        private void ScheduleTimer()
        {
            // While a task runs, its job is still queued and its time has passed, so it would be
            // picked and started again; the timer is armed when the run ends instead, which also
            // keeps jobs running one at a time.
            if (_running)
            {
                return;
            }
            // Get the earliest job, which may be one added since the timer was last armed.
            _currentJob = GetNextJob();
            if (_currentJob == null)
            {
                return;
            }
            // Schedule a timer to fire at that task's start time.
            var delay = _currentJob.StartTime - DateTimeOffset.UtcNow;

            // If the job's time has already passed, schedule it for right away.
            if (delay.TotalMilliseconds < 1)
            {
                delay = TimeSpan.FromMilliseconds(1);
            }
            // Schedule the timer.
            _timer.Interval = delay.TotalMilliseconds;
            _timer.Start();
        }

        // Finds the next job to run.
        private Job GetNextJob()
        {
            Job job = null;
            foreach (var queuedJob in _jobs)
            {
                // Ties keep the job added first, since only a strictly earlier start replaces it.
                if (job == null)
                {
                    job = queuedJob;
                }
                else if (queuedJob.StartTime < job.StartTime)
                {
                    job = queuedJob;
                }
            }
            return job;
        }

        // Run when the timer reaches the scheduled job time. Runs the job in the background.
        private void TimerElapsed(object source, ElapsedEventArgs e)
        {
            Job job;
            lock (_jobs)
            {
                // A firing queued before the current run began leaves it to that run's rescheduling.
                if (_running)
                {
                    return;
                }
                // Held in a local, since a task that cancels its own job clears _currentJob.
                job = _currentJob;
                _running = true;
            }
            try
            {
                if (job != null)
                {
                    // Start the job
                    job.Start();
                }
            }
            finally
            {
                // Remove the job if it's not recurring, even when its task threw.
                if (job != null && !job.Recurring)
                {
                    RemoveJob(job);
                }
                // Schedule the next job; a recurring one that just ran competes with the rest.
                lock (_jobs)
                {
                    _running = false;
                    ScheduleTimer();
                }
            }
        }

    }
}
