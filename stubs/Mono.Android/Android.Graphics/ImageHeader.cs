// Stand-in for the platform's image decoders, as far as the size of an image goes: reads width and
// height from the header of a PNG, GIF, BMP, WebP or JPEG file.
using System;

namespace Android.Graphics
{
    internal static class ImageHeader
    {
        public static bool TryReadSize(byte[] b, out int width, out int height)
        {
            width = height = 0;
            if (b == null || b.Length < 24)
                return false;
            if (b[0] == 0x89 && b[1] == 'P' && b[2] == 'N' && b[3] == 'G')
            {
                width = Be32(b, 16);
                height = Be32(b, 20);
                return true;
            }
            if (b[0] == 'G' && b[1] == 'I' && b[2] == 'F')
            {
                width = b[6] | (b[7] << 8);
                height = b[8] | (b[9] << 8);
                return true;
            }
            if (b[0] == 'B' && b[1] == 'M')
            {
                width = BitConverter.ToInt32(b, 18);
                height = Math.Abs(BitConverter.ToInt32(b, 22));
                return true;
            }
            if (b[0] == 'R' && b[1] == 'I' && b[2] == 'F' && b[3] == 'F' && b[8] == 'W' && b[9] == 'E' && b[10] == 'B' && b[11] == 'P' && b.Length >= 30)
            {
                if (b[12] == 'V' && b[13] == 'P' && b[14] == '8' && b[15] == ' ')
                {
                    width = (b[26] | (b[27] << 8)) & 0x3FFF;
                    height = (b[28] | (b[29] << 8)) & 0x3FFF;
                    return true;
                }
                if (b[12] == 'V' && b[13] == 'P' && b[14] == '8' && b[15] == 'L')
                {
                    width = 1 + (b[21] | ((b[22] & 0x3F) << 8));
                    height = 1 + ((b[22] >> 6) | (b[23] << 2) | ((b[24] & 0x0F) << 10));
                    return true;
                }
                if (b[12] == 'V' && b[13] == 'P' && b[14] == '8' && b[15] == 'X')
                {
                    width = 1 + (b[24] | (b[25] << 8) | (b[26] << 16));
                    height = 1 + (b[27] | (b[28] << 8) | (b[29] << 16));
                    return true;
                }
                return false;
            }
            if (b[0] == 0xFF && b[1] == 0xD8)
            {
                int i = 2;
                while (i + 9 < b.Length)
                {
                    if (b[i] != 0xFF)
                        return false;
                    int marker = b[i + 1];
                    if (marker == 0xFF)
                    {
                        i++;
                        continue;
                    }
                    int len = (b[i + 2] << 8) | b[i + 3];
                    bool sof = marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC;
                    if (sof)
                    {
                        height = (b[i + 5] << 8) | b[i + 6];
                        width = (b[i + 7] << 8) | b[i + 8];
                        return true;
                    }
                    i += 2 + len;
                }
            }
            return false;
        }

        private static int Be32(byte[] b, int i) => (b[i] << 24) | (b[i + 1] << 16) | (b[i + 2] << 8) | b[i + 3];
    }
}
