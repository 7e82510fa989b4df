// Stand-in for android.media.AudioDeviceInfo: an audio input or output of the Device.
using System;
using Android.Runtime;

namespace Android.Media
{
    public sealed partial class AudioDeviceInfo : Java.Lang.Object
    {
        internal AudioDeviceInfo(AudioDeviceType type)
        {
            Type = type;
        }

        public AudioDeviceType Type { get; }
    }
}
