// Stand-in for the show flags of android.view.inputmethod.InputMethodManager.
using System;

namespace Android.Views.InputMethods
{
    [Flags]
    public enum ShowFlags
    {
        None = 0,
        Implicit = 1,
        Forced = 2,
    }
}
