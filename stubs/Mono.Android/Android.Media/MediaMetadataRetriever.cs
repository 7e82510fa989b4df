// Stand-in for android.media.MediaMetadataRetriever: the metadata the Device can read from a media file
// (its duration).
using System;
using System.Globalization;
using Android.Content;
using Android.Runtime;

namespace Android.Media
{
    public partial class MediaMetadataRetriever : Java.Lang.Object
    {
        private string path;

        public MediaMetadataRetriever()
        {
        }

        protected MediaMetadataRetriever(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public void SetDataSource(Context context, Android.Net.Uri uri)
        {
            path = ContentResolver.LocalPath(uri);
            if (!System.IO.File.Exists(path))
                throw new Java.Lang.IllegalArgumentException();
        }

        /// <summary>
        /// Every key but Duration gives null here, unlike Android.
        /// </summary>
        public string ExtractMetadata(MetadataKey keyCode)
        {
            if (keyCode == MetadataKey.Duration)
            {
                var d = MediaFile.DurationMillis(path);
                return d < 0 ? null : d.ToString(CultureInfo.InvariantCulture);
            }
            return null;
        }

        public void Release()
        {
        }
    }
}
