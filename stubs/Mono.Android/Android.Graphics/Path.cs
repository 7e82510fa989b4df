// Stand-in for android.graphics.Path: a shape outline (kept as nothing; clipping draws nothing here).
namespace Android.Graphics
{
    public partial class Path : Java.Lang.Object
    {
        public void AddCircle(float x, float y, float radius, Direction dir)
        {
        }

        public void AddRoundRect(float left, float top, float right, float bottom, float rx, float ry, Direction dir)
        {
        }

        public sealed partial class Direction : Java.Lang.Object
        {
            private Direction()
            {
            }

            public static Direction Ccw { get; } = new Direction();
        }
    }
}
