/*
 * Custom view that draws a fixed oval outline with a ShapeDrawable prepared once in the
 * constructor.
 */
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Android.Views;
using Android.Content;
using Android.Hardware.Camera2;
using Android.Util;
using Java.Util.Concurrent;
using Android.OS;
using AndroidX.Core.Content;
using Android.Media;
using Xamarin.Essentials;

namespace PrineTra.Droid
{
    public class MyCircle : View
    {
        private readonly ShapeDrawable _shape;
        public MyCircle(Context context) : base(context)
        {
            Paint paint = new Paint();
            // Opaque yellow-green (ARGB 255, 200, 255, 0) stroke, 4 pixels wide, outline only.
            paint.SetARGB(255, 200, 255, 0);
            paint.SetStyle(Paint.Style.Stroke);
            paint.StrokeWidth = 4;

            // Draw a simple oval border on the screen
            _shape = new ShapeDrawable(new OvalShape());
            // Set copies the settings into the shape's own Paint.
            _shape.Paint.Set(paint);
            // Fixed pixel bounds: 280 wide and 180 tall from (20, 20), whatever the view's size.
            _shape.SetBounds(20, 20, 300, 200);
        }
        protected override void OnDraw(Canvas canvas)
        {
            _shape.Draw(canvas);
        }
    }
}
