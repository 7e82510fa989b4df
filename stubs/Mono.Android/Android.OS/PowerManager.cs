// Stand-in for android.os.PowerManager: wake locks that only remember whether they are held.
using System;
using Android.Runtime;

namespace Android.OS
{
    public sealed partial class PowerManager : Java.Lang.Object
    {
        internal PowerManager()
        {
        }

        /// <summary>
        /// The level and tag are ignored; Android checks the level and throws
        /// IllegalArgumentException on an invalid one.
        /// </summary>
        public WakeLock NewWakeLock(WakeLockFlags levelAndFlags, string tag)
        {
            return new WakeLock();
        }

        public sealed partial class WakeLock : Java.Lang.Object
        {
            private int held;

            internal WakeLock()
            {
            }

            public bool IsHeld => held > 0;

            public void Acquire()
            {
                held++;
            }

            public void Release()
            {
                if (held == 0)
                    throw new Java.Lang.RuntimeException("WakeLock under-locked");
                held--;
            }
        }
    }
}
