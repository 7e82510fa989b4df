// Stand-in for android.content.pm.PackageInfo: the package name and version from the manifest.
namespace Android.Content.PM
{
    public partial class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }

        public string VersionName { get; set; }

        public int VersionCode { get; set; }
    }
}
