// Part of the stand-in for the phone (the Device): its view of the app's network use; counts HttpClient requests in flight through the
// "HttpHandlerDiagnosticListener" of System.Net.Http, so that the Device waits for their answers.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Device
{
    internal sealed class HttpActivity : IObserver<DiagnosticListener>, IObserver<KeyValuePair<string, object>>, IDisposable
    {
        private readonly IDisposable allListeners;
        private readonly List<IDisposable> subscriptions = new List<IDisposable>();
        private readonly Stopwatch clock = Stopwatch.StartNew();
        private int inFlight;
        private long lastEnded;

        public HttpActivity()
        {
            allListeners = DiagnosticListener.AllListeners.Subscribe(this);
        }

        // True when no request is in flight and the last one ended at least `quiet` ago.
        public bool IsQuiet(TimeSpan quiet)
        {
            return Volatile.Read(ref inFlight) <= 0 && clock.ElapsedMilliseconds - Interlocked.Read(ref lastEnded) >= (long)quiet.TotalMilliseconds;
        }

        public void OnNext(DiagnosticListener listener)
        {
            if (listener.Name != "HttpHandlerDiagnosticListener")
                return;
            lock (subscriptions)
                subscriptions.Add(listener.Subscribe(this, name => name == "System.Net.Http.Request" || name == "System.Net.Http.Response"));
        }

        public void OnNext(KeyValuePair<string, object> e)
        {
            if (e.Key == "System.Net.Http.Request")
                Interlocked.Increment(ref inFlight);
            else if (e.Key == "System.Net.Http.Response")
            {
                Interlocked.Exchange(ref lastEnded, clock.ElapsedMilliseconds);
                Interlocked.Decrement(ref inFlight);
            }
        }

        public void OnCompleted()
        {
        }

        public void OnError(Exception error)
        {
        }

        public void Dispose()
        {
            allListeners.Dispose();
            lock (subscriptions)
            {
                foreach (var s in subscriptions)
                    s.Dispose();
                subscriptions.Clear();
            }
        }
    }
}
