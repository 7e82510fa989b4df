/*
 * Declares read, write and read-write access modes and the app directory kinds Document, Cache and
 * Temp, numbered 0 to 2.
 */
using System.IO;
using Android.App;
using Android.Net;
using Android.OS;
using Android.Webkit;
using Java.Lang;

namespace Ralnevex.IO
{
    public enum FileAccess
    {
        Read,
        Write,
        ReadWrite
    }

    public enum AppDirectories
    {
        Document = 0,
        Cache = 1,
        Temp = 2
    }
}
