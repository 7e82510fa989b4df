// Stand-in for Xamarin.Essentials.Platform: the activity's permission answers are handed on here; the
// stand-in's permission requests never wait for one (every permission is granted), so nothing waits.
using Android.Content.PM;

namespace Xamarin.Essentials
{
    public static partial class Platform
    {
        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
        }
    }
}
