// Stand-in for android.graphics.drawable.Drawable: a blank placeholder that keeps its state (which
// resource it came from, its bounds) and draws nothing.
using System;
using Android.Graphics;
using Android.Runtime;

namespace Android.Graphics.Drawables
{
    public partial class Drawable : Java.Lang.Object
    {
        public Drawable()
        {
        }

        protected Drawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // The drawable resource it was loaded from (0 when built in code), and that resource's name.
        public int ResourceId { get; set; }

        public string ResourceName { get; set; }

        public Rect Bounds { get; private set; } = new Rect();

        public void SetBounds(int left, int top, int right, int bottom)
        {
            Bounds = new Rect(left, top, right, bottom);
        }

        public virtual void Draw(Canvas canvas)
        {
        }
    }
}
