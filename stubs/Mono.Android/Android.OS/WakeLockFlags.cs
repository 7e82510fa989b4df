// Stand-in for PowerManager.*_WAKE_LOCK levels.
using System;

namespace Android.OS
{
    /// <summary>
    /// Lacks Android's AcquireCausesWakeup and OnAfterRelease flags.
    /// </summary>
    [Flags]
    public enum WakeLockFlags
    {
        Partial = 1,
        ScreenDim = 6,
        ScreenBright = 10,
        Full = 26,
    }
}
