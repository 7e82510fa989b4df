// Part of the stand-in for the phone (the Device): its view of the app's network use; counts HttpClient requests in flight through the
// "System.Net.Http" event source, whose RequestStart is raised on the app's own thread when it hands a request to its HttpClient and
// whose RequestStop follows the answer (or the failure), so that the Device waits for their answers. (The handler's diagnostic events
// come later: a handler's first request starts on the thread pool, which on a busy machine can take longer than the Device's quiet time.)
using System;
using System.Diagnostics;
using System.Diagnostics.Tracing;
using System.Threading;

namespace Device
{
    internal sealed class HttpActivity : EventListener
    {
        private readonly Stopwatch clock = Stopwatch.StartNew();
        private int inFlight;
        private long lastEnded;

        // True when no request is in flight and the last one ended at least `quiet` ago.
        public bool IsQuiet(TimeSpan quiet)
        {
            return Volatile.Read(ref inFlight) <= 0 && clock.ElapsedMilliseconds - Interlocked.Read(ref lastEnded) >= (long)quiet.TotalMilliseconds;
        }

        protected override void OnEventSourceCreated(EventSource source)
        {
            if (source.Name == "System.Net.Http")
                EnableEvents(source, EventLevel.Informational);
        }

        protected override void OnEventWritten(EventWrittenEventArgs e)
        {
            if (e.EventName == "RequestStart")
                Interlocked.Increment(ref inFlight);
            else if (e.EventName == "RequestStop")
            {
                Interlocked.Exchange(ref lastEnded, clock.ElapsedMilliseconds);
                Interlocked.Decrement(ref inFlight);
            }
        }
    }
}
