// Stand-in for android.util.Log: log lines go to the process's standard error.
using System;

namespace Android.Util
{
    public static partial class Log
    {
        public static int Debug(string tag, string msg)
        {
            return Write("D", tag, msg);
        }

        public static int Debug(string tag, string format, params object[] args)
        {
            return Write("D", tag, string.Format(format, args));
        }

        public static int Error(string tag, string msg)
        {
            return Write("E", tag, msg);
        }

        private static int Write(string level, string tag, string msg)
        {
            var line = level + "/" + tag + ": " + msg;
            Console.Error.WriteLine(line);
            // Android returns the bytes written to the log, but this stub returns the line's
            // character count.
            return line.Length;
        }
    }
}
