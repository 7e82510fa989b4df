// Stand-in for the media framework's container reader, as far as the Device goes: the duration an MP4/M4A/3GP
// file declares in its movie header (moov/mvhd), and the silent file a recorder with no microphone writes.
using System;
using System.IO;
using System.Text;

namespace Android.Media
{
    internal static class MediaFile
    {
        // The declared duration in milliseconds; -1 when the file is not an MP4-family file with a movie header.
        public static long DurationMillis(string path)
        {
            if (path == null || !File.Exists(path))
                return -1;
            using (var s = File.OpenRead(path))
                return FindMvhd(s, 0, s.Length);
        }

        private static long FindMvhd(System.IO.Stream s, long start, long end)
        {
            var header = new byte[8];
            long pos = start;
            while (pos + 8 <= end)
            {
                s.Position = pos;
                if (s.Read(header, 0, 8) < 8)
                    return -1;
                long size = ReadUInt32(header, 0);
                var type = Encoding.ASCII.GetString(header, 4, 4);
                long headerSize = 8;
                if (size == 1)
                {
                    var big = new byte[8];
                    s.Read(big, 0, 8);
                    size = (long)ReadUInt64(big, 0);
                    headerSize = 16;
                }
                else if (size == 0)
                    size = end - pos;
                if (size < headerSize)
                    return -1;
                if (type == "moov")
                    return FindMvhd(s, pos + headerSize, pos + size);
                if (type == "mvhd")
                {
                    var body = new byte[32];
                    s.Read(body, 0, 32);
                    long timescale, duration;
                    if (body[0] == 1)
                    {
                        timescale = ReadUInt32(body, 20);
                        duration = (long)ReadUInt64(body, 24);
                    }
                    else
                    {
                        timescale = ReadUInt32(body, 12);
                        duration = ReadUInt32(body, 16);
                    }
                    return timescale == 0 ? -1 : duration * 1000 / timescale;
                }
                pos += size;
            }
            return -1;
        }

        // An M4A file with no samples whose movie header declares the given duration.
        public static void WriteSilent(string path, long durationMillis)
        {
            using (var s = File.Create(path))
            {
                var ftyp = Box("ftyp", Concat(Encoding.ASCII.GetBytes("M4A "), UInt32(0), Encoding.ASCII.GetBytes("M4A mp42isom")));
                var mvhdBody = new byte[100];
                WriteUInt32(mvhdBody, 12, 1000);
                WriteUInt32(mvhdBody, 16, (uint)Math.Max(0, durationMillis));
                WriteUInt32(mvhdBody, 20, 0x00010000);
                mvhdBody[24] = 1;
                WriteUInt32(mvhdBody, 96, 1);
                var moov = Box("moov", Box("mvhd", mvhdBody));
                s.Write(ftyp, 0, ftyp.Length);
                s.Write(moov, 0, moov.Length);
            }
        }

        private static byte[] Box(string type, byte[] body)
        {
            return Concat(UInt32((uint)(body.Length + 8)), Encoding.ASCII.GetBytes(type), body);
        }

        private static byte[] Concat(params byte[][] parts)
        {
            var ms = new MemoryStream();
            foreach (var p in parts)
                ms.Write(p, 0, p.Length);
            return ms.ToArray();
        }

        private static byte[] UInt32(uint v)
        {
            var b = new byte[4];
            WriteUInt32(b, 0, v);
            return b;
        }

        private static void WriteUInt32(byte[] b, int at, uint v)
        {
            b[at] = (byte)(v >> 24);
            b[at + 1] = (byte)(v >> 16);
            b[at + 2] = (byte)(v >> 8);
            b[at + 3] = (byte)v;
        }

        private static uint ReadUInt32(byte[] b, int at) => (uint)(b[at] << 24 | b[at + 1] << 16 | b[at + 2] << 8 | b[at + 3]);

        private static ulong ReadUInt64(byte[] b, int at) => (ulong)ReadUInt32(b, at) << 32 | ReadUInt32(b, at + 4);
    }
}
