// Stand-in for the orientations of android.widget.LinearLayout.
namespace Android.Widget
{
    public enum Orientation
    {
        Horizontal = 0,
        Vertical = 1,
    }
}
