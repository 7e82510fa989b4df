// Stand-in for android.webkit.WebSettings: a web view's settings, kept as given.
namespace Android.Webkit
{
    public partial class WebSettings : Java.Lang.Object
    {
        internal WebSettings()
        {
        }

        public bool JavaScriptEnabled { get; set; }

        public bool DomStorageEnabled { get; set; }

        public bool LoadWithOverviewMode { get; set; }

        public CacheModes CacheMode { get; set; } = CacheModes.Default;
    }
}
