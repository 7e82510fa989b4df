// Stand-in for android.os.IBinder: what a bound service hands to its clients.
using Android.Runtime;

namespace Android.OS
{
    public partial interface IBinder : IJavaObject
    {
    }
}
