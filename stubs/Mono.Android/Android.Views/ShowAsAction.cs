// Stand-in for the show-as-action values of android.view.MenuItem.
using System;

namespace Android.Views
{
    [Flags]
    public enum ShowAsAction
    {
        Never = 0,
        IfRoom = 1,
        Always = 2,
        WithText = 4,
        CollapseActionView = 8,
    }
}
