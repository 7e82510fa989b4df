// Stand-in for MediaStore.Images.Thumbnails.MINI_KIND / MICRO_KIND.
namespace Android.Media
{
    public enum ThumbnailKind
    {
        MiniKind = 1,
        FullScreenKind = 2,
        MicroKind = 3,
    }
}
