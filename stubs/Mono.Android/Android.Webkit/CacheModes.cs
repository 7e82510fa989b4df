// Stand-in for the cache modes of android.webkit.WebSettings.
namespace Android.Webkit
{
    public enum CacheModes
    {
        Default = -1,
        Normal = 0,
        CacheElseNetwork = 1,
        NoCache = 2,
        CacheOnly = 3,
    }
}
