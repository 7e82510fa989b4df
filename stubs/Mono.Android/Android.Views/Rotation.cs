// Stand-in for android.view.Surface's rotation values.
namespace Android.Views
{
    public enum Rotation
    {
        Rotation0 = 0,
        Rotation90 = 1,
        Rotation180 = 2,
        Rotation270 = 3,
    }
}
