// Stand-in for Xamarin.Essentials.AppInfo: the installed app as the package manager knows it (its manifest).
using Android.App;
using Android.Content.PM;

namespace Xamarin.Essentials
{
    public static class AppInfo
    {
        public static string PackageName => Application.Context.PackageName;

        public static string Name
        {
            get
            {
                var pm = Application.Context.PackageManager;
                return pm.GetApplicationInfo(PackageName, 0).LoadLabel(pm);
            }
        }

        public static string VersionString => Application.Context.PackageManager.GetPackageInfo(PackageName, 0).VersionName;

        public static string BuildString => Application.Context.PackageManager.GetPackageInfo(PackageName, 0).VersionCode.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}
