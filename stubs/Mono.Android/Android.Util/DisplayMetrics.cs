// Stand-in for android.util.DisplayMetrics: the size and density of the Device's screen.
namespace Android.Util
{
    public partial class DisplayMetrics : Java.Lang.Object
    {
        public int WidthPixels { get; set; }
        public int HeightPixels { get; set; }
        public float Density { get; set; }
        public float ScaledDensity { get; set; }

        public void SetTo(DisplayMetrics o)
        {
            WidthPixels = o.WidthPixels;
            HeightPixels = o.HeightPixels;
            Density = o.Density;
            ScaledDensity = o.ScaledDensity;
        }
    }
}
