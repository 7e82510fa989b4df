// Stand-in for MediaRecorder.AudioEncoder values.
namespace Android.Media
{
    public enum AudioEncoder
    {
        Default = 0,
        AmrNb = 1,
        Aac = 3,
    }
}
