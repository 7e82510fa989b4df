// Stand-in for android.graphics.drawable.GradientDrawable: a gradient of colours with rounded corners, kept as given.
namespace Android.Graphics.Drawables
{
    public partial class GradientDrawable : Drawable
    {
        public GradientDrawable(Orientation orientation, int[] colors)
        {
            GradientOrientation = orientation;
            Colors = colors;
        }

        public Orientation GradientOrientation { get; }

        public int[] Colors { get; }

        public float CornerRadius { get; private set; }

        public void SetCornerRadius(float radius)
        {
            CornerRadius = radius;
        }

        public sealed partial class Orientation : Java.Lang.Object
        {
            private Orientation()
            {
            }

            /// <summary>
            /// Android defines eight orientations; this stub has only LeftRight.
            /// </summary>
            public static Orientation LeftRight { get; } = new Orientation();
        }
    }
}
