using System;
using System.Timers;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 定时器辅助类: raises Execute every Interval milliseconds between Start and Stop.
    /// </summary>
    public partial class TimerHelper : IDisposable
    {
        private readonly Timer timer;

        public event EventHandler Execute;

        public TimerHelper(double interval)
        {
            timer = new Timer(interval);
            timer.AutoReset = true;
            timer.Elapsed += (sender, e) =>
            {
                if (Execute != null)
                    Execute(this, EventArgs.Empty);
            };
        }

        public double Interval
        {
            get { return timer.Interval; }
            set { timer.Interval = value; }
        }

        public bool Enabled
        {
            get { return timer.Enabled; }
        }

        /// <summary>The object that Execute is raised on (a form, so that the handler runs on its thread).</summary>
        public System.ComponentModel.ISynchronizeInvoke SynchronizingObject
        {
            get { return timer.SynchronizingObject; }
            set { timer.SynchronizingObject = value; }
        }

        public void Start()
        {
            timer.Start();
        }

        public void Stop()
        {
            timer.Stop();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
