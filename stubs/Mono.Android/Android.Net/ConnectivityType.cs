// Stand-in for ConnectivityManager.TYPE_*.
namespace Android.Net
{
    public enum ConnectivityType
    {
        Mobile = 0,
        Wifi = 1,
    }
}
