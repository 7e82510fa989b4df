// Stand-in for android.content.pm.ApplicationInfo: the package name and the manifest's meta-data.
using Android.OS;

namespace Android.Content.PM
{
    public partial class ApplicationInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }

        public Bundle MetaData { get; set; }
    }
}
