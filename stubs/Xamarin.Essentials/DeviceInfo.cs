// Stand-in for Xamarin.Essentials.DeviceInfo: what the Device says it is (android.os.Build).
using Android.OS;

namespace Xamarin.Essentials
{
    public static class DeviceInfo
    {
        public static string Model => Build.Model;

        public static string Manufacturer => Build.Manufacturer;

        public static string Name => Build.Model;

        public static string VersionString => Build.VERSION.Release;

        public static DevicePlatform Platform => DevicePlatform.Android;

        public static DeviceIdiom Idiom => DeviceIdiom.Phone;

        public static DeviceType DeviceType => DeviceType.Virtual;
    }
}
