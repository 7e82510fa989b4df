// Stand-in for the window flags of android.view.WindowManager.LayoutParams.
using System;

namespace Android.Views
{
    [Flags]
    public enum WindowManagerFlags
    {
        None = 0,
        KeepScreenOn = 128,
        Fullscreen = 1024,
        Secure = 8192,
    }
}
