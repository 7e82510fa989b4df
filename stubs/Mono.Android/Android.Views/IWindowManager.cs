// Stand-in for android.view.WindowManager: gives the default display.
using Android.Runtime;

namespace Android.Views
{
    public partial interface IWindowManager : IJavaObject
    {
        Display DefaultDisplay { get; }
    }
}
