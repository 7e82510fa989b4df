// Stand-in for the PackageManager.GET_* flags.
using System;

namespace Android.Content.PM
{
    [Flags]
    public enum PackageInfoFlags
    {
        Activities = 0x1,
        MetaData = 0x80,
    }
}
