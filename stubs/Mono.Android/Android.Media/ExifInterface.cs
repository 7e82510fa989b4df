// Stand-in for android.media.ExifInterface: reads the EXIF tags of a JPEG file (IFD0 integer tags such as
// the orientation).
using System;
using System.IO;
using Android.Runtime;

namespace Android.Media
{
    public partial class ExifInterface : Java.Lang.Object
    {
        public const string TagOrientation = "Orientation";

        private readonly string path;

        public ExifInterface(string filename)
        {
            if (filename == null)
                throw new ArgumentNullException(nameof(filename));
            path = filename;
        }

        protected ExifInterface(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public int GetAttributeInt(string tag, int defaultValue)
        {
            if (tag != TagOrientation || !File.Exists(path))
                return defaultValue;
            var value = ReadIfd0Short(File.ReadAllBytes(path), 0x0112);
            return value ?? defaultValue;
        }

        // The SHORT value of a tag in IFD0 of the JPEG's APP1 "Exif" segment; null when there is none.
        private static int? ReadIfd0Short(byte[] b, int wanted)
        {
            if (b.Length < 4 || b[0] != 0xFF || b[1] != 0xD8)
                return null;
            int pos = 2;
            while (pos + 4 <= b.Length && b[pos] == 0xFF)
            {
                int marker = b[pos + 1];
                int length = (b[pos + 2] << 8) | b[pos + 3];
                if (marker == 0xE1 && pos + 10 <= b.Length && b[pos + 4] == 'E' && b[pos + 5] == 'x' && b[pos + 6] == 'i' && b[pos + 7] == 'f')
                {
                    int tiff = pos + 10;
                    if (tiff + 8 > b.Length)
                        return null;
                    bool little = b[tiff] == 'I';
                    int U16(int at) => little ? b[at] | (b[at + 1] << 8) : (b[at] << 8) | b[at + 1];
                    int U32(int at) => little ? b[at] | (b[at + 1] << 8) | (b[at + 2] << 16) | (b[at + 3] << 24) : (b[at] << 24) | (b[at + 1] << 16) | (b[at + 2] << 8) | b[at + 3];
                    int ifd = tiff + U32(tiff + 4);
                    if (ifd + 2 > b.Length)
                        return null;
                    int count = U16(ifd);
                    for (int i = 0; i < count; i++)
                    {
                        int entry = ifd + 2 + i * 12;
                        if (entry + 12 > b.Length)
                            return null;
                        if (U16(entry) == wanted)
                            return U16(entry + 8);
                    }
                    return null;
                }
                if (marker == 0xDA)
                    break;
                pos += 2 + length;
            }
            return null;
        }
    }
}
