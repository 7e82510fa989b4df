// Stand-in for the synchronization context Xamarin.Android installs on the UI thread: await
// continuations of app code come back to the Device's UI thread through the main looper's queue.
using System;
using System.Threading;

namespace Android.OS
{
    public sealed class LooperSynchronizationContext : SynchronizationContext
    {
        private readonly Looper looper;

        public LooperSynchronizationContext(Looper looper)
        {
            this.looper = looper;
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            looper.Post(() => d(state));
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            looper.Invoke(() => d(state));
        }

        public override SynchronizationContext CreateCopy()
        {
            return this;
        }
    }
}
