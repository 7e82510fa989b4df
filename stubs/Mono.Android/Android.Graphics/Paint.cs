// Stand-in for android.graphics.Paint: the colour and stroke to draw with, kept as given.
namespace Android.Graphics
{
    public partial class Paint : Java.Lang.Object
    {
        public Color Color { get; set; }

        public float StrokeWidth { get; set; }

        public Style PaintStyle { get; private set; } = Style.Fill;

        public void SetARGB(int a, int r, int g, int b)
        {
            Color = Color.Argb(a, r, g, b);
        }

        public void SetStyle(Style style)
        {
            PaintStyle = style;
        }

        public void Set(Paint src)
        {
            Color = src.Color;
            StrokeWidth = src.StrokeWidth;
            PaintStyle = src.PaintStyle;
        }

        public sealed partial class Style : Java.Lang.Object
        {
            private Style()
            {
            }

            public static Style Fill { get; } = new Style();

            public static Style Stroke { get; } = new Style();
        }
    }
}
