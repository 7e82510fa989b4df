// Stand-in for AudioManager.GET_DEVICES_*.
using System;

namespace Android.Media
{
    [Flags]
    public enum GetDevicesTargets
    {
        Inputs = 1,
        Outputs = 2,
        All = 3,
    }
}
