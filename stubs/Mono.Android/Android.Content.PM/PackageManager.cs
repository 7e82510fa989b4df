// Stand-in for android.content.pm.PackageManager: what the Device knows of the installed app, read from
// the AndroidManifest.xml embedded in the app assembly; meta-data overlaid with PackageHost.MetaDataOverrides.
using System;
using System.Xml.Linq;
using Android.App;
using Android.OS;
using Android.Runtime;

namespace Android.Content.PM
{
    public partial class PackageManager : Java.Lang.Object
    {
        private static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";

        private static System.Reflection.Assembly loadedFor;
        private static XElement manifest;

        internal PackageManager()
        {
        }

        protected PackageManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        private static XElement Manifest
        {
            get
            {
                var app = PackageHost.AppAssembly;
                if (loadedFor != app)
                {
                    using (var s = PackageHost.OpenEmbedded("AndroidManifest.xml"))
                        manifest = s == null ? new XElement("manifest") : XDocument.Load(s).Root;
                    loadedFor = app;
                }
                return manifest;
            }
        }

        // The manifest's package attribute (the assembly name, lower-cased, when the manifest has none).
        internal static string AppPackageName
        {
            get
            {
                return (string)Manifest.Attribute("package") ?? PackageHost.AppAssembly?.GetName().Name.ToLowerInvariant();
            }
        }

        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            // Only the app's own package is known in this stub, where the platform answers for any
            // installed package; the flags are ignored, so Activities adds no activity list.
            if (packageName != AppPackageName)
                throw new NameNotFoundException(packageName);
            int.TryParse((string)Manifest.Attribute(AndroidNs + "versionCode"), out var versionCode);
            return new PackageInfo
            {
                PackageName = packageName,
                VersionName = (string)Manifest.Attribute(AndroidNs + "versionName"),
                VersionCode = versionCode,
            };
        }

        public ApplicationInfo GetApplicationInfo(string packageName, PackageInfoFlags flags)
        {
            if (packageName != AppPackageName)
                throw new NameNotFoundException(packageName);
            var label = (string)Manifest.Element("application")?.Attribute(AndroidNs + "label");
            var info = new ApplicationInfo { PackageName = packageName, Label = label == null ? null : Android.Content.Res.ResourceTable.ResolveValue(label) };
            if ((flags & PackageInfoFlags.MetaData) != 0)
            {
                var metaData = new Bundle();
                var application = Manifest.Element("application");
                if (application != null)
                {
                    foreach (var m in application.Elements("meta-data"))
                    {
                        var name = (string)m.Attribute(AndroidNs + "name");
                        if (name != null)
                            metaData.PutString(name, (string)m.Attribute(AndroidNs + "value"));
                    }
                }
                foreach (var kv in PackageHost.MetaDataOverrides)
                    metaData.PutString(kv.Key, kv.Value);
                info.MetaData = metaData.IsEmpty ? null : metaData;
            }
            return info;
        }

        // The launcher activity's MAIN/LAUNCHER intent, as the home screen starts it; null for another package.
        public Intent GetLaunchIntentForPackage(string packageName)
        {
            if (packageName != AppPackageName || ActivityThread.LauncherActivity == null)
                return null;
            // The platform's launch intent also carries FLAG_ACTIVITY_NEW_TASK; this one has no
            // flags set.
            var intent = new Intent(Intent.ActionMain).AddCategory(Intent.CategoryLauncher);
            intent.SetComponent(new ComponentName(ActivityThread.Application, ActivityThread.LauncherActivity));
            return intent;
        }

        public partial class NameNotFoundException : Exception
        {
            public NameNotFoundException(string name) : base(name)
            {
            }
        }
    }
}
