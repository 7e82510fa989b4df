// Stand-in for androidx.core.view.ViewCompat; the app names this namespace in a using directive only.
namespace AndroidX.Core.View
{
    public static partial class ViewCompat
    {
    }
}
