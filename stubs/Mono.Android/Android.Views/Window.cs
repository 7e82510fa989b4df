// Stand-in for android.view.Window: the activity's window, keeping its flags, title and soft input mode.
namespace Android.Views
{
    public partial class Window : Java.Lang.Object
    {
        public WindowManagerFlags Flags { get; private set; }

        public string Title { get; private set; }

        public void SetFlags(WindowManagerFlags flags, WindowManagerFlags mask)
        {
            Flags = (Flags & ~mask) | (flags & mask);
        }

        public void AddFlags(WindowManagerFlags flags)
        {
            Flags |= flags;
        }

        public void ClearFlags(WindowManagerFlags flags)
        {
            Flags &= ~flags;
        }

        public void SetTitle(string title)
        {
            Title = title;
        }
    }
}
