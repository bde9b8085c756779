/*
 * Exercises the Elnelia library that LazerSwarm builds on: the scheduler and delayed actions, the
 * model, view and presenter framework with annotation validation and modified tracking, several
 * WinForms controls, extension methods, and application and device information. Scheduling tests
 * block on reset events with a bounded wait and use fixed sleeps only to show that nothing more
 * happens afterwards. Several tests use reflection to reach private members such as OnValidating,
 * WndProc and the notifier's static hook window, which lets them drive paths that normally need
 * user input or real Windows messages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Elnelia.Collections;
using Elnelia.Controls;
using Elnelia.Devices;
using Elnelia.Extensions.EnumFlagExtensions;
using Elnelia.Extensions.EventHandlerExtensions;
using Elnelia.Extensions.IEnumerableCharExtensions;
using Elnelia.Extensions.IListExtensions;
using Elnelia.Extensions.QueueExtensions;
using Elnelia.Extensions.TimeSpanExtensions;
using Elnelia.Framework;
using Elnelia.Information;
using Elnelia.Interop;
using Elnelia.Scheduling;
using Xunit;

namespace LazerSwarm.Tests
{
    public class SchedulingTests
    {
        /// <summary>
        /// Upper bound for every signal wait, so a scheduler that never runs a task fails the test
        /// instead of hanging it.
        /// </summary>
        private static readonly TimeSpan Wait = TimeSpan.FromSeconds(5);

        [Fact]
        public void OneTimeTaskRunsOnceAfterItsDelay()
        {
            var runs = 0;
            var ran = new ManualResetEventSlim();
            // Taken before scheduling, so the measured gap can only be longer than the real delay.
            var started = DateTimeOffset.UtcNow;
            var job = new Scheduler().ScheduleTask(new ActionTask(() => { runs++; ran.Set(); }), TimeSpan.FromMilliseconds(100));

            Assert.True(ran.Wait(Wait));
            // Leaves 10 ms of slack below the 100 ms request, so the check tolerates clock
            // granularity but still catches a task that started early.
            Assert.True(job.ActualStartTime - started >= TimeSpan.FromMilliseconds(90));
            // Gives a wrongly repeating job two more delay lengths to show a second run before the
            // count is checked.
            Thread.Sleep(200);
            Assert.Equal(1, runs);
            Assert.False(job.Recurring);
        }

        [Fact]
        public void RecurringTaskRepeatsUntilCancelledAndDriftsFromItsActualStart()
        {
            var runs = 0;
            var threeRuns = new ManualResetEventSlim();
            var scheduler = new Scheduler();
            // The increment is interlocked because runs may happen on different pool threads; the
            // event fires on exactly the third run.
            var job = scheduler.ScheduleTaskRecurring(new ActionTask(() => { if (Interlocked.Increment(ref runs) == 3) threeRuns.Set(); }),
                                                      TimeSpan.Zero, TimeSpan.FromMilliseconds(50));
            Assert.True(threeRuns.Wait(Wait));
            scheduler.CancelJob(job);
            // Lets a run that was already in flight at cancel time finish before the count is
            // taken.
            Thread.Sleep(100);
            var after = runs;
            // Four more periods at 50 ms; any run here would mean the cancel did not hold.
            Thread.Sleep(200);

            Assert.Equal(after, runs);
            // The next StartTime is exactly the last actual start plus the interval, so lateness
            // carries forward instead of being caught up against the original timetable.
            Assert.Equal(TimeSpan.FromMilliseconds(50), job.StartTime - job.ActualStartTime);
        }

        [Fact]
        public void CancelledBeforeItsTimeNeverRuns()
        {
            var ran = false;
            var scheduler = new Scheduler();
            // Uses the absolute-time overload; cancelling straight away must remove the job before
            // its 100 ms come due.
            var job = scheduler.ScheduleTask(new ActionTask(() => ran = true), DateTimeOffset.UtcNow.AddMilliseconds(100));
            scheduler.CancelJob(job);
            Thread.Sleep(300);
            Assert.False(ran);
        }

        [Fact]
        public void TaskThatCancelsItsOwnJobLetsTheNextJobRun()
        {
            var scheduler = new Scheduler();
            var nextRan = new ManualResetEventSlim();
            Job self = null;
            // The first run is 50 ms away, so self is assigned before the task reads it; on that
            // run the job cancels itself from inside its own task.
            self = scheduler.ScheduleTaskRecurring(new ActionTask(() => scheduler.CancelJob(self)), TimeSpan.FromMilliseconds(50), TimeSpan.FromMilliseconds(10));
            // Due well after the self-cancel, so this only fires if the scheduler keeps going
            // after a job removes itself mid-run.
            scheduler.ScheduleTask(new ActionTask(nextRan.Set), TimeSpan.FromMilliseconds(150));
            Assert.True(nextRan.Wait(Wait));
        }

        [Fact]
        public void TheEarliestJobRunsNextWhateverIsCurrent()
        {
            var order = new List<string>();
            var bothRan = new CountdownEvent(2);
            var scheduler = new Scheduler();
            // The later job is queued first, so the order check shows that due time, not insertion
            // order, picks the next job; the list is locked because tasks can run on different
            // threads.
            scheduler.ScheduleTask(new ActionTask(() => { lock (order) order.Add("late"); bothRan.Signal(); }), TimeSpan.FromMilliseconds(600));
            scheduler.ScheduleTask(new ActionTask(() => { lock (order) order.Add("early"); bothRan.Signal(); }), TimeSpan.FromMilliseconds(50));
            Assert.True(bothRan.Wait(Wait));
            Assert.Equal(new[] { "early", "late" }, order);

            var otherRan = new ManualResetEventSlim();
            // A 20 ms recurring job keeps the queue busy; the one-off job at 100 ms must still get
            // its turn between the repeats.
            var recurring = scheduler.ScheduleTaskRecurring(new ActionTask(() => { }), TimeSpan.Zero, TimeSpan.FromMilliseconds(20));
            scheduler.ScheduleTask(new ActionTask(otherRan.Set), TimeSpan.FromMilliseconds(100));
            Assert.True(otherRan.Wait(Wait));
            scheduler.CancelJob(recurring);
        }

        [Fact]
        public void ATaskThatThrowsLeavesTheSchedulerRunning()
        {
            var scheduler = new Scheduler();
            var runs = 0;
            // Both this recurring task and the one at 10 ms throw; the scheduler has to survive
            // both.
            var recurring = scheduler.ScheduleTaskRecurring(new ActionTask(() => { Interlocked.Increment(ref runs); throw new InvalidOperationException(); }),
                                                            TimeSpan.Zero, TimeSpan.FromMilliseconds(50));
            scheduler.ScheduleTask(new ActionTask(() => { throw new InvalidOperationException(); }), TimeSpan.FromMilliseconds(10));
            var nextRan = new ManualResetEventSlim();
            scheduler.ScheduleTask(new ActionTask(nextRan.Set), TimeSpan.FromMilliseconds(300));

            Assert.True(nextRan.Wait(Wait));
            scheduler.CancelJob(recurring);
            // About 300 ms at 50 ms per run gives roughly six runs; at least 2 proves the job
            // repeated after throwing, and 20 caps runaway rescheduling.
            Assert.InRange(runs, 2, 20);
        }

        [Fact]
        public void JobsAddedWhileAnotherRunsOrFromSeveralThreadsEachRunOnce()
        {
            // A job added while another job's task runs: the running job is still queued and due,
            // and must not be started again.
            var scheduler = new Scheduler();
            // The run waits a while for a second start (seen after up to a second here), since a busy
            // thread pool may be slow to give the timer a thread.
            var firstRuns = 0;
            var firstRunning = new ManualResetEventSlim();
            var startedAgain = new ManualResetEventSlim();
            var firstDone = new ManualResetEventSlim();
            scheduler.ScheduleTask(new ActionTask(() =>
            {
                // A count above 1 means the scheduler started this job a second time, which is the
                // failure being probed.
                if (Interlocked.Increment(ref firstRuns) > 1)
                {
                    startedAgain.Set();
                    return;
                }
                firstRunning.Set();
                // The first run stays busy for up to 3 s, the window in which a wrong second start
                // would show up.
                startedAgain.Wait(TimeSpan.FromSeconds(3));
                firstDone.Set();
            }), TimeSpan.Zero);
            Assert.True(firstRunning.Wait(Wait));
            // Added while the first task is still running; adding it must not make the scheduler
            // start the running job again.
            var second = scheduler.ScheduleTask(new ActionTask(() => { }), TimeSpan.FromSeconds(5));
            Assert.True(firstDone.Wait(Wait));
            Assert.Equal(1, firstRuns);
            // Removes the 5 s job so it cannot run after the test has finished.
            scheduler.CancelJob(second);

            var runs = new int[400];
            var allRan = new CountdownEvent(runs.Length);
            // Four threads add 400 jobs between them, each taking every fourth index, so additions
            // from different threads interleave.
            var adders = Enumerable.Range(0, 4).Select(adder => new Thread(() =>
            {
                for (var i = adder; i < runs.Length; i += 4)
                {
                    // The for variable is shared by every iteration's closure, so each task needs
                    // its own copy of the index.
                    var index = i;
                    // Delays of 0, 1 and 2 ms make many jobs fall due together while others are
                    // still being added.
                    scheduler.ScheduleTask(new ActionTask(() => { Interlocked.Increment(ref runs[index]); allRan.Signal(); }), TimeSpan.FromMilliseconds(i % 3));
                }
            })).ToList();
            adders.ForEach(thread => thread.Start());
            adders.ForEach(thread => thread.Join());

            Assert.True(allRan.Wait(TimeSpan.FromSeconds(20)));
            // Gives any duplicate run time to land before the counts are checked.
            Thread.Sleep(100);
            // Each slot must be exactly 1: a job that never ran would already have failed the
            // countdown, and one that ran twice shows up here.
            Assert.All(runs, count => Assert.Equal(1, count));
        }

        [Fact]
        public void DelayedActionRunsOnceOrNotAtAllWhenCancelled()
        {
            var ran = new ManualResetEventSlim();
            // The action starts counting on construction; nothing else starts it before the wait.
            var action = new DelayedAction(TimeSpan.FromMilliseconds(50), ran.Set);
            Assert.True(ran.Wait(Wait));
            Assert.True(action.Elapsed);

            var cancelledRan = false;
            var cancelled = new DelayedAction(TimeSpan.FromMilliseconds(100), () => cancelledRan = true);
            // Still false while the 100 ms delay is pending.
            Assert.False(cancelled.Elapsed);
            cancelled.Cancel();
            // Sleeps well past the 100 ms delay, so a cancel that did not stop the timer would
            // have set the flag.
            Thread.Sleep(250);
            Assert.False(cancelledRan);
        }
    }

    public class FrameworkTests
    {
        /// <summary>
        /// Test model with one validated string and one child list, both stored through the base
        /// class Set method.
        /// </summary>
        private class Roster : Model
        {
            private string _name;
            private BindingListWithModified<string> _members;

            public Roster()
            {
                // Assigned through the property rather than the field, so the list goes through
                // Set like any later replacement.
                Members = new BindingListWithModified<string>();
            }

            /// <summary>
            /// "TOOLONG" breaks both the length rule and the lower-case pattern, while Required
            /// only fires for a missing value.
            /// </summary>
            [Required(ErrorMessage = "A name is required.")]
            [StringLength(5, MinimumLength = 2, ErrorMessage = "2 to 5 characters.")]
            [RegularExpression("[a-z]*", ErrorMessage = "Lower case only.")]
            public string Name
            {
                get { return _name; }
                set { Set(ref _name, value); }
            }

            public BindingListWithModified<string> Members
            {
                get { return _members; }
                set { Set(ref _members, value); }
            }
        }

        [Fact]
        public void ModelValidatesItsAnnotationsAndReportsErrors()
        {
            // The first name is set before subscribing, so only the later change is recorded.
            var roster = new Roster { Name = "ok" };
            var changed = new List<string>();
            roster.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            roster.Name = "TOOLONG";
            roster.Validate();

            Assert.Equal(new[] { "Name" }, changed);
            Assert.True(roster.HasErrors);
            // Sorted because the order in which errors come back is not part of what is checked.
            Assert.Equal(new[] { "2 to 5 characters.", "Lower case only." }, roster.GetErrors("Name").Cast<string>().OrderBy(s => s));
            // A null property name returns the errors of every property, here the two on Name.
            Assert.Equal(2, roster.GetErrors(null).Cast<string>().Count());
        }

        [Fact]
        public void NewErrorsReplaceTheOldOnesAndValidValuesClearThem()
        {
            var roster = new Roster { Name = "TOOLONG" };
            roster.Validate();
            var raised = new List<string>();
            roster.ErrorsChanged += (s, e) => raised.Add(e.PropertyName);

            // "ab1" has an allowed length but a digit, so only the pattern error remains; the
            // earlier length error is replaced, not kept.
            roster.Name = "ab1";
            roster.Validate();
            Assert.Equal(new[] { "Lower case only." }, roster.GetErrors("Name").Cast<string>());

            roster.Name = "abc";
            roster.Validate();
            Assert.False(roster.HasErrors);
            // With no errors left, the result is null rather than an empty list.
            Assert.Null(roster.GetErrors("Name"));
            Assert.Contains("Name", raised);
        }

        [Fact]
        public void RegisteredChildListMarksTheModelModified()
        {
            var roster = new Roster { Name = "abc" };
            // Clears the flag left by setting Name in the initializer.
            roster.ClearModified();
            Assert.False(roster.Modified);

            roster.Members.Add("Zed");
            Assert.True(roster.Modified);
            // Clearing the model also clears the flag on the child list.
            roster.ClearModified();
            Assert.False(roster.Modified);
            Assert.False(roster.Members.Modified);

            var oldMembers = roster.Members;
            // Replacing the list must unhook the old one, so edits to it no longer mark the model.
            roster.Members = new BindingListWithModified<string>();
            roster.ClearModified();
            oldMembers.Add("Gone");
            Assert.False(roster.Modified);
        }

        private class RosterViewModel : ViewModel
        {
        }

        private class RosterView : IView<RosterViewModel>
        {
            /// <summary>
            /// Records each view model passed in, so the test can count handovers.
            /// </summary>
            public readonly List<RosterViewModel> Received = new List<RosterViewModel>();

            public void SetViewModel(RosterViewModel viewModel)
            {
                Received.Add(viewModel);
            }
        }

        private class RosterPresenter : Presenter<RosterView, RosterViewModel>
        {
            /// <summary>
            /// Counts CreateViewModel calls, so a second creation would show.
            /// </summary>
            public int Created;

            protected override RosterViewModel CreateViewModel()
            {
                Created++;
                return new RosterViewModel();
            }
        }

        [Fact]
        public void PresenterHandsItsViewModelToItsViewOnce()
        {
            var presenter = new RosterPresenter();
            var view = new RosterView();
            // Assigning the view is what makes the presenter create a view model and hand it over.
            presenter.View = view;

            Assert.Single(view.Received);
            Assert.Equal(1, presenter.Created);
            // The view can be assigned only once; a second assignment throws.
            Assert.Throws<InvalidOperationException>(() => presenter.View = new RosterView());
        }

        private enum Shade
        {
            /// <summary>
            /// Only this constant carries a Description, so the list shows its text, while Blue
            /// falls back to its name.
            /// </summary>
            [Description("Bright red")] Red,
            Blue
        }

        private enum Size
        {
            Small,
            /// <summary>
            /// An alias with the same value as Small; the list must not show it as a separate
            /// entry.
            /// </summary>
            Little = Small,
            Large
        }

        [Fact]
        public void EnumConstantsListSourceListsDescriptionsOrNames()
        {
            var list = new EnumConstantsListSource<Shade>().GetList().Cast<KeyValuePair<Shade, string>>().ToList();
            Assert.Equal(new[] { "Bright red", "Blue" }, list.Select(pair => pair.Value));
            Assert.Equal(new[] { "Red", "Blue" }, list.Select(pair => pair.Key.ToString()));
            // A type argument that is not an enum is rejected when the source is constructed.
            Assert.Throws<InvalidOperationException>(() => new EnumConstantsListSource<int>());
            // Three names but two distinct values, so two entries.
            Assert.Equal(2, new EnumConstantsListSource<Size>().GetList().Count);
        }
    }

    public class ControlTests
    {
        [Fact]
        public void NumericUpDownWrapWrapsToTheRangeAndRoundsToTheMultiple()
        {
            // Allowed values are the multiples of 4 within 1 to 20: 4, 8, 12, 16 and 20.
            var upDown = new NumericUpDownWrap { Minimum = 1, Maximum = 20, Multiple = 4 };
            upDown.Value = 7;
            // 7 is nearer to 8 than to 4.
            Assert.Equal(8, upDown.Value);
            upDown.Value = 6;
            // 6 is halfway between 4 and 8 and goes to 4.
            Assert.Equal(4, upDown.Value);

            upDown.Value = 21;
            // Above the maximum wraps to the low end, and the lowest multiple of 4 in range is 4.
            Assert.Equal(4, upDown.Value);
            upDown.Value = 0;
            // Below the minimum wraps to the top, 20.
            Assert.Equal(20, upDown.Value);
        }

        [Fact]
        public void NumericUpDownUnlimitedHasOneStepPastTheMaximum()
        {
            var upDown = new NumericUpDownUnlimited { Minimum = 1, Maximum = 99, Wrap = false };
            // 255 is the unlimited value: the base control holds one step past the maximum, 100,
            // and shows the word instead of a number.
            upDown.Value = 255;
            Assert.Equal(255, upDown.Value);
            Assert.Equal(100, ((NumericUpDown)upDown).Value);
            Assert.Equal("Unlimited", upDown.Text);

            upDown.Value = 99;
            // Leaving unlimited mode removes the extra step, so the base maximum drops back to 99.
            upDown.Unlimited = false;
            Assert.Equal(99, ((NumericUpDown)upDown).Maximum);
            // With Wrap off, stepping up from the maximum stays at 99.
            upDown.UpButton();
            Assert.Equal(99, upDown.Value);
            // Once the maximum covers 255, it is an ordinary number and is shown as digits.
            upDown.Maximum = 300;
            upDown.Value = 255;
            Assert.Equal("255", upDown.Text);

            // With default settings 50 is kept as an ordinary value.
            Assert.Equal(50, new NumericUpDownUnlimited { Value = 50 }.Value);
        }

        [Fact]
        public void HexTextBoxParsesAndConvertsBetweenModes()
        {
            var box = new HexTextBox { Value = 300 };
            box.Hex = true;
            // 300 is 0x12C; in hex mode the text carries the 0x prefix.
            Assert.Equal("0x12C", box.Text);
            // Hex mode also accepts digits without the prefix: ff is 255.
            box.Text = "ff";
            Assert.Equal(255, box.Value);
            box.Text = "zz";
            // Text that does not parse gives 0.
            Assert.Equal(0, box.Value);
            box.Text = "0x1A";
            // Switching modes rewrites the current value: 0x1A is 26.
            box.Hex = false;
            Assert.Equal("26", box.Text);
            box.Text = "10";
            // Runs the validating handler as losing focus would, after which the typed text must
            // be reflected in Value.
            typeof(HexTextBox).GetMethod("OnValidating", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new CancelEventArgs() });
            Assert.Equal(10, box.Value);
        }

        [Fact]
        public void BitFlagEditorCombinesItsCheckBoxes()
        {
            var editor = new BitFlagEditor();
            ((CheckBox)editor.Controls.Find("bit1CheckBox", true)[0]).Checked = true;
            ((CheckBox)editor.Controls.Find("bit8CheckBox", true)[0]).Checked = true;
            // Bits are numbered from 1 at the least significant end: bit 1 is 0x01 and bit 8 is
            // 0x80.
            Assert.Equal(0x81, editor.Value);

            // Two distinct BitFlagEditor types share no typed Value here, so it is read and
            // written through reflection.
            foreach (var assigned in new UserControl[] { editor, new LazerSwarm.Controls.BitFlagEditor() })
            {
                var value = assigned.GetType().GetProperty("Value");
                value.SetValue(assigned, 0x03);
                ((CheckBox)assigned.Controls.Find("bit7CheckBox", true)[0]).Checked = true;
                // Setting 0x03 keeps its bits, and checking bit 7 adds 0x40, giving 0x43.
                Assert.Equal(0x43, value.GetValue(assigned));
            }
        }
    }

    public class ExtensionTests
    {
        [Flags]
        private enum Options : byte
        {
            A = 1,
            B = 2,
            C = 4
        }

        [Fact]
        public void EnumFlagsAreReadSetAndCleared()
        {
            var options = Options.A | Options.C;
            Assert.True(options.GetFlag(Options.C));
            // The whole mask must be set; A is set but B is not.
            Assert.False(options.GetFlag(Options.A | Options.B));
            Assert.Equal(Options.A | Options.B | Options.C, options.SetFlag(Options.B));
            // The enum is passed by value, so SetFlag above left options as A | C, and clearing A
            // leaves C.
            Assert.Equal(Options.C, options.ClearFlag(Options.A));
        }

        [Fact]
        public void RaiseCallsSubscribersAndToleratesNone()
        {
            EventHandler none = null;
            // Raising a null handler must do nothing rather than throw.
            none.Raise(this);
            object seen = null;
            EventHandler<EventArgs> some = (s, e) => seen = s;
            some.Raise(this, EventArgs.Empty);
            Assert.Same(this, seen);
        }

        [Fact]
        public void HexStringShowsTheEncodedBytes()
        {
            // é encodes to two UTF-8 bytes, and the count of bytes follows in brackets.
            Assert.Equal("C3 A9 (2)", "é".GetHexString(Encoding.UTF8));
            // Passing false leaves off the bracketed count.
            Assert.Equal("4F 4B", "OK".GetHexString(Encoding.ASCII, false));
            // Empty input gives no hex digits and a count of 0, still after a leading space.
            Assert.Equal(" (0)", "".GetHexString(Encoding.ASCII));
        }

        [Fact]
        public void MinIndexKeepsTheFirstOfEqualMinima()
        {
            // Both later items are 1; the first one's index is returned.
            Assert.Equal(1, new[] { 3, 1, 1 }.MinIndex());
            // An empty list has no minimum and throws.
            Assert.Throws<ArgumentException>(() => new int[0].MinIndex());
        }

        [Fact]
        public void QueueRemoveKeepsTheOrderOfTheRest()
        {
            var queue = new Queue<int>(new[] { 1, 2, 3, 2 });
            // Removes every 2, not just the first, and keeps the rest in queue order.
            Assert.True(queue.Remove(2));
            Assert.Equal(new[] { 1, 3 }, queue);
            Assert.False(queue.Remove(9));
        }

        [Fact]
        public void RoundMinutesRoundsToMultiples()
        {
            // 37 rounded down to a multiple of 15 is 30.
            Assert.Equal(TimeSpan.FromMinutes(30), TimeSpan.FromMinutes(37).RoundMinutes(RoundingMethod.Down, minutesMultiple: 15));
            // 7.5 is halfway between 0 and 15; the default midpoint handling goes away from zero,
            // to 15.
            Assert.Equal(TimeSpan.FromMinutes(15), TimeSpan.FromMinutes(7.5).RoundMinutes(minutesMultiple: 15));
            // With to-even midpoints the same 7.5 goes to 0, the even multiple.
            Assert.Equal(TimeSpan.Zero, TimeSpan.FromMinutes(7.5).RoundMinutes(midpointRounding: MidpointRounding.ToEven, minutesMultiple: 15));
            // With no multiple given, minutes round to whole minutes: 30.1 goes up to 31.
            Assert.Equal(TimeSpan.FromMinutes(31), TimeSpan.FromMinutes(30.1).RoundMinutes(RoundingMethod.Up));
        }
    }

    public class InformationAndDeviceTests
    {
        [Fact]
        public void ApplicationInformationNamesTheRunningExecutable()
        {
            // The path must point to a file that exists on disk.
            Assert.True(System.IO.File.Exists(ApplicationInformation.ExecutablePath));
            Assert.Equal(System.IO.Path.GetFileName(ApplicationInformation.ExecutablePath), ApplicationInformation.ExecutableFileName);
        }

        [Fact]
        public void DeviceRemovalNotifierReportsTheRemovedHandle()
        {
            var notifier = new DeviceRemovalNotifier();
            var removed = new List<IntPtr>();
            notifier.DeviceRemoved += (s, e) => removed.Add(e.DeviceHandle);

            // A handle broadcast as Windows sends it with a device change, built in unmanaged
            // memory so it can be passed as the message's lParam.
            var broadcast = new Win32.DEV_BROADCAST_HANDLE { dbch_devicetype = Win32.DBT_DEVTYP_HANDLE, dbch_handle = new IntPtr(42) };
            var buffer = Marshal.AllocHGlobal(Marshal.SizeOf(broadcast));
            try
            {
                Marshal.StructureToPtr(broadcast, buffer, false);
                // The hook window is held in a static field, so it is read without an instance.
                var window = (HookWindow)typeof(DeviceRemovalNotifier).GetField("_hookWindow", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                var wndProc = typeof(HookWindow).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
                // The first wParam is another device-change event and must be ignored; only the
                // removal-complete message may raise DeviceRemoved.
                foreach (var wParam in new[] { 0x8000, Win32.DBT_DEVICEREMOVECOMPLETE })
                {
                    var message = Message.Create(window.Handle, Win32.WM_DEVICECHANGE, new IntPtr(wParam), buffer);
                    wndProc.Invoke(window, new object[] { message });
                }
            }
            finally
            {
                // Frees the buffer and disposes the notifier even if a message throws.
                Marshal.FreeHGlobal(buffer);
                notifier.Dispose();
            }

            Assert.Equal(new[] { new IntPtr(42) }, removed);
        }
    }
}
