// Stand-in for AudioDeviceInfo.TYPE_*.
namespace Android.Media
{
    public enum AudioDeviceType
    {
        Unknown = 0,
        BuiltinEarpiece = 1,
        BuiltinSpeaker = 2,
        WiredHeadset = 3,
        WiredHeadphones = 4,
        BluetoothSco = 7,
        BluetoothA2dp = 8,
    }
}
