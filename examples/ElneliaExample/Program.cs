/*
 * Runs a task every 200 ms from a scheduler, lets it cancel its own job on its third run, and
 * blocks the main thread until then. Next, it validates a Team model with an empty name and then a
 * filled one, and prints whether adding to its member list marks it modified. Finally it prints
 * each Weekday with the text the library's list source gives it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading;
using Elnelia.Collections;
using Elnelia.Framework;
using Elnelia.Scheduling;

namespace ElneliaExample
{
    /// <summary>
    /// A short tour of the Elnelia library: a scheduled task, a validating model with a child list,
    /// and an enum bound as a list with descriptions.
    /// </summary>
    internal static class Program
    {
        private enum Weekday
        {
            [Description("Monday (start of the week)")] Monday,
            Tuesday
        }

        private class Team : Model
        {
            private string _name;

            public Team()
            {
                RegisterMember(Members);
            }

            [Required(ErrorMessage = "A team needs a name.")]
            public string Name
            {
                get { return _name; }
                set { Set(ref _name, value); }
            }

            public BindingListWithModified<string> Members { get; } = new BindingListWithModified<string>();
        }

        private static void Main()
        {
            var ticks = 0;
            var done = new ManualResetEvent(false);
            var scheduler = new Scheduler();
            // Declared as null first so that the task's lambda can refer to the job it belongs to.
            Job job = null;
            job = scheduler.ScheduleTaskRecurring(new ActionTask(() =>
            {
                Console.WriteLine("Recurring task ran at {0:HH:mm:ss.fff}", DateTime.Now);
                // On the third run the task cancels its own job and sets the event, which releases
                // WaitOne below, so three runs are reported.
                if (++ticks == 3)
                {
                    scheduler.CancelJob(job);
                    done.Set();
                }
            }), TimeSpan.Zero, TimeSpan.FromMilliseconds(200));
            done.WaitOne();
            Console.WriteLine("Cancelled after {0} runs.", ticks);

            var team = new Team { Name = "" };
            team.Validate();
            Console.WriteLine("Team with an empty name has errors: {0} ({1})", team.HasErrors, string.Join(", ", team.GetErrors("Name").Cast<string>()));
            team.Name = "Red";
            team.Validate();
            // Clears the modified flag after the name change, so the Modified value printed after
            // Members.Add reflects that add alone.
            team.ClearModified();
            Console.WriteLine("Team named {0} has errors: {1}; modified: {2}", team.Name, team.HasErrors, team.Modified);
            team.Members.Add("Ada");
            Console.WriteLine("After adding a member to its list, modified: {0}", team.Modified);

            foreach (KeyValuePair<Weekday, string> pair in new EnumConstantsListSource<Weekday>().GetList())
                Console.WriteLine("{0} = {1}", pair.Key, pair.Value);
        }
    }
}
