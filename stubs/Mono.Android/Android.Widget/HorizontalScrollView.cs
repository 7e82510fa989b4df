// Stand-in for android.widget.HorizontalScrollView: a horizontally scrolling frame; its scroll position is kept, and a
// finger dragged across it scrolls it by the drag, within what it holds.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public partial class HorizontalScrollView : FrameLayout
    {
        private float downX;
        private int downScrollX;

        public HorizontalScrollView(Context context) : base(context)
        {
        }

        public HorizontalScrollView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public HorizontalScrollView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected HorizontalScrollView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public void SmoothScrollTo(int x, int y)
        {
            ScrollTo(x, y);
        }

        // The finger going down marks the place; moving or lifting it scrolls by the distance dragged since.
        public override bool OnTouchEvent(MotionEvent e)
        {
            if (e.Action == MotionEventActions.Down)
            {
                downX = e.GetX();
                downScrollX = ScrollX;
            }
            else
                ScrollTo(Math.Clamp(downScrollX + (int)(downX - e.GetX()), 0, Math.Max(0, ContentWidth() - Width)), ScrollY);
            return true;
        }

        // The width of what it holds: its child, or a row sized by its content, whose children stand side by side
        // with their margins.
        private int ContentWidth()
        {
            var child = GetChildAt(0);
            if (!(child is LinearLayout row) || row.LayoutParameters?.Width != ViewGroup.LayoutParams.WrapContent)
                return child?.Width ?? 0;
            int width = 0;
            for (int i = 0; i < row.ChildCount; i++)
            {
                var v = row.GetChildAt(i);
                var m = v.LayoutParameters as ViewGroup.MarginLayoutParams;
                if (v.Visibility != ViewStates.Gone)
                    width += v.Width + (m?.LeftMargin ?? 0) + (m?.RightMargin ?? 0);
            }
            return width;
        }
    }
}
