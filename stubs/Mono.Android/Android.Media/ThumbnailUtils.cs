// Stand-in for android.media.ThumbnailUtils: a video's thumbnail, as a blank frame of the thumbnail's size
// (the Device decodes no pictures); null when the file is not a video it can read.
using Android.Graphics;

namespace Android.Media
{
    public partial class ThumbnailUtils : Java.Lang.Object
    {
        public static Bitmap CreateVideoThumbnail(string filePath, ThumbnailKind kind)
        {
            if (MediaFile.DurationMillis(filePath) < 0)
                return null;
            return kind == ThumbnailKind.MicroKind
                ? Bitmap.CreateBitmap(96, 96, Bitmap.Config.Argb8888)
                : Bitmap.CreateBitmap(512, 384, Bitmap.Config.Argb8888);
        }
    }
}
