// Stand-in for android.media.AudioManager on a Device with its built-in speaker only: mode, speakerphone and
// stream volumes are kept as set; no headset or Bluetooth output is attached.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Media
{
    public partial class AudioManager : Java.Lang.Object
    {
        private readonly Dictionary<Stream, int> volumes = new Dictionary<Stream, int>();

        internal AudioManager()
        {
        }

        protected AudioManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Mode Mode { get; set; }

        public bool SpeakerphoneOn { get; set; }

        public bool WiredHeadsetOn => false;

        public bool BluetoothScoOn => false;

        public bool BluetoothA2dpOn => false;

        public int GetStreamMaxVolume(Stream streamType)
        {
            return streamType == Stream.VoiceCall ? 5 : 15;
        }

        public void SetStreamVolume(Stream streamType, int index, VolumeNotificationFlags flags)
        {
            volumes[streamType] = index;
        }

        public AudioDeviceInfo[] GetDevices(GetDevicesTargets flags)
        {
            return (flags & GetDevicesTargets.Outputs) != 0 ? new[] { new AudioDeviceInfo(AudioDeviceType.BuiltinSpeaker) } : new AudioDeviceInfo[0];
        }
    }
}
