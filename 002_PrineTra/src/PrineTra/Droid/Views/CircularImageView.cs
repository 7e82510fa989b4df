/*
 * An ImageView that clips everything it draws to the largest circle centred in the canvas, so the
 * image shows as a round picture.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Ralnevex.UI;

namespace PrineTra.Droid.Views
{
    public class CircularImageView : ImageView
    {
        public CircularImageView(Context context) : base(context)
        {
            Initialize();
        }

        public CircularImageView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public CircularImageView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize();
        }

        private void Initialize()
        {
        }

        protected override void OnDraw(Canvas canvas)
        {
            var path = new Path();
            // Integer division is used, so a 200×100 canvas gives a circle centred at (100, 50)
            // with radius 50.
            path.AddCircle(canvas.Width / 2, canvas.Height / 2, Math.Min(canvas.Width, canvas.Height) / 2, Path.Direction.Ccw);
            canvas.ClipPath(path);
            base.OnDraw(canvas);
        }
    }
}
