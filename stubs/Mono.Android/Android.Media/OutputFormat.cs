// Stand-in for MediaRecorder.OutputFormat values.
namespace Android.Media
{
    public enum OutputFormat
    {
        Default = 0,
        ThreeGpp = 1,
        Mpeg4 = 2,
    }
}
