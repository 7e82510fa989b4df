// Stand-in for android.view.inputmethod.InputMethodManager: the Device has no on-screen keyboard, so it
// only remembers whether the app asked for one to be shown.
using Android.OS;

namespace Android.Views.InputMethods
{
    public partial class InputMethodManager : Java.Lang.Object
    {
        public bool IsAcceptingText { get; private set; }

        public bool ShowSoftInput(View view, ShowFlags flags)
        {
            IsAcceptingText = true;
            return true;
        }

        public bool HideSoftInputFromWindow(IBinder windowToken, HideSoftInputFlags flags)
        {
            var was = IsAcceptingText;
            IsAcceptingText = false;
            return was;
        }

        public void ToggleSoftInput(ShowFlags showFlags, HideSoftInputFlags hideFlags)
        {
            IsAcceptingText = !IsAcceptingText;
        }
    }
}
