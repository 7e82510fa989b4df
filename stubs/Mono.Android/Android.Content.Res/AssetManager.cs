// Stand-in for android.content.res.AssetManager: the app's assets, read from the app assembly's embedded
// "Assets/<name>" resources (the app ships none, so every name is not found).
using System;
using System.IO;
using Android.App;
using Android.Runtime;

namespace Android.Content.Res
{
    public sealed partial class AssetManager : Java.Lang.Object
    {
        internal AssetManager()
        {
        }

        public Stream Open(string fileName)
        {
            return PackageHost.OpenEmbedded("Assets/" + fileName) ?? throw new Java.IO.FileNotFoundException(fileName);
        }
    }
}
