// Stand-in for android.view.animation.Animation; the app names this namespace in a using directive only.
namespace Android.Views.Animations
{
    public abstract partial class Animation : Java.Lang.Object
    {
    }
}
