// Stand-in for MediaPlayer.MEDIA_ERROR_*.
namespace Android.Media
{
    public enum MediaError
    {
        Unknown = 1,
        ServerDied = 100,
    }
}
