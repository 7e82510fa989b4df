// Stand-in for AudioManager.MODE_*.
namespace Android.Media
{
    /// <summary>
    /// Android also has current (-1) and invalid (-2) modes, missing here.
    /// </summary>
    public enum Mode
    {
        Normal = 0,
        Ringtone = 1,
        InCall = 2,
        InCommunication = 3,
    }
}
