// Stand-in for Android.Runtime.AndroidEnvironment: an exception escaping app code on the UI thread goes to
// UnhandledExceptionRaiser; when no handler marks it handled, the Device reports the crash (stderr and screen).
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
    public static partial class AndroidEnvironment
    {
        private static readonly List<Exception> crashes = new List<Exception>();

        public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;

        // Crashes no handler took, since the Device last read them.
        public static IReadOnlyList<Exception> TakeCrashes()
        {
            lock (crashes)
            {
                var list = crashes.ToArray();
                crashes.Clear();
                return list;
            }
        }

        // The app's process ends: its handlers and unread crashes go with it.
        internal static void Reset()
        {
            UnhandledExceptionRaiser = null;
            lock (crashes)
                crashes.Clear();
        }

        internal static void RaiseUnhandled(Exception e)
        {
            var args = new RaiseThrowableEventArgs(e);
            try
            {
                UnhandledExceptionRaiser?.Invoke(null, args);
            }
            catch (Exception inner)
            {
                Console.Error.WriteLine("UnhandledExceptionRaiser failed: " + inner);
            }
            Console.Error.WriteLine((args.Handled ? "handled exception on the UI thread: " : "FATAL EXCEPTION on the UI thread: ") + e);
            if (!args.Handled)
            {
                lock (crashes)
                    crashes.Add(e);
            }
        }
    }
}
