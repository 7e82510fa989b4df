// Stand-in for MediaRecorder.AudioSource values.
namespace Android.Media
{
    public enum AudioSource
    {
        Default = 0,
        Mic = 1,
    }
}
