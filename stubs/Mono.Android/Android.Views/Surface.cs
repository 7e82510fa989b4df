// Stand-in for android.view.Surface: a drawing target handed to the video SDK (nothing is drawn).
using System;
using Android.Graphics;
using Android.Runtime;

namespace Android.Views
{
    public partial class Surface : Java.Lang.Object
    {
        public Surface(SurfaceTexture surfaceTexture)
        {
        }

        protected Surface(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
