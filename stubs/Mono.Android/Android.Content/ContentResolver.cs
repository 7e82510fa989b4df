// Stand-in for android.content.ContentResolver: opens what a content or file URI points at on the Device's
// disk (the files the Device hands back with `result OK URI`, and the app's own FileProvider URIs).
using System;
using System.IO;
using Android.Runtime;

namespace Android.Content
{
    public partial class ContentResolver : Java.Lang.Object
    {
        public const string SchemeAndroidResource = "android.resource";
        public const string SchemeContent = "content";
        public const string SchemeFile = "file";

        public ContentResolver(Context context)
        {
        }

        protected ContentResolver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // The file on disk behind a file://, content:// (the app's FileProvider) or plain-path URI.
        internal static string LocalPath(Android.Net.Uri uri)
        {
            var text = uri.ToString();
            switch (uri.Scheme)
            {
                case SchemeFile:
                    return new System.Uri(text).LocalPath;
                case SchemeContent:
                    return AndroidX.Core.Content.FileProvider.PathOf(uri) ?? throw new Java.IO.FileNotFoundException("No content provider: " + text);
                case null:
                    return text;
                default:
                    throw new Java.IO.FileNotFoundException("No content provider: " + text);
            }
        }

        public Stream OpenInputStream(Android.Net.Uri uri)
        {
            var path = LocalPath(uri);
            if (!System.IO.File.Exists(path))
                throw new Java.IO.FileNotFoundException(path + ": open failed: ENOENT (No such file or directory)");
            return System.IO.File.OpenRead(path);
        }
    }
}
