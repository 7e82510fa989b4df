// Stand-in for android.content.ServiceConnection: told when a bound service connects or goes away.
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
    public partial interface IServiceConnection : IJavaObject
    {
        void OnServiceConnected(ComponentName name, IBinder service);

        void OnServiceDisconnected(ComponentName name);
    }
}
