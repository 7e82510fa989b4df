// Stand-in for MediaMetadataRetriever.METADATA_KEY_*.
namespace Android.Media
{
    public enum MetadataKey
    {
        Duration = 9,
    }
}
