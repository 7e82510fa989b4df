// Stand-in for android.net.ConnectivityManager: the Device is on Wi-Fi with internet.
using System;
using Android.Runtime;

namespace Android.Net
{
    public partial class ConnectivityManager : Java.Lang.Object
    {
        internal ConnectivityManager()
        {
        }

        protected ConnectivityManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public NetworkInfo ActiveNetworkInfo => new NetworkInfo(ConnectivityType.Wifi, true);
    }
}
