// Stand-in for the phone's Forms platform: the UI thread's main loop. It is the SynchronizationContext
// of the thread that created it, runs posted work and timers in order, and is pumped by the start
// program and the tests (RunUntil / RunFor). Exceptions thrown by the app's work come out of the pump.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace MireRix.FormsHost
{
    public sealed class MainLoop : SynchronizationContext
    {
        sealed class Timer
        {
            public long Due;
            public int Interval;
            public Func<bool> Callback;
        }

        readonly object gate = new object();
        readonly Queue<(SendOrPostCallback callback, object state)> queue = new Queue<(SendOrPostCallback, object)>();
        readonly List<Timer> timers = new List<Timer>();
        readonly Stopwatch clock = Stopwatch.StartNew();
        readonly Thread thread = Thread.CurrentThread;

        long NowMs => clock.ElapsedMilliseconds;

        internal bool IsLoopThread => Thread.CurrentThread == thread;

        public override SynchronizationContext CreateCopy() => this;

        public override void Post(SendOrPostCallback d, object state)
        {
            lock (gate)
            {
                queue.Enqueue((d, state));
                Monitor.PulseAll(gate);
            }
        }

        /// <summary>Calls callback on the loop every interval ms while it returns true.</summary>
        public void AddTimer(int intervalMs, Func<bool> callback)
        {
            lock (gate)
            {
                timers.Add(new Timer { Due = NowMs + intervalMs, Interval = intervalMs, Callback = callback });
                Monitor.PulseAll(gate);
            }
        }

        /// <summary>Runs the work queued so far and the timers that are due; false when there was none.</summary>
        bool RunOnce()
        {
            var previous = Current;
            SetSynchronizationContext(this);
            try
            {
                var ran = false;
                int count;
                lock (gate)
                {
                    count = queue.Count;
                }
                for (var i = 0; i < count; i++)
                {
                    (SendOrPostCallback callback, object state) work;
                    lock (gate)
                    {
                        work = queue.Dequeue();
                    }
                    work.callback(work.state);
                    ran = true;
                }
                List<Timer> due;
                lock (gate)
                {
                    var now = NowMs;
                    due = timers.FindAll(t => t.Due <= now);
                    timers.RemoveAll(t => t.Due <= now);
                }
                foreach (var timer in due)
                {
                    ran = true;
                    if (timer.Callback())
                    {
                        timer.Due = NowMs + timer.Interval;
                        lock (gate)
                        {
                            timers.Add(timer);
                        }
                    }
                }
                return ran;
            }
            finally
            {
                SetSynchronizationContext(previous);
            }
        }

        /// <summary>Runs the loop until done() is true (returns true) or timeoutMs pass (returns false).</summary>
        public bool RunUntil(Func<bool> done, int timeoutMs)
        {
            var end = NowMs + timeoutMs;
            while (!done())
            {
                if (NowMs >= end)
                {
                    return false;
                }
                if (!RunOnce())
                {
                    lock (gate)
                    {
                        if (queue.Count == 0)
                        {
                            var next = end;
                            foreach (var timer in timers)
                            {
                                next = Math.Min(next, timer.Due);
                            }
                            Monitor.Wait(gate, (int)Math.Clamp(next - NowMs, 0, 50));
                        }
                    }
                }
            }
            return true;
        }

        public void RunFor(int ms) => RunUntil(() => false, ms);
    }
}
