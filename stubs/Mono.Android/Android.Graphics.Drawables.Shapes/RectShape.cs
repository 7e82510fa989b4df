// Stand-in for android.graphics.drawable.shapes.RectShape.
namespace Android.Graphics.Drawables.Shapes
{
    public partial class RectShape : Shape
    {
    }
}
