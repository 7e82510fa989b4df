// Stand-in for android.text.Editable: the text of an edit box as the text watchers see it.
using Java.Lang;

namespace Android.Text
{
    public partial interface IEditable : ICharSequence
    {
    }
}
