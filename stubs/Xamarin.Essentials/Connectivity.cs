// Stand-in for Xamarin.Essentials.Connectivity: the Device's network (android.net.ConnectivityManager).
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Net;

namespace Xamarin.Essentials
{
    public static class Connectivity
    {
        private static NetworkInfo Active => ((ConnectivityManager)Application.Context.GetSystemService(Context.ConnectivityService)).ActiveNetworkInfo;

        public static NetworkAccess NetworkAccess => Active != null && Active.IsConnected ? NetworkAccess.Internet : NetworkAccess.None;

        public static IEnumerable<ConnectionProfile> ConnectionProfiles
        {
            get
            {
                var active = Active;
                if (active != null && active.IsConnected)
                    yield return active.Type == ConnectivityType.Wifi ? ConnectionProfile.WiFi : ConnectionProfile.Cellular;
            }
        }
    }
}
