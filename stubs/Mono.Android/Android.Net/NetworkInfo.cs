// Stand-in for android.net.NetworkInfo: the type and state of a network.
using Android.Runtime;

namespace Android.Net
{
    public partial class NetworkInfo : Java.Lang.Object
    {
        internal NetworkInfo(ConnectivityType type, bool connected)
        {
            Type = type;
            IsConnected = connected;
        }

        public ConnectivityType Type { get; }

        public bool IsConnected { get; }
    }
}
