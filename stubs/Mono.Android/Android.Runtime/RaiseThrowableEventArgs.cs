// Stand-in for Android.Runtime.RaiseThrowableEventArgs: an exception about to end the app, which a handler may mark handled.
using System;

namespace Android.Runtime
{
    public class RaiseThrowableEventArgs : EventArgs
    {
        public RaiseThrowableEventArgs(Exception e)
        {
            Exception = e;
        }

        public Exception Exception { get; }

        public bool Handled { get; set; }
    }
}
