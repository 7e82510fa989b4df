/*
 * Binary read and write helpers. A DateTime is stored as 4 bytes: Int16 year, byte month and byte
 * day, so the time of day is dropped. Strings are read as UTF-8 after a length prefix of 1, 2 or 4
 * bytes.
 */
using System;
using System.IO;
using System.Text;

namespace System.IO
{
    public static class IOExtensions
    {
        public static void Write(this BinaryWriter bw, DateTime datetime)
        {
            bw.Write((short)datetime.Year);
            bw.Write((byte)datetime.Month);
            bw.Write((byte)datetime.Day);
        }

        public static DateTime ReadDateTime(this BinaryReader br)
        {
            return new DateTime(br.ReadInt16(), br.ReadByte(), br.ReadByte());
        }

        /// <summary>
        /// If the stream ends early, ReadBytes returns fewer bytes than requested. GetString,
        /// called with the requested length, then throws.
        /// </summary>
        public static string ReadFixedString(this BinaryReader br, int lenght)
        {
            return Encoding.UTF8.GetString(br.ReadBytes(lenght), 0, lenght);
        }

        public static string ReadLongString(this BinaryReader br)
        {
            return br.ReadFixedString(br.ReadInt32());
        }

        /// <summary>
        /// The one-byte prefix limits these strings to 255 bytes.
        /// </summary>
        public static string ReadSmallString(this BinaryReader br)
        {
            return br.ReadFixedString(br.ReadByte());
        }

        public static string ReadMediumString(this BinaryReader br)
        {
            // A negative Int16 prefix makes ReadBytes throw ArgumentOutOfRangeException.
            return br.ReadFixedString(br.ReadInt16());
        }
    }
}
