// Stand-in for Xamarin.Essentials.ConnectionProfile.
namespace Xamarin.Essentials
{
    public enum ConnectionProfile
    {
        Unknown = 0,
        Bluetooth = 1,
        Cellular = 2,
        Ethernet = 3,
        WiFi = 4,
    }
}
