// Stand-in for android.animation.Animator; the app names this namespace in a using directive only.
namespace Android.Animation
{
    public abstract partial class Animator : Java.Lang.Object
    {
    }
}
