/*
 * An ImageView that clips its drawing to a rounded rectangle covering the whole view. The corner
 * radius defaults to 20 dp converted to pixels. Setting Radius invalidates the view so the new
 * corners are drawn at once.
 */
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
    public class RoundedImageView : ImageView
    {
        private int _radius;

        public int Radius
        {
            get => _radius;
            set
            {
                _radius = value;
                Invalidate();
            }
        }

        public RoundedImageView(Context context) : base(context)
        {
            Initialize();
        }

        public RoundedImageView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public RoundedImageView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize();
        }

        private void Initialize()
        {
            _radius = AppStyle.DptoPx(20);
        }

        protected override void OnDraw(Canvas canvas)
        {
            var path = new Path();
            // The same radius is used for both axes, so corners are circular arcs. A radius of 0
            // gives square corners.
            path.AddRoundRect(0, 0, Width, Height, _radius, _radius, Path.Direction.Ccw);
            canvas.ClipPath(path);
            base.OnDraw(canvas);
        }
    }
}
