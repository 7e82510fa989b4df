// Stand-in for android.graphics.BitmapFactory: reads the size of a PNG, JPEG, GIF, BMP or WebP image
// from its header and keeps its bytes (see Bitmap); anything else decodes to null, as on a device.
using System;
using System.IO;
using System.Threading.Tasks;
using Android.App;
using Android.Content.Res;

namespace Android.Graphics
{
    public partial class BitmapFactory : Java.Lang.Object
    {
        public static Bitmap DecodeFile(string pathName)
        {
            return DecodeFile(pathName, null);
        }

        public static Bitmap DecodeFile(string pathName, Options opts)
        {
            byte[] bytes;
            try
            {
                bytes = File.ReadAllBytes(pathName);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
            {
                return null;
            }
            return Decode(bytes, opts);
        }

        public static Task<Bitmap> DecodeFileAsync(string pathName, Options opts)
        {
            return Task.Run(() => DecodeFile(pathName, opts));
        }

        public static Task<Bitmap> DecodeFileAsync(string pathName)
        {
            return DecodeFileAsync(pathName, null);
        }

        public static Bitmap DecodeByteArray(byte[] data, int offset, int length)
        {
            var bytes = new byte[length];
            Array.Copy(data, offset, bytes, 0, length);
            return Decode(bytes, null);
        }

        public static Task<Bitmap> DecodeByteArrayAsync(byte[] data, int offset, int length)
        {
            return Task.Run(() => DecodeByteArray(data, offset, length));
        }

        // The drawable's file embedded in the app (Resources/drawable/<name>.png or .jpg…).
        public static Bitmap DecodeResource(Resources res, int id)
        {
            if (!ResourceTable.TryGetEntry(id, out var type, out var name))
                return null;
            foreach (var ext in new[] { ".png", ".jpg", ".jpeg", ".gif", ".webp", ".bmp" })
            {
                using (var s = PackageHost.OpenEmbedded("Resources/" + type + "/" + name + ext))
                {
                    if (s == null)
                        continue;
                    var ms = new MemoryStream();
                    s.CopyTo(ms);
                    return Decode(ms.ToArray(), null);
                }
            }
            return null;
        }

        private static Bitmap Decode(byte[] bytes, Options opts)
        {
            // On an unreadable header the Options are left as they are, where Android sets
            // OutWidth to -1.
            if (!ImageHeader.TryReadSize(bytes, out var width, out var height))
                return null;
            // Any sample size divides here, so 3 turns 900×600 into 300×200; Android rounds it
            // down to 2, giving 450×300.
            int sample = Math.Max(1, opts?.InSampleSize ?? 1);
            width /= sample;
            height /= sample;
            if (opts != null)
            {
                opts.OutWidth = width;
                opts.OutHeight = height;
                if (opts.InJustDecodeBounds)
                    return null;
            }
            return new Bitmap(width, height, bytes);
        }

        public partial class Options : Java.Lang.Object
        {
            public bool InJustDecodeBounds { get; set; }

            public int InSampleSize { get; set; }

            public int OutWidth { get; set; }

            public int OutHeight { get; set; }

            /// <summary>
            /// Decode never reads it; Android uses it as the preferred pixel format.
            /// </summary>
            public Bitmap.Config InPreferredConfig { get; set; }
        }
    }
}
