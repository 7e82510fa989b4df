// Stand-in for android.os.Looper: the Device's single UI thread and its message queue. Work posted
// here (Handler, RunOnUiThread, await continuations through LooperSynchronizationContext) runs in
// order on that thread; the Device asks it whether the app has gone idle.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Android.OS
{
    public sealed partial class Looper : Java.Lang.Object
    {
        private sealed class Entry
        {
            public long Due;
            public long Seq;
            public Action Work;
            public object Token;
        }

        private static Looper mainLooper;

        private readonly object gate = new object();
        private readonly List<Entry> queue = new List<Entry>();
        private readonly System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();
        private long seq;
        private bool quitting;
        private bool running;
        private long lastActivity;

        private Looper()
        {
        }

        public static Looper MainLooper => mainLooper;

        public Thread Thread { get; private set; }

        public bool IsCurrentThread => Thread == System.Threading.Thread.CurrentThread;

        /// <summary>
        /// Only the main looper exists in this stub, so this gives null on any other thread; on
        /// Android, a thread that called Looper.Prepare gets its own looper.
        /// </summary>
        public static Looper MyLooper()
        {
            var main = mainLooper;
            return main != null && main.IsCurrentThread ? main : null;
        }

        // Starts a new UI thread with its own queue and makes it the main looper (the Device does this once per start).
        public static Looper StartMainThread()
        {
            var looper = new Looper();
            var ready = new ManualResetEventSlim();
            looper.Thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new LooperSynchronizationContext(looper));
                ready.Set();
                looper.Loop();
            });
            looper.Thread.Name = "main";
            looper.Thread.IsBackground = true;
            mainLooper = looper;
            looper.Thread.Start();
            ready.Wait();
            return looper;
        }

        internal void Post(Action work, long delayMillis = 0, object token = null)
        {
            lock (gate)
            {
                if (quitting)
                    return;
                var entry = new Entry { Due = clock.ElapsedMilliseconds + Math.Max(0, delayMillis), Seq = seq++, Work = work, Token = token };
                int i = queue.Count;
                while (i > 0 && queue[i - 1].Due > entry.Due)
                    i--;
                queue.Insert(i, entry);
                Monitor.PulseAll(gate);
            }
        }

        internal void RemoveAll(object token)
        {
            lock (gate)
                queue.RemoveAll(e => token == null ? e.Token != null : e.Token == token);
        }

        // Runs the work on this thread and waits for it (inline when already on it); its exception comes back to the caller.
        public void Invoke(Action work)
        {
            if (IsCurrentThread)
            {
                work();
                return;
            }
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                Post(() =>
                {
                    try
                    {
                        work();
                    }
                    catch (Exception e)
                    {
                        error = e;
                    }
                    finally
                    {
                        done.Set();
                    }
                });
                while (!done.Wait(100))
                {
                    if (!Thread.IsAlive)
                        throw new InvalidOperationException("the UI thread has stopped");
                }
            }
            if (error != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
        }

        // True when nothing is queued to run within the quiet time, nothing is running and the queue has
        // been quiet for that time.
        public bool IsIdle(TimeSpan quiet)
        {
            lock (gate)
            {
                long now = clock.ElapsedMilliseconds;
                if (running)
                    return false;
                if (queue.Count > 0 && queue[0].Due <= now + (long)quiet.TotalMilliseconds)
                    return false;
                return now - lastActivity >= (long)quiet.TotalMilliseconds;
            }
        }

        /// <summary>
        /// Android refuses to quit the main looper and throws IllegalStateException; this stub
        /// quits it, drops the pending work and clears MainLooper.
        /// </summary>
        public void Quit()
        {
            lock (gate)
            {
                quitting = true;
                queue.Clear();
                Monitor.PulseAll(gate);
            }
            if (!IsCurrentThread)
                Thread.Join(TimeSpan.FromSeconds(5));
            if (mainLooper == this)
                mainLooper = null;
        }

        private void Loop()
        {
            while (true)
            {
                Entry next;
                lock (gate)
                {
                    while (true)
                    {
                        if (quitting)
                            return;
                        long now = clock.ElapsedMilliseconds;
                        if (queue.Count > 0 && queue[0].Due <= now)
                            break;
                        int wait = queue.Count > 0 ? (int)Math.Min(queue[0].Due - now, int.MaxValue) : Timeout.Infinite;
                        Monitor.Wait(gate, wait);
                    }
                    next = queue[0];
                    queue.RemoveAt(0);
                    running = true;
                }
                try
                {
                    next.Work();
                }
                catch (Exception e)
                {
                    // On Android, an exception that no handler takes ends the process; here the
                    // crash is only recorded, and the loop goes on with the next entry.
                    Android.Runtime.AndroidEnvironment.RaiseUnhandled(e);
                }
                finally
                {
                    lock (gate)
                    {
                        running = false;
                        lastActivity = clock.ElapsedMilliseconds;
                    }
                }
            }
        }
    }
}
