// Stand-in for the part of the Android system that knows the installed app: its assembly, in which
// the app's Resources/ and AndroidManifest.xml are embedded, and the manifest meta-data the Device sets.
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Android.App
{
    public static class PackageHost
    {
        public static Assembly AppAssembly { get; set; }

        public static Dictionary<string, string> MetaDataOverrides { get; } = new Dictionary<string, string>();

        // The app's private storage (files/, cache/, shared_prefs/); the Device sets it, kept between runs.
        public static string DataDirectory { get; set; }

        public static Stream OpenEmbedded(string logicalName)
        {
            return AppAssembly?.GetManifestResourceStream(logicalName);
        }
    }
}
