// Stand-in for the durations of android.widget.Toast.
namespace Android.Widget
{
    public enum ToastLength
    {
        Short = 0,
        Long = 1,
    }
}
