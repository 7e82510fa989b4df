// Stand-in for android.graphics.drawable.shapes.Shape.
namespace Android.Graphics.Drawables.Shapes
{
    public abstract partial class Shape : Java.Lang.Object
    {
    }
}
