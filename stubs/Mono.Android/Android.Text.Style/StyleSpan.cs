// Stand-in for android.text.style.StyleSpan; the app names this namespace in using directives only.
namespace Android.Text.Style
{
    public partial class StyleSpan : Java.Lang.Object
    {
    }
}
