// Stand-in for Android.Runtime.JNINativeWrapper: makes the delegate Java calls into a managed method
// through. Calls come from the Java VM stand-in on managed threads, so the delegate is used as it is:
// an exception it throws reaches the Java caller.
using System;

namespace Android.Runtime
{
    public static class JNINativeWrapper
    {
        public static Delegate CreateDelegate(Delegate dlg)
        {
            if (dlg == null)
                throw new ArgumentNullException(nameof(dlg));
            return dlg;
        }
    }
}
