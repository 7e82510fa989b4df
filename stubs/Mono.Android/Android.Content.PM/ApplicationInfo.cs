// Stand-in for android.content.pm.ApplicationInfo: the package name and the manifest's meta-data.
using Android.OS;

namespace Android.Content.PM
{
    public partial class ApplicationInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }

        public Bundle MetaData { get; set; }

        internal string Label { get; set; }

        // The manifest's application label, else the package name.
        public string LoadLabel(PackageManager pm)
        {
            return Label ?? PackageName;
        }
    }
}
