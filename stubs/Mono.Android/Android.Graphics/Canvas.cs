// Stand-in for android.graphics.Canvas: a drawing target of a size; drawing on it leaves nothing.
using Android.Runtime;

namespace Android.Graphics
{
    public partial class Canvas : Java.Lang.Object
    {
        public Canvas(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; }

        public int Height { get; }

        public bool ClipPath(Path path) => true;
    }
}
