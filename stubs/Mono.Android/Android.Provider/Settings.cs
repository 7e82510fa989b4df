// Stand-in for android.provider.Settings: the intent actions of the system settings screens (outside the app).
using Android.Runtime;

namespace Android.Provider
{
    public sealed partial class Settings : Java.Lang.Object
    {
        public const string ActionApplicationDetailsSettings = "android.settings.APPLICATION_DETAILS_SETTINGS";

        private Settings()
        {
        }
    }
}
