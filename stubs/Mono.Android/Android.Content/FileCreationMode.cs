// Stand-in for the Context.MODE_* flags of files and shared preferences.
using System;

namespace Android.Content
{
    [Flags]
    public enum FileCreationMode
    {
        Private = 0,
        WorldReadable = 1,
        WorldWriteable = 2,
        Append = 32768,
    }
}
