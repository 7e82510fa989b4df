// Stand-in for the soft input modes of android.view.WindowManager.LayoutParams.
using System;

namespace Android.Views
{
    [Flags]
    public enum SoftInput
    {
        StateUnspecified = 0,
        StateHidden = 2,
        StateAlwaysHidden = 3,
        StateVisible = 4,
        AdjustResize = 16,
        AdjustPan = 32,
    }
}
