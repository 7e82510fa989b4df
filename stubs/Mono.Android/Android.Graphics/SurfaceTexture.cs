// Stand-in for android.graphics.SurfaceTexture: a texture the video SDK's player draws into (no frames here).
using System;
using Android.Runtime;

namespace Android.Graphics
{
    public partial class SurfaceTexture : Java.Lang.Object
    {
        public SurfaceTexture(int texName)
        {
        }

        protected SurfaceTexture(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public partial interface IOnFrameAvailableListener : IJavaObject
        {
            void OnFrameAvailable(SurfaceTexture surfaceTexture);
        }
    }
}
