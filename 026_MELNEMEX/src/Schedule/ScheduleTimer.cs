using System;
using System.Collections.Generic;

namespace Schedule
{
    /// <summary>
    /// A schedule: gives the times at which an event is due.
    /// </summary>
    public interface IScheduledItem
    {
        /// <summary>The first time after 'after' at which the event is due.</summary>
        DateTime NextRunTime(DateTime after);
    }

    /// <summary>
    /// Due at the start time and then every interval after it.
    /// </summary>
    public class SimpleInterval : IScheduledItem
    {
        private readonly DateTime startTime;
        private readonly TimeSpan interval;

        public SimpleInterval(DateTime startTime, TimeSpan interval)
        {
            this.startTime = startTime;
            this.interval = interval;
        }

        public DateTime NextRunTime(DateTime after)
        {
            if (after < startTime || interval <= TimeSpan.Zero)
                return startTime;
            long periods = (after - startTime).Ticks / interval.Ticks + 1;
            return startTime + TimeSpan.FromTicks(periods * interval.Ticks);
        }
    }

    public class ExceptionEventArgs : EventArgs
    {
        public ExceptionEventArgs(DateTime eventTime, Exception error)
        {
            EventTime = eventTime;
            Error = error;
        }

        public DateTime EventTime { get; private set; }

        public Exception Error { get; private set; }
    }

    /// <summary>
    /// Raises Elapsed each time one of its schedules is due, and Error when a handler throws.
    /// </summary>
    public class ScheduleTimer
    {
        private readonly List<IScheduledItem> items = new List<IScheduledItem>();
        private readonly System.Threading.Timer timer;
        private EventInstance next;

        public event EventHandler Elapsed;
        public event EventHandler<ExceptionEventArgs> Error;

        public ScheduleTimer()
        {
            timer = new System.Threading.Timer(OnTimer);
        }

        public void AddEvent(IScheduledItem item)
        {
            lock (items)
                items.Add(item);
        }

        public void Start()
        {
            Plan(DateTime.Now.AddTicks(-1));
        }

        public void Stop()
        {
            timer.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
        }

        private void Plan(DateTime after)
        {
            lock (items)
            {
                List<EventInstance> due = new List<EventInstance>();
                foreach (IScheduledItem item in items)
                    due.Add(new EventInstance(item.NextRunTime(after), item, null));
                if (due.Count == 0)
                    return;
                due.Sort();
                next = due[0];
                long wait = Math.Max(0, (long)(next.Time - DateTime.Now).TotalMilliseconds);
                timer.Change(wait, System.Threading.Timeout.Infinite);
            }
        }

        private void OnTimer(object state)
        {
            DateTime time = next.Time;
            try
            {
                if (Elapsed != null)
                    Elapsed(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                if (Error != null)
                    Error(this, new ExceptionEventArgs(time, ex));
            }
            Plan(time);
        }
    }
}
