using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;

namespace PrineTra
{
    /// <summary>
    /// Background that draws only a rectangular outline of the given colour and width (px).
    /// </summary>
    public class Border : ShapeDrawable
    {
        public Border(Color color, int width) : base(new RectShape())
        {
            this.Paint.Color = color;
            this.Paint.StrokeWidth = width;
            this.Paint.SetStyle(Paint.Style.Stroke);
        }
    }
}
