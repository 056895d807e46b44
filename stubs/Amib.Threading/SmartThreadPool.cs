// Stand-in for Amib.Threading's SmartThreadPool (not served here): the members the timing service calls,
// on the .NET thread pool. A work-items group runs at most its concurrency's worth of items at a time.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Amib.Threading
{
    public enum WorkItemPriority
    {
        Lowest,
        BelowNormal,
        Normal,
        AboveNormal,
        Highest
    }

    public interface IWorkItemsGroup
    {
        void QueueWorkItem<T>(Action<T> action, T arg, WorkItemPriority priority);
        void Start();
        void Cancel();
        void WaitForIdle();
    }

    public class SmartThreadPool
    {
        private int waiting;
        private volatile bool shutDown;

        /// <summary>The work items queued and not yet finished.</summary>
        public int WaitingCallbacks
        {
            get { return waiting; }
        }

        public IWorkItemsGroup CreateWorkItemsGroup(int concurrency)
        {
            return new WorkItemsGroup(this, concurrency);
        }

        /// <summary>Stops taking work; waits up to the given time for running items unless forced.</summary>
        public void Shutdown(bool forceAbort, int millisecondsTimeout)
        {
            shutDown = true;
            if (!forceAbort)
            {
                DateTime end = DateTime.Now.AddMilliseconds(millisecondsTimeout);
                while (waiting > 0 && DateTime.Now < end)
                    Thread.Sleep(10);
            }
        }

        private class WorkItemsGroup : IWorkItemsGroup
        {
            private readonly SmartThreadPool pool;
            private readonly SemaphoreSlim slots;
            private readonly Queue<Action> queued = new Queue<Action>();
            private readonly object sync = new object();
            private bool started = true;
            private bool cancelled;
            private int running;

            public WorkItemsGroup(SmartThreadPool pool, int concurrency)
            {
                this.pool = pool;
                slots = new SemaphoreSlim(Math.Max(1, concurrency));
            }

            public void QueueWorkItem<T>(Action<T> action, T arg, WorkItemPriority priority)
            {
                lock (sync)
                {
                    if (cancelled || pool.shutDown)
                        return;
                    Interlocked.Increment(ref pool.waiting);
                    running++;
                    queued.Enqueue(() => action(arg));
                    if (started)
                        Dispatch();
                }
            }

            private void Dispatch()
            {
                while (queued.Count > 0)
                {
                    Action work = queued.Dequeue();
                    ThreadPool.QueueUserWorkItem(delegate
                    {
                        slots.Wait();
                        try
                        {
                            if (!cancelled)
                                work();
                        }
                        finally
                        {
                            slots.Release();
                            Interlocked.Decrement(ref pool.waiting);
                            lock (sync)
                            {
                                running--;
                                Monitor.PulseAll(sync);
                            }
                        }
                    });
                }
            }

            public void Start()
            {
                lock (sync)
                {
                    started = true;
                    Dispatch();
                }
            }

            public void Cancel()
            {
                lock (sync)
                {
                    cancelled = true;
                    int dropped = queued.Count;
                    queued.Clear();
                    running -= dropped;
                    Interlocked.Add(ref pool.waiting, -dropped);
                    Monitor.PulseAll(sync);
                }
            }

            public void WaitForIdle()
            {
                lock (sync)
                {
                    while (running > 0)
                        Monitor.Wait(sync);
                }
            }
        }
    }
}
