// Stand-in for android.graphics.drawable.ColorDrawable: a plain colour.
using Android.Graphics;

namespace Android.Graphics.Drawables
{
    public partial class ColorDrawable : Drawable
    {
        public ColorDrawable(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }
    }
}
