// Stand-in for android.text.Editable: the text of an edit box as AfterTextChanged hands it over.
using Java.Lang;

namespace Android.Text
{
    public partial interface IEditable : ICharSequence
    {
    }
}
