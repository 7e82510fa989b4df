// Stand-in for AudioManager.FLAG_* of volume changes.
using System;

namespace Android.Media
{
    [Flags]
    public enum VolumeNotificationFlags
    {
        ShowUi = 1,
        AllowRingerModes = 2,
        PlaySound = 4,
    }
}
