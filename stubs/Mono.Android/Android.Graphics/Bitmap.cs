// Stand-in for android.graphics.Bitmap: an image with its size and, when it came from a file or bytes,
// those encoded bytes. No pixels are decoded: scaling or turning gives an image of the new size that
// keeps the source bytes, and Compress writes the bytes it holds.
using System;
using System.IO;
using Android.Runtime;

namespace Android.Graphics
{
    public sealed partial class Bitmap : Java.Lang.Object
    {
        internal Bitmap(int width, int height, byte[] encoded)
        {
            Width = width;
            Height = height;
            Encoded = encoded;
        }

        public int Width { get; }

        public int Height { get; }

        public bool IsRecycled { get; private set; }

        internal byte[] Encoded { get; }

        public void Recycle()
        {
            IsRecycled = true;
        }

        /// <summary>
        /// Ignores format and quality; a bitmap from CreateBitmap(width, height, config) writes
        /// nothing and returns false, unlike Android.
        /// </summary>
        public bool Compress(CompressFormat format, int quality, Stream stream)
        {
            if (IsRecycled)
                throw new InvalidOperationException("Can't compress a recycled bitmap");
            var bytes = Encoded ?? Array.Empty<byte>();
            stream.Write(bytes, 0, bytes.Length);
            return bytes.Length > 0;
        }

        public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter)
        {
            return new Bitmap(dstWidth, dstHeight, src.Encoded);
        }

        /// <summary>
        /// Ignores x, y and all of m but its rotation; Android crops and transforms.
        /// </summary>
        public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
        {
            var turned = m != null && Math.Abs(m.Rotation % 180) == 90;
            return new Bitmap(turned ? height : width, turned ? width : height, source.Encoded);
        }

        public static Bitmap CreateBitmap(int width, int height, Config config)
        {
            return new Bitmap(width, height, null);
        }

        public sealed partial class Config : Java.Lang.Object
        {
            private Config(string name)
            {
                Name = name;
            }

            public string Name { get; }

            public static Config Argb8888 { get; } = new Config("ARGB_8888");

            public override string ToString() => Name;
        }

        public sealed partial class CompressFormat : Java.Lang.Object
        {
            private CompressFormat(string name)
            {
                Name = name;
            }

            public string Name { get; }

            public static CompressFormat Jpeg { get; } = new CompressFormat("JPEG");

            public override string ToString() => Name;
        }
    }
}
