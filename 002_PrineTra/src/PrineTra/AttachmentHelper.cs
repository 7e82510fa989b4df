/*
 * Maps chat attachments to files in the Att folder of the document directory and builds thumbnails
 * for them. GetAttachmentLocalFile produces the path that both the existence check and
 * GetAttachmentThumb use. The thumbnail code caches a JPEG next to the attachment, so later calls
 * decode that file instead of rebuilding it. Init must run before a thumbnail is requested for a
 * missing file, because the placeholder bitmaps are loaded through the stored context.
 */
using System;
using System.IO;
using System.Net.Http;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.Provider;
using Ralnevex.IO;
using PrineTra.Droid;

namespace PrineTra
{
    public class AttachmentHelper
    {
        /// <summary>
        /// Set by Init and read only when loading placeholder resources.
        /// </summary>
        private static Context context;

        public static string GetAttachmentLocalFile(ChatMessageAttachment attachment)
        {
            Ralnevex.IO.DirectoryInfo dir = FileManager.GetDocumentDirectory(@"Att");
            if (!dir.Exists())
                dir.Create();

            // The name is the attachment Id plus an extension. A type such as "video/mp4" gives
            // Substring(6) = "mp4", so Id 42 becomes "42.mp4". Types ending in pdf get ".pdf", and
            // every other type gets no extension.
            string docfile = attachment.Id;
            if (attachment.Type.ToLower().StartsWith("video"))
            {
                docfile += "." + attachment.Type.Substring(6);
            }
            else if (attachment.Type.ToLower().EndsWith("pdf"))
            {
                docfile += ".pdf";
            }
            return dir.GetFile(docfile).FullPath;
        }

        public static bool AttachmentFileExists(ChatMessageAttachment attachmet)
        {
            return FileManager.FileExists(GetAttachmentLocalFile(attachmet));
        }

        public static void Init(Context context)
        {
            AttachmentHelper.context = context;
        }

        public static Bitmap GetAttachmentThumb(ChatMessageAttachment attachment)
        {
            string file = GetAttachmentLocalFile(attachment);
            if (!FileManager.FileExists(file))
            {
                // A missing image or video file gets a bundled placeholder. Other types fall
                // through and return null unless a cached thumbnail exists.
                if (attachment.Type.StartsWith("image"))
                {
                    return BitmapFactory.DecodeResource(context.Resources, Resource.Drawable.parrot_512);
                }
                else if (attachment.Type.StartsWith("video"))
                {
                    return BitmapFactory.DecodeResource(context.Resources, Resource.Drawable.parrot_play);
                }
            }

            BitmapFactory.Options options = new BitmapFactory.Options();
            options.InPreferredConfig = Bitmap.Config.Argb8888;

            string thumbname = System.IO.Path.GetDirectoryName(file);
            // The cache file sits beside the attachment, so .../Att/42.mp4 gives
            // .../Att/thumb_42.jpg.
            thumbname = System.IO.Path.Combine(thumbname, "thumb_" + System.IO.Path.GetFileNameWithoutExtension(file) + ".jpg");

            if (FileManager.FileExists(thumbname))
            {
                return BitmapFactory.DecodeFile(thumbname, options);
            }

            Bitmap thumbimage = null;
            // Any decode or write exception is swallowed, and the method then returns whatever
            // bitmap was built, or null.
            try
            {

                if (attachment.Type.StartsWith("image"))
                {
                    Bitmap bitmap = BitmapFactory.DecodeFile(file, options);
                    // Scales to exactly 200×200, so the aspect ratio is not kept.
                    thumbimage = Bitmap.CreateScaledBitmap(bitmap, 200, 200, false);
                }
                else if (attachment.Type.StartsWith("video"))
                {
                    thumbimage = ThumbnailUtils.CreateVideoThumbnail(file, ThumbnailKind.MiniKind);
                }

                if (thumbimage != null)
                {
                    using (FileStream fs = new FileStream(thumbname, FileMode.Create, System.IO.FileAccess.Write))
                    {
                        thumbimage.Compress(Bitmap.CompressFormat.Jpeg, 80, fs);
                    }
                }

            }
            catch
            {
            }

            return thumbimage;
        }
    }
}
