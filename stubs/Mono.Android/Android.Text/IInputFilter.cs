// Stand-in for android.text.InputFilter: may replace text about to go into an edit box (null keeps it).
using Android.Runtime;
using Java.Lang;

namespace Android.Text
{
    public partial interface IInputFilter : IJavaObject
    {
        ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend);
    }
}
