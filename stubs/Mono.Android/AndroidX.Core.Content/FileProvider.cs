// Stand-in for androidx.core.content.FileProvider: content:// URIs for the app's own files
// (content://<authority><absolute path>), which the ContentResolver opens again.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace AndroidX.Core.Content
{
    public partial class FileProvider : ContentProvider
    {
        private static readonly HashSet<string> authorities = new HashSet<string>();

        public FileProvider()
        {
        }

        protected FileProvider(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public static Android.Net.Uri GetUriForFile(Context context, string authority, Java.IO.File file)
        {
            lock (authorities)
                authorities.Add(authority);
            return Android.Net.Uri.Parse("content://" + authority + new System.Uri(file.AbsolutePath).AbsolutePath);
        }

        // The file behind a URI this provider gave out; null when it is not one of them.
        internal static string PathOf(Android.Net.Uri uri)
        {
            lock (authorities)
                return authorities.Contains(uri.Authority) ? uri.Path : null;
        }
    }
}
