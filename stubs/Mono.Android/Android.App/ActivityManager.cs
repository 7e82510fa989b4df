// Stand-in for android.app.ActivityManager: the app's process importance (foreground while one of its
// activities is resumed on the Device).
using System;
using Android.Runtime;

namespace Android.App
{
    public partial class ActivityManager : Java.Lang.Object
    {
        public static void GetMyMemoryState(RunningAppProcessInfo outState)
        {
            var top = ActivityThread.TopActivity;
            outState.Importance = top != null && top.State == Activity.LifeState.Resumed ? Importance.Foreground : Importance.Background;
        }

        public partial class RunningAppProcessInfo : Java.Lang.Object
        {
            public Importance Importance { get; set; }
        }
    }
}
