// Stand-in for the IME option flags of android.view.inputmethod.EditorInfo.
using System;

namespace Android.Views.InputMethods
{
    [Flags]
    public enum ImeFlags
    {
        None = 0,
    }
}
