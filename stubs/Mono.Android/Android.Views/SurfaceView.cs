// Stand-in for android.view.SurfaceView: a view the video SDK renders into (shown as an empty view).
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    public partial class SurfaceView : View
    {
        public SurfaceView(Context context) : base(context)
        {
        }

        public SurfaceView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public bool ZOrderMediaOverlay { get; private set; }

        public void SetZOrderMediaOverlay(bool isMediaOverlay)
        {
            ZOrderMediaOverlay = isMediaOverlay;
        }

        protected SurfaceView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
