// Stand-in for android.text.Spanned: text that may carry markup spans (none are kept here).
using Java.Lang;

namespace Android.Text
{
    public partial interface ISpanned : ICharSequence
    {
    }
}
