// Stand-in for the media framework's container reader, as far as the Device goes: the duration an MP4/M4A/3GP
// file declares in its movie header (moov/mvhd) or an MP3 file in its frames (the frame count of a Xing/Info
// header, else the frames themselves), and the silent file a recorder with no microphone writes.
using System;
using System.IO;
using System.Text;

namespace Android.Media
{
    internal static class MediaFile
    {
        // The declared duration in milliseconds; -1 when the file is neither an MP4-family file with a movie
        // header nor an MP3 file.
        public static long DurationMillis(string path)
        {
            if (path == null || !File.Exists(path))
                return -1;
            return DurationMillis(File.ReadAllBytes(path));
        }

        public static long DurationMillis(byte[] data)
        {
            using (var s = new MemoryStream(data, false))
            {
                var mp4 = FindMvhd(s, 0, s.Length);
                return mp4 >= 0 ? mp4 : Mp3Millis(data);
            }
        }

        // MPEG audio frames after an optional ID3v2 tag: the first frame's Xing/Info header gives the frame
        // count, else the frames are counted to the end; -1 when the file does not start with a frame.
        private static long Mp3Millis(byte[] b)
        {
            int pos = 0;
            if (b.Length >= 10 && b[0] == 'I' && b[1] == 'D' && b[2] == '3')
                pos = 10 + (b[6] << 21 | b[7] << 14 | b[8] << 7 | b[9]);
            long frames = 0;
            int samples = 0, rate = 0;
            while (pos + 4 <= b.Length)
            {
                uint h = ReadUInt32(b, pos);
                if ((h >> 21) != 0x7FF)
                    break;
                int version = (int)(h >> 19) & 3, layer = (int)(h >> 17) & 3;
                int bitrateIndex = (int)(h >> 12) & 15, rateIndex = (int)(h >> 10) & 3;
                if (version == 1 || layer != 1 || bitrateIndex == 0 || bitrateIndex == 15 || rateIndex == 3)
                    break;
                bool mpeg1 = version == 3;
                int[] bitrates = mpeg1
                    ? new[] { 0, 32, 40, 48, 56, 64, 80, 96, 112, 128, 160, 192, 224, 256, 320 }
                    : new[] { 0, 8, 16, 24, 32, 40, 48, 56, 64, 80, 96, 112, 128, 144, 160 };
                rate = new[] { 44100, 48000, 32000 }[rateIndex] >> (mpeg1 ? 0 : version == 2 ? 1 : 2);
                samples = mpeg1 ? 1152 : 576;
                int length = samples / 8 * bitrates[bitrateIndex] * 1000 / rate + (int)((h >> 9) & 1);
                if (frames == 0)
                {
                    bool mono = ((h >> 6) & 3) == 3;
                    int tag = pos + 4 + (mpeg1 ? (mono ? 17 : 32) : (mono ? 9 : 17));
                    if (tag + 12 <= b.Length && (Encoding.ASCII.GetString(b, tag, 4) == "Xing" || Encoding.ASCII.GetString(b, tag, 4) == "Info") && (b[tag + 7] & 1) != 0)
                        return (long)ReadUInt32(b, tag + 8) * samples * 1000 / rate;
                }
                frames++;
                pos += length;
            }
            return frames == 0 ? -1 : frames * samples * 1000 / rate;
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
