// Stand-in for android.webkit.WebViewClient: the app's say over a web view's navigation, and what it is
// told as pages start and finish loading.
using Android.Graphics;

namespace Android.Webkit
{
    public partial class WebViewClient : Java.Lang.Object
    {
        public WebViewClient()
        {
        }

        // False lets the web view load the URL itself.
        public virtual bool ShouldOverrideUrlLoading(WebView view, string url)
        {
            return false;
        }

        public virtual void OnPageStarted(WebView view, string url, Bitmap favicon)
        {
        }

        public virtual void OnPageFinished(WebView view, string url)
        {
        }
    }
}
