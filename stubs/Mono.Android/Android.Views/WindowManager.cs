// Stand-in for the system's window manager behind an activity (android.view.WindowManagerImpl).
namespace Android.Views
{
    public partial class WindowManager : Java.Lang.Object, IWindowManager
    {
        public Display DefaultDisplay { get; } = new Display();
    }
}
