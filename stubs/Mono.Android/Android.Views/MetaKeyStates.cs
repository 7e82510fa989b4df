// Stand-in for android.view.KeyEvent's meta key state flags (none are held on the Device).
using System;

namespace Android.Views
{
    [Flags]
    public enum MetaKeyStates
    {
        None = 0,
    }
}
