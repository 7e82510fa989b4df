// Stand-in for android.graphics.drawable.shapes.OvalShape.
namespace Android.Graphics.Drawables.Shapes
{
    public partial class OvalShape : Shape
    {
    }
}
