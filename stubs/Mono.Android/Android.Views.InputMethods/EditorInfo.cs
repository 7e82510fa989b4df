// Stand-in for android.view.inputmethod.EditorInfo: what a view tells the keyboard about its input.
using Android.Text;

namespace Android.Views.InputMethods
{
    public partial class EditorInfo : Java.Lang.Object
    {
        public InputTypes InputType { get; set; }
    }
}
