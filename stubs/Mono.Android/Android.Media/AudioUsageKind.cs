// Stand-in for AudioAttributes.USAGE_*.
namespace Android.Media
{
    public enum AudioUsageKind
    {
        Unknown = 0,
        Media = 1,
        VoiceCommunication = 2,
        Notification = 5,
    }
}
