// Stand-in for android.hardware.camera2.CameraManager on a Device with no camera attached (the app names the
// namespace; nothing of it is called).
using Android.Runtime;

namespace Android.Hardware.Camera2
{
    public sealed partial class CameraManager : Java.Lang.Object
    {
        private CameraManager()
        {
        }
    }
}
