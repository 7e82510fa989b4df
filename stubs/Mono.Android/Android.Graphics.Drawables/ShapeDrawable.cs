// Stand-in for android.graphics.drawable.ShapeDrawable: a shape with its paint.
using Android.Graphics;
using Android.Graphics.Drawables.Shapes;

namespace Android.Graphics.Drawables
{
    public partial class ShapeDrawable : Drawable
    {
        public ShapeDrawable(Shape s)
        {
            Shape = s;
        }

        public Shape Shape { get; }

        public Paint Paint { get; } = new Paint();
    }
}
